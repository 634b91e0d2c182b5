/*
 * Persists one candidate's qualification records in the CandidateQualiMaster table. A row is
 * inserted or updated from the public properties, read back into them, bound to a SqlDataSource
 * for listing, or deleted singly or from a comma-separated list. The constructor picks the
 * database from the session's Provider value. Each method then builds positional OleDb SQL in sb,
 * fills the shared mCmd1 command's parameters and hands text and parameters to objDB. Failures are
 * not thrown: they land in the public ex field, or in ErrMsg for deletes, so callers must check
 * the bool result or those fields.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;
using WebConnection;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineCommon;
namespace CyleZa
{
    public class CandidateQualiMaster
    {
        //  SrNo , CandidateID , Degree , MajorIn , University , PassPercent , PassGrade , PassYear
        #region "PROPERTY SECTION "
        public int SrNo { get; set; }
        public int CandidateID { get; set; }
        public string Degree { get; set; }
        public string MajorIn { get; set; }
        public string University { get; set; }
        /// <summary>
        /// Stored as a byte, so only 0 to 255 fits; a database value outside that range makes
        /// Convert.ToByte throw when a row is read back, and the read ends in its catch block.
        /// </summary>
        public byte PassPercent { get; set; }
        public string PassGrade { get; set; }
        public string PassYear { get; set; }
        #endregion
        #region "DECLARING VARIABLE SECTION  "
        /// <summary>
        /// Command object reused by every method; SpineGlobal.GetCommand supplies it and each
        /// method clears its parameters before adding its own.
        /// </summary>
        OleDbCommand mCmd1 = null;

        private StringBuilder sb = null;

        /// <summary>
        /// Holds the last exception caught by any method; nothing resets it on success, so an
        /// earlier value can remain after a later call works.
        /// </summary>
        public Exception ex = null;
        private string mProvider = "";
        private IDatabase objDB = null;
        #endregion

        #region "CANDIDATEQUALIMASTER INSERT UPDATE+ SAVE FUNCTION  "
        /// <summary>
        /// Reads the Provider entry from the session through a new Page instance; the same string
        /// is both the factory key here and the connection string in FillListCandidateQualiMaster.
        /// </summary>
        public CandidateQualiMaster()
        {
            System.Web.UI.Page objPage = new System.Web.UI.Page();
            mProvider = Convert.ToString(objPage.Session["Provider"]);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }
        #endregion

        #region "CANDIDATEQUALIMASTER SAVE FUNCTION  "
        /// <summary>
        /// SrNo acts as the mode switch: 0 inserts a new row, any other value updates the row with
        /// that key. Returns true once ExecNonQuery finishes, or false with ex set when anything
        /// throws; ErrorMsg is left unchanged.
        /// </summary>
        public bool SaveCandidateQualiMaster(ref string ErrorMsg)
        {
            int iMaxID = 0;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                if (SrNo == 0)
                {
                    sb.Append(" INSERT INTO CandidateQualiMaster (CandidateID, ");
                    sb.Append(" Degree, MajorIn, University, PassPercent, PassGrade, ");
                    // SrNo is listed last in the INSERT so both statements take their eight
                    // parameters in the same order, letting one parameter block below serve both.
                    sb.Append(" PassYear, SrNo ) ");
                    sb.Append(" VALUES (?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ? ) ");
                    // The new key comes from DbCommon.GetMaxID and is stored back into SrNo before
                    // binding, so after a successful save the object holds its own key and a
                    // second call updates instead of inserting again.
                    iMaxID = DbCommon.GetMaxID("CandidateQualiMaster", "SrNo", mProvider);
                    SrNo = iMaxID;
                }
                else
                {
                    sb.Append(" UPDATE CandidateQualiMaster SET CandidateID=?, Degree=?, ");
                    sb.Append(" MajorIn=?, University=?, PassPercent=?, PassGrade=?, ");
                    sb.Append(" PassYear=? WHERE SrNo=? ");
                }

                mCmd1.CommandText = sb.ToString();
                // OleDb binds ? placeholders by position, not by name, so the Add calls must stay
                // in the column order above; reordering them puts values into the wrong columns.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters["@CandidateID"].Value = CandidateID;
                mCmd1.Parameters.Add("@Degree", OleDbType.VarChar);
                mCmd1.Parameters["@Degree"].Value = Degree;
                mCmd1.Parameters.Add("@MajorIn", OleDbType.VarChar);
                mCmd1.Parameters["@MajorIn"].Value = MajorIn;
                mCmd1.Parameters.Add("@University", OleDbType.VarChar);
                mCmd1.Parameters["@University"].Value = University;
                mCmd1.Parameters.Add("@PassPercent", OleDbType.TinyInt);
                mCmd1.Parameters["@PassPercent"].Value = PassPercent;
                mCmd1.Parameters.Add("@PassGrade", OleDbType.VarChar);
                mCmd1.Parameters["@PassGrade"].Value = PassGrade;
                mCmd1.Parameters.Add("@PassYear", OleDbType.VarChar);
                mCmd1.Parameters["@PassYear"].Value = PassYear;
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = SrNo;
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
        #endregion

        #region "CANDIDATEQUALIMASTER RETRIVE FUNCTION  "
        /// <summary>
        /// Loads the row matching both SrNo and CandidateID into the properties, so set those two
        /// before calling; nothing is returned, and a failure shows only through ex.
        /// </summary>
        public void CallFillCandidateQualiMaster()
        {
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT SrNo, CandidateID, Degree, MajorIn, University, ");
                sb.Append(" PassPercent, PassGrade, PassYear FROM CandidateQualiMaster ");
                sb.Append(" WHERE SrNo=? AND CandidateID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = SrNo;
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters["@CandidateID"].Value = CandidateID;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    SrNo = Convert.ToInt32(dr["SrNo"]);
                    CandidateID = Convert.ToInt32(dr["CandidateID"]);
                    Degree = Convert.ToString(dr["Degree"]);
                    MajorIn = Convert.ToString(dr["MajorIn"]);
                    University = Convert.ToString(dr["University"]);
                    PassPercent = Convert.ToByte(dr["PassPercent"]);
                    PassGrade = Convert.ToString(dr["PassGrade"]);
                    PassYear = Convert.ToString(dr["PassYear"]);
                }
                else
                {
                    // No match resets SrNo to 0, which makes a following SaveCandidateQualiMaster
                    // insert a new row rather than update.
                    SrNo = 0;
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }
        #endregion

        #region "CANDIDATEQUALIMASTER SQLDATASOURCE FUNCTION  "
        /// <summary>
        /// Sets select text, parameter, provider name and connection string on the caller's
        /// SqlDataSource for listing every qualification of mCandidateID, then passes it to
        /// objDB.GetSqlDataSource.
        /// </summary>
        public void FillListCandidateQualiMaster(ref SqlDataSource mSqlDataSource1, int mCandidateID)
        {
            sb = new StringBuilder();
            try
            {
                // The SQL wording depends on SpineGlobal.GDatabaseType: values 1, 2 and 4 use an
                // INNER JOIN, 3 puts the join in the WHERE clause, and any other value leaves the
                // select text empty.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append(" SELECT SrNo, cm.CandidateID, Degree, MajorIn, ");
                        sb.Append(" University, PassPercent, PassGrade, PassYear ");
                        sb.Append(" FROM CandidateQualiMaster cq INNER JOIN ");
                        sb.Append(" CandidateMaster cm ON cq.CandidateID=cm.CandidateID ");
                        sb.Append(" WHERE cm.CandidateID=? ");
                        break;
                    case 3:
                        sb.Append(" SELECT SrNo, cm.CandidateID, Degree, MajorIn, ");
                        sb.Append(" University, PassPercent, PassGrade, PassYear ");
                        sb.Append(" FROM CandidateQualiMaster cq, CandidateMaster cm ");
                        sb.Append(" WHERE cq.CandidateID=cm.CandidateID AND ");
                        sb.Append(" cm.CandidateID=? AND 1=1 ");
                        break;
                }
                mSqlDataSource1.SelectParameters.Clear();
                // The value travels as text and is typed back to Int32 by the parameter, e.g. 42
                // becomes "42"; it fills the single ? placeholder in either query form.
                Parameter P1 = new Parameter("@CandidateID", System.TypeCode.Int32, mCandidateID.ToString());
                mSqlDataSource1.SelectParameters.Add(P1);
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = "System.Data.OleDb";
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
        #endregion

        #region "CANDIDATEQUALIMASTER DELETE FUNCTION  "
        /// <summary>
        /// Deletes one row by key. Any exception from ExecNonQuery is reported with the fixed
        /// referencing message in ErrMsg and leaves ex alone; only failures while preparing the
        /// command reach ex.
        /// </summary>
        public void DeleteCandidateQualiMaster(int mSrNo, ref string ErrMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM CandidateQualiMaster WHERE SrNo= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                try
                {
                    mCmd1.Parameters["@SrNo"].Value = mSrNo;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                catch (Exception ex)
                {
                    ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
            }
        }
        #endregion

        #region "CANDIDATEQUALIMASTER DELETE MULTIPLE FUNCTION  "
        /// <summary>
        /// Deletes each key in a comma-separated list by calling the single-key overload; for "3,7"
        /// rows 3 and then 7 are removed. Processing continues past a failing item, and ErrMsg only
        /// records that some deletion failed, not which one.
        /// </summary>
        public void DeleteCandidateQualiMaster(string mSrNo, ref string ErrMsg)
        {
            try
            {
                sb = new StringBuilder();
                string[] SrNo;
                SrNo = mSrNo.Split(",".ToCharArray());
                for (int i = 0; i <= SrNo.Length - 1; i++)
                {
                    try
                    {
                        this.DeleteCandidateQualiMaster(Convert.ToInt32(SrNo[i]), ref ErrMsg);
                    }
                    catch (Exception ex)
                    {
                        // A non-numeric item, including the empty item from an empty string or a
                        // trailing comma, makes Convert.ToInt32 throw; the loop then moves on to
                        // the next item.
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when mSrNo is null, since Split cannot be called on it.
                this.ex = ex;
            }
            finally
            {
            }
        }
        #endregion
    }
}
