/*
 * Reads and writes interview panel rows, each linking an employee (emp_code) to a panel category
 * (PanelCatID) with an interview mode byte, keyed by PanelID. Instance methods share one
 * OleDbCommand from SpineGlobal.GetCommand, set its text and positional parameters, and pass both
 * to the IDatabase the constructor builds from the provider string. An edit form is loaded with
 * CallFillInterviewPanel into the properties, then written back by SaveInterviewPanel, which
 * inserts or updates depending on whether PanelID is zero. Grid and list methods instead configure
 * a caller's SqlDataSource for OleDb and let IDatabase fill it. Each method that builds an
 * OleDbCommand catches errors and reports them through ex, a global, false or zero instead of
 * throwing.
 */
namespace CyleZa
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Text;
    using System.Web.UI.WebControls;
    using WebConnection;

    public class InterviewPanel
    {
        // Public Fields
        public static readonly byte cemp_t_code = 1;
        /// <summary>
        /// With cemp_t_code these are 1-based positions that follow the select column order used by
        /// FillInterviewPanel and CallFillInterviewPanel: emp_t_code, Emp_name, PanelCatName,
        /// IntMode, emp_code, PanelCatID, PanelID.
        /// </summary>
        public static readonly byte cEmp_name = 2;
        public static readonly byte cPanelCatName = 3;
        public static readonly byte cIntMode = 4;
        public static readonly byte cemp_code = 5;
        public static readonly byte cPanelCatID = 6;
        public static readonly byte cPanelID = 7;

        /// <summary>
        /// Shared by every command-building method: each call refreshes it through
        /// SpineGlobal.GetCommand and clears its parameters before adding its own, so calls on one
        /// instance must not run at the same time.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb;
        /// <summary>
        /// Receives the exception caught by SaveInterviewPanel, DeleteInterviewPanel or
        /// CallFillInterviewPanel, which do not rethrow; callers read it after those calls.
        /// </summary>
        public Exception ex = null;
        private string mProvider = "";

        // Database
        private SpineDBCommon.Interface.IDatabase objDB = null;
        // Class Constructor
        public InterviewPanel(string mProvider)
        {
            this.mProvider = mProvider;
            // The provider string is kept as well, because SaveInterviewPanel passes it to
            // GetMaxID.
            this.objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        public int PanelID
        {
            set; get;
        }
        public int emp_code
        {
            set; get;
        }
        public int PanelCatID
        {
            set; get;
        }
        public string EmpName
        {
            set; get;
        }
        public string PanelCategoryName
        {
            set; get;
        }
        /// <summary>
        /// InterviewPanelList shows mode values 1 to 4 as Personal, Tele, Written and Video Call.
        /// </summary>
        public byte IntMode
        {
            set; get;
        }

        /// <summary>
        /// Writes the current property values as one InterviewPanel row, choosing insert or update
        /// from PanelID.
        /// </summary>
        public void SaveInterviewPanel()
        {
            try
            {
                sb = new StringBuilder();
                
                SpineGlobal.GetCommand(ref this.mCmd1);

                // PanelID 0 marks a new row. The id comes from GetMaxID and is stored in PanelID
                // before the insert runs, so the object then points at the new row and a second
                // save becomes an update.
                if (this.PanelID == 0)
                {
                    this.sb.Append(" Insert into InterviewPanel (emp_code, PanelCatID, IntMode, PanelID)");
                    this.sb.Append("  Values (?, ?, ?, ?) ");
                    this.PanelID = DbCommon.GetMaxID("InterviewPanel","PanelID", mProvider);
                }
                else
                {
                    this.sb.Append(" Update InterviewPanel Set emp_code=?, PanelCatID=?, IntMode=? ");
                    this.sb.Append(" Where PanelID=? ");
                }
                this.mCmd1.CommandText = this.sb.ToString();
                this.mCmd1.Parameters.Clear();
                // OLE DB binds ? markers by position, not by name. The insert column list and the
                // update SET plus WHERE both take emp_code, PanelCatID, IntMode, PanelID in that
                // order, so this one parameter set serves both statements.
                this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                this.mCmd1.Parameters.Add("@PanelCatID", OleDbType.Integer);
                this.mCmd1.Parameters.Add("@IntMode", OleDbType.TinyInt);
                this.mCmd1.Parameters.Add("@PanelID", OleDbType.Integer);
                this.mCmd1.Parameters["@emp_code"].Value = this.emp_code;
                this.mCmd1.Parameters["@PanelCatID"].Value = this.PanelCatID;
                this.mCmd1.Parameters["@IntMode"].Value = this.IntMode;
                this.mCmd1.Parameters["@PanelID"].Value = this.PanelID;


                this.objDB.ExecNonQuery(this.mCmd1.CommandText, this.mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // PanelID may already hold the new id here even though the insert did not
                // complete.
                this.ex = ex;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns true when InterviewRoundTrans has at least one row for this category and
        /// employee, and false when it has none.
        /// </summary>
        public bool chkInterviewPanelRef(int mEmp_Code, int mPanelCatID)
        {
            DbDataReader mDr = null;
            try
            {
                SpineGlobal.GetCommand(ref this.mCmd1);
                this.mCmd1.CommandText = "Select PanelCatID from InterviewRoundTrans Where PanelCatID=? And emp_code=?";
                this.mCmd1.Parameters.Clear();
                this.mCmd1.Parameters.Add("@PanelCatID", OleDbType.Integer);
                this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                this.mCmd1.Parameters["@PanelCatID"].Value = mPanelCatID;
                this.mCmd1.Parameters["@emp_code"].Value = mEmp_Code;

                mDr = this.objDB.ExecReader(this.mCmd1.CommandText, this.mCmd1.Parameters);
                if (mDr.HasRows)
                {
                    mDr.Close();
                    return true;
                }
                else
                {
                    mDr.Close();
                    return false;
                }
            }
            catch (Exception)
            {
                // A query error also gives false, the same answer as no matching row.
                return false;
            }
            finally
            {
                if (mDr != null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the row whose PanelID equals mID. It returns true once the command ran without
        /// throwing, whether or not a row matched, and it leaves returnMsg unchanged.
        /// </summary>
        public bool DeleteInterviewPanel(int mID, ref string returnMsg)
        {

            try
            {
                SpineGlobal.GetCommand(ref this.mCmd1);
                this.mCmd1.CommandText = "Delete from InterviewPanel Where PanelID = ? ";
                this.mCmd1.Parameters.Clear();
                this.mCmd1.Parameters.Add("@PanelID", OleDbType.Integer);
                this.mCmd1.Parameters["@PanelID"].Value = mID;
                this.objDB.ExecNonQuery(this.mCmd1.CommandText, this.mCmd1.Parameters);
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
        /// <summary>
        /// Binds the data source to every panel joined with its employee and category name, ordered
        /// by category then employee, with the columns in the order given by the c-prefixed
        /// constants.
        /// </summary>
        public void FillInterviewPanel(ref SqlDataSource mSqlDataSource1, string mProvider)
        {
            this.sb = new StringBuilder();
            this.sb.Append(" Select emp_t_code,Emp_name,PanelCatName,IntMode, InterviewPanel.emp_code,InterviewPanel.PanelCatID,PanelID ");
            this.sb.Append(" from EmpInfo, InterviewPanelCategory, InterviewPanel ");
            this.sb.Append(" Where InterviewPanel.emp_code = EmpInfo.emp_code ");
            this.sb.Append(" And InterviewPanel.PanelCatID = InterviewPanelCategory.PanelCatID ");
            // SetEmpCheckerFilter adds extra conditions on the empinfo table before the ORDER BY.
            this.sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
            this.sb.Append(" Order by PanelCatName, Emp_name ");
            mSqlDataSource1.SelectCommand = this.sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            this.objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// Binds the data source to the distinct employees on one panel category, for example to
        /// fill a picker, and optionally limits them to one interview mode.
        /// </summary>
        public void FillInterviewPanel(string mPanelCatID, ref SqlDataSource mSqlDataSource1, string mProvider, byte pIntMode = 0)
        {
            sb = new StringBuilder();
            sb.Append(" Select distinct Emp_name,InterviewPanel.emp_code ");
            sb.Append(" from InterviewPanel,Empinfo ");
            sb.Append(" Where InterviewPanel.emp_code = Empinfo.emp_code ");
            sb.Append(" and InterviewPanel.PanelCatID = ? ");
            // pIntMode 0 means any mode, so both the ? marker and its parameter are skipped, which
            // keeps markers and parameters in step. For example, pIntMode 2 adds the IntMode
            // condition and a second parameter after @PanelCatID.
            if (pIntMode != 0)
            {
                sb.Append(" AND InterviewPanel.IntMode = ? ");
            }
            sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectParameters.Add("@PanelCatID", DbType.Int32, mPanelCatID);
            if (pIntMode != 0)
            {
                mSqlDataSource1.SelectParameters.Add("@IntMode", DbType.Byte, pIntMode.ToString());
            }
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            this.objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// Loads one panel row by PanelID into EmpName, PanelCategoryName, IntMode, emp_code and
        /// PanelCatID, so an edit form can show it and later save it.
        /// </summary>
        public void CallFillInterviewPanel(int mPanelID)
        {
            DbDataReader mDr = null;
            int intvalue = 0;

            try
            {
                SpineGlobal.GetCommand(ref this.mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select emp_t_code,Emp_name,PanelCatName,IntMode, InterviewPanel.emp_code,");
                sb.Append(" InterviewPanel.PanelCatID,PanelID ");
                sb.Append(" from EmpInfo, InterviewPanelCategory, InterviewPanel ");
                sb.Append(" Where InterviewPanel.emp_code = EmpInfo.emp_code ");
                sb.Append(" And InterviewPanel.PanelCatID = InterviewPanelCategory.PanelCatID ");
                sb.Append(" And InterviewPanel.PanelID = ? ");
                sb.Append(" Order by PanelCatName, Emp_name ");
                this.mCmd1.CommandText = sb.ToString();
                this.mCmd1.Parameters.Clear();
                this.mCmd1.Parameters.Add("@PanelID", OleDbType.Integer);
                this.mCmd1.Parameters["@PanelID"].Value = mPanelID;
                mDr = this.objDB.ExecReader(this.mCmd1.CommandText, this.mCmd1.Parameters);
                // With no matching row the properties keep their earlier values. PanelID is not
                // assigned here, so a later SaveInterviewPanel updates only if PanelID was set
                // separately.
                if (mDr.HasRows)
                {
                    mDr.Read();
                    this.EmpName = Convert.ToString(mDr["Emp_name"]);
                    this.PanelCategoryName = Convert.ToString(mDr["PanelCatName"]);
                    this.IntMode = Convert.ToByte(mDr["IntMode"]);
                    this.emp_code = Convert.ToInt32(mDr["emp_code"]);
                    this.PanelCatID = Convert.ToInt32(mDr["PanelCatID"]);
                }
                mDr.Close();
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (mDr != null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Binds a read-only list of all panels, with IntMode shown as text, through its own
        /// IDatabase. No instance is needed. Colpos is always returned as 0.
        /// </summary>
        public static void InterviewPanelList(ref int Colpos, ref SqlDataSource mSqlDataSource1, string mProvider)
        {
            SpineDBCommon.Interface.IDatabase objDB = null;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
            Colpos = 0;
            StringBuilder sb = new StringBuilder();

            sb = new StringBuilder();
            sb.Append(" Select Emp_name, PanelID as Panel_ID, emp_t_code as Emp_Code , PanelCatName, ");
            // The same 1-to-4 mapping is written as nested IIf, a CASE expression or DECODE,
            // depending on SpineGlobal.GDatabaseType, so that each database type gets SQL it
            // accepts.
            switch (SpineGlobal.GDatabaseType)
            {
                case 1:
                    sb.Append("IIf(IntMode=1,'Personal',IIf(IntMode=2,'Tele',IIf(IntMode=3,'Written',IIf(IntMode=4,'Video Call')))");
                    break;
                case 2:
                case 4:
                    sb.Append("case IntMode When 1 then 'Personal' when 2 then 'Tele' when 3 then 'Written' when 4 then 'Video Call' end");
                    break;
                case 3:
                    sb.Append("DECODE(IntMode,1,'Personal',2,'Tele',3,'Written',4,'Video Call')");
                    break;
            }
            sb.Append(" as Int_Mode from EmpInfo, InterviewPanelCategory, InterviewPanel ");
            sb.Append(" Where InterviewPanel.emp_code = EmpInfo.emp_code ");
            sb.Append(" And InterviewPanel.PanelCatID = InterviewPanelCategory.PanelCatID ");
            sb.Append(" Order by PanelCatName, Emp_name ");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// Returns the Qsheet_Id from InterviewRoundMaster for the employee, or 0 when there is no
        /// row or an error occurs.
        /// </summary>
        public int GetEmpDefaultQas(int intEmpCode)
        {
            int functionReturnValue = 0;
            DbDataReader mDr = null;
            functionReturnValue = 0;
            try
            {
                SpineGlobal.GetCommand(ref this.mCmd1);
                this.mCmd1.CommandText = " Select Qsheet_Id from InterviewRoundMaster where emp_code = ?";
                this.mCmd1.Parameters.Clear();
                this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                this.mCmd1.Parameters["@emp_code"].Value = intEmpCode;
                mDr = this.objDB.ExecReader(this.mCmd1.CommandText, this.mCmd1.Parameters);
                if (mDr != null ? mDr.HasRows : false)
                {
                    while (mDr.Read())
                    {
                        // Each row overwrites the result, so the last row read wins. Val reads the
                        // leading number of the text, so "12" gives 12 and text with no leading
                        // digits gives 0.
                        functionReturnValue = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mDr["Qsheet_id"].ToString()));
                    }
                }
                mDr.Close();
                return functionReturnValue;
            }
            catch (Exception)
            {
                functionReturnValue = 0;
                if (mDr != null)
                {
                    mDr.Close();
                }
            }
            // The reader is closed here as well, for when the catch path leaves it open.
            if (mDr != null ? !mDr.IsClosed : false)
            {
                mDr.Close();
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Returns all panel categories, name and id, ordered by name, as a DataTable, for example
        /// to fill a list.
        /// </summary>
        public DataTable GetPanelCatList()
        {
            DataTable mDt = new DataTable();
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            sb.Remove(0, sb.Length);
            try
            {

                sb.Append(" Select PanelCatName, PanelCatID from InterviewPanelCategory ");
                sb.Append(" order by PanelCatName ");

                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                mDt = SpineCommon.GlobalFunctions.getDataTable(this.objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return mDt;
            }
            catch (Exception ex)
            {
                // The error goes to the shared GlobalFunctions.gException and an empty table is
                // returned, so an empty result can mean either no categories or a failed query.
                SpineCommon.GlobalFunctions.gException = ex;
                return mDt;
            }
        }
        /// <summary>
        /// Returns true when a panel row already has the same employee, category and mode, so a
        /// save does not create a duplicate. An error gives false.
        /// </summary>
        public bool CheckInterviewPanelExist(int mEmp_Code, int mPanelCatID, int mIntMode)
        {
            DbDataReader mDr = null;
            try
            {
                SpineGlobal.GetCommand(ref this.mCmd1);
                sb = new StringBuilder();
                sb.Append(" select PanelID, emp_code, PanelCatID, IntMode from InterviewPanel ");
                sb.Append(" where emp_code=? and PanelCatID=? and IntMode=? ");
                this.mCmd1.CommandText = sb.ToString();
                this.mCmd1.Parameters.Clear();
                this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                this.mCmd1.Parameters.Add("@PanelCatID", OleDbType.Integer);
                this.mCmd1.Parameters.Add("@mIntMode", OleDbType.Integer);
                this.mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                this.mCmd1.Parameters["@PanelCatID"].Value = mPanelCatID;
                this.mCmd1.Parameters["@mIntMode"].Value = mIntMode;
                mDr = this.objDB.ExecReader(this.mCmd1.CommandText, this.mCmd1.Parameters);
                if (mDr.HasRows)
                {
                    mDr.Close();
                    return true;
                }
                else
                {
                    mDr.Close();
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (mDr != null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }
                }
            }
        }
    }
}
