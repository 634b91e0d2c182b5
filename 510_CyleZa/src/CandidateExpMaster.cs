/*
 * Keeps candidate work-experience rows in the CandidateExpMaster table, one object per row keyed
 * by SrNo and tied to a CandidateID. The constructor reads the connection provider from the
 * ASP.NET session and builds the IDatabase that every method uses. SaveCandidateExpMaster inserts
 * or updates depending on SrNo, and CallFillCandidateExpMaster reloads a row that matches both
 * SrNo and CandidateID. FillListCandidateExpMaster binds a candidate's rows, joined to
 * CandidateMaster, to an SqlDataSource, with SQL that depends on the global database type. Single
 * and comma-list deletes report failures through ErrMsg, and other exceptions are stored in ex.
 */
namespace CyleZa
{
    using System;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    using System.Text;
    using WebConnection;
    using SpineDBCommon.Interface;
    using SpineDBCommon.Factory;
    using Microsoft.VisualBasic;

    public class CandidateExpMaster
    {
        #region Class Level Variables
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb = null;
        /// <summary>
        /// Holds the last exception caught by the methods, which do not rethrow; callers read it to
        /// detect failures.
        /// </summary>
        public Exception ex = null;
        private string mProvider = "";
        private IDatabase objDB = null;
        #endregion

        #region Constructor
        public CandidateExpMaster()
        {
            Page pg = new Page();
            // The provider string comes from the session key "Provider", so the class needs a
            // current HTTP session; the same string later serves as the SqlDataSource connection
            // string.
            mProvider = Convert.ToString(pg.Session["Provider"]);
            this.objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }
        #endregion

        #region Public Properties
        public int SrNo { get; set; }
        public int CandidateID { get; set; }
        public string OrgName { get; set; }
        public string DesigName { get; set; }
        public int ExpYears { get; set; }
        public DateTime? FromDt { get; set; }
        public DateTime? ToDt { get; set; }
        public string CTCAmt { get; set; }
        public byte IsRefChecked { get; set; }
        public string RefRemark { get; set; }
        public string AttDoc1 { get; set; }
        public string AttDoc2 { get; set; }
        public string AttDoc3 { get; set; }
        public string AttDoc4 { get; set; }
        public string AttDoc5 { get; set; }
        #endregion

        #region Public Functions
        /// <summary>
        /// Persists all properties as one statement. Returns true after ExecNonQuery finishes and
        /// false after any exception, which is stored in ex.
        /// </summary>
        public bool SaveCandidateExpMaster(ref string ErrorMsg)
        {
            int mMaxId = 0;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // SrNo zero marks a new row, so it gets an insert and a fresh key; any other SrNo
                // updates that row.
                if (this.SrNo == 0)
                {
                    sb.Append(" INSERT INTO CandidateExpMaster (CandidateID, ");
                    sb.Append(" OrgName, DesigName, ExpYears, FromDt, ToDt, CTCAmt, ");
                    sb.Append(" IsRefChecked, RefRemark, AttDoc1, AttDoc2, AttDoc3, AttDoc4, AttDoc5, ");
                    sb.Append(" SrNo ) ");
                    sb.Append(" VALUES (?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?) ");

                    // The value returned for the CandidateExpMaster.SrNo column becomes the new
                    // key and is written back into SrNo before the parameters are bound, so the
                    // final SrNo parameter carries it.
                    mMaxId = (int)DbCommon.GetMaxID("CandidateExpMaster", "SrNo", mProvider);
                    this.SrNo = mMaxId;
                }
                else
                {
                    sb.Append(" UPDATE CandidateExpMaster SET CandidateID=?, OrgName=?, ");
                    sb.Append(" DesigName=?, ExpYears=?, FromDt=?, ToDt=?, CTCAmt=?, ");
                    sb.Append(" IsRefChecked=?, RefRemark=?, AttDoc1=?, AttDoc2=?, ");
                    sb.Append(" AttDoc3=?, AttDoc4=?, AttDoc5=? ");
                    sb.Append(" WHERE SrNo=? ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // Both statements list CandidateID first and SrNo last (as the final insert column
                // or in the WHERE clause), so this single positional parameter sequence fits the
                // insert and the update alike.
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer); mCmd1.Parameters["@CandidateID"].Value = this.CandidateID;
                mCmd1.Parameters.Add("@OrgName", OleDbType.VarChar); mCmd1.Parameters["@OrgName"].Value = this.OrgName;
                mCmd1.Parameters.Add("@DesigName", OleDbType.VarChar); mCmd1.Parameters["@DesigName"].Value = this.DesigName;
                mCmd1.Parameters.Add("@ExpYears", OleDbType.Integer); mCmd1.Parameters["@ExpYears"].Value = this.ExpYears;
                mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
                // A null FromDt or ToDt is stored as DBNull.Value, so the column is written as SQL
                // NULL instead of a default date.
                if (this.FromDt != null)
                {
                    mCmd1.Parameters["@FromDt"].Value = this.FromDt;
                }
                else
                {
                    mCmd1.Parameters["@FromDt"].Value = DBNull.Value;
                }
                mCmd1.Parameters.Add("@ToDt", OleDbType.DBDate);
                if (this.ToDt != null)
                {
                    mCmd1.Parameters["@ToDt"].Value = this.ToDt;
                }
                else
                {
                    mCmd1.Parameters["@ToDt"].Value = DBNull.Value;
                }
                mCmd1.Parameters.Add("@CTCAmt", OleDbType.VarChar); mCmd1.Parameters["@CTCAmt"].Value = this.CTCAmt;
                mCmd1.Parameters.Add("@IsRefChecked", OleDbType.TinyInt); mCmd1.Parameters["@IsRefChecked"].Value = this.IsRefChecked;
                mCmd1.Parameters.Add("@RefRemark", OleDbType.VarChar); mCmd1.Parameters["@RefRemark"].Value = this.RefRemark;
                mCmd1.Parameters.Add("@AttDoc1", OleDbType.VarChar); mCmd1.Parameters["@AttDoc1"].Value = this.AttDoc1;
                mCmd1.Parameters.Add("@AttDoc2", OleDbType.VarChar); mCmd1.Parameters["@AttDoc2"].Value = this.AttDoc2;
                mCmd1.Parameters.Add("@AttDoc3", OleDbType.VarChar); mCmd1.Parameters["@AttDoc3"].Value = this.AttDoc3;
                mCmd1.Parameters.Add("@AttDoc4", OleDbType.VarChar); mCmd1.Parameters["@AttDoc4"].Value = this.AttDoc4;
                mCmd1.Parameters.Add("@AttDoc5", OleDbType.VarChar); mCmd1.Parameters["@AttDoc5"].Value = this.AttDoc5;
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer); mCmd1.Parameters["@SrNo"].Value = SrNo;
                
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                
                return true;
            }
            catch (Exception exc)
            {
                this.ex = exc;
                return false;
            }
            finally
            { }
        }


        /// <summary>
        /// Reloads the row that matches the SrNo and CandidateID already set on the object, so both
        /// must be assigned first. When no row matches, SrNo becomes 0 and the other properties are
        /// left unchanged. Errors go to ex, and the reader is closed in finally.
        /// </summary>
        public void CallFillCandidateExpMaster()
        {
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT SrNo, CandidateID, OrgName, DesigName, ");
                sb.Append(" ExpYears, FromDt, ToDt, CTCAmt, ");
                sb.Append(" IsRefChecked, RefRemark, AttDoc1, AttDoc2, ");
                sb.Append(" AttDoc3, AttDoc4, AttDoc5 ");
                sb.Append(" FROM CandidateExpMaster ");
                sb.Append(" WHERE SrNo=? AND CandidateID=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer); mCmd1.Parameters["@SrNo"].Value = this.SrNo;
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer); mCmd1.Parameters["@CandidateID"].Value = this.CandidateID;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr.HasRows)
                {
                    dr.Read();
                    this.SrNo = Convert.ToInt32(dr["SrNo"]);
                    this.CandidateID = Convert.ToInt32(dr["CandidateID"]);
                    // Appending "" turns a DBNull column into an empty string, so nullable text
                    // columns load as "" rather than failing.
                    this.OrgName = Convert.ToString(dr["OrgName"] + "");
                    this.DesigName = Convert.ToString(dr["DesigName"] + "");
                    // An empty ExpYears becomes "", which Convert.ToInt32 rejects; the exception
                    // lands in the catch and the fields after this line stay as they were.
                    this.ExpYears = Convert.ToInt32(dr["ExpYears"] + "");
                    // A NULL date leaves FromDt or ToDt at whatever value the object already held
                    // instead of resetting it to null.
                    if (dr["FromDt"] != DBNull.Value)
                        this.FromDt = Convert.ToDateTime(dr["FromDt"]);
                    if (dr["ToDt"] != DBNull.Value)
                        this.ToDt = Convert.ToDateTime(dr["ToDt"]);
                    this.CTCAmt = Convert.ToString(dr["CTCAmt"] + "");
                    // Conversion.Val reads the leading number and yields 0 for "", so "1" gives
                    // 1.0 and then byte 1. A value above 255 would overflow Convert.ToByte.
                    this.IsRefChecked = Convert.ToByte(Conversion.Val(dr["IsRefChecked"] + ""));
                    this.RefRemark = Convert.ToString(dr["RefRemark"] + "");
                    this.AttDoc1 = Convert.ToString(dr["AttDoc1"] + "");
                    this.AttDoc2 = Convert.ToString(dr["AttDoc2"] + "");
                    this.AttDoc3 = Convert.ToString(dr["AttDoc3"] + "");
                    this.AttDoc4 = Convert.ToString(dr["AttDoc4"] + "");
                    this.AttDoc5 = Convert.ToString(dr["AttDoc5"] + "");
                }
                else
                {
                    this.SrNo = 0;
                }
                dr.Close();
            }
            catch (Exception exc)
            {
                this.ex = exc;
            }
            finally
            {
                if ((dr != null))
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Points the data source at every experience row of one candidate, joined to
        /// CandidateMaster. The candidate id is supplied as a typed select parameter, not
        /// concatenated into the SQL text, and any error is stored in ex.
        /// </summary>
        public void FillListCandidateExpMaster(ref SqlDataSource mSqlDataSource1, int mCandidateID)
        {
            sb = new StringBuilder();
            try
            {
                // MS Access, SQL Server and MySQL share the INNER JOIN form, while Oracle gets a
                // comma join with the condition in WHERE. For any other type the builder stays
                // empty and SelectCommand is set to an empty string.
                switch (SpineGlobal.GDatabaseType)
                {
                    case ((int)WebConnection.SpineGlobal.DatabaseType.MSAccess):
                    case ((int)WebConnection.SpineGlobal.DatabaseType.SQLServer):
                    case ((int)WebConnection.SpineGlobal.DatabaseType.MySQL):
                        sb.Append(" SELECT SrNo, cm.CandidateID, OrgName, ");
                        sb.Append(" DesigName, ExpYears, FromDt, ToDt, ");
                        sb.Append(" cq.AttDoc1, cq.AttDoc2, ");
                        sb.Append(" cq.AttDoc3, cq.AttDoc4, cq.AttDoc5, ");
                        sb.Append(" cq.CTCAmt, cq.IsRefChecked, cq.RefRemark ");
                        sb.Append(" FROM CandidateExpMaster cq INNER JOIN ");
                        sb.Append(" CandidateMaster cm ON cq.CandidateID=cm.CandidateID ");
                        sb.Append(" WHERE cm.CandidateID=? ");
                        break;
                    case ((int)WebConnection.SpineGlobal.DatabaseType.Oracle):
                        sb.Append(" SELECT SrNo, cm.CandidateID, OrgName, ");
                        sb.Append(" DesigName, ExpYears, FromDt, ToDt, ");
                        sb.Append(" cq.AttDoc1, cq.AttDoc2, ");
                        sb.Append(" cq.AttDoc3, cq.AttDoc4, cq.AttDoc5, ");
                        sb.Append(" cq.CTCAmt, cq.IsRefChecked, cq.RefRemark ");
                        sb.Append(" FROM CandidateExpMaster cq, CandidateMaster cm ");
                        sb.Append(" WHERE cq.CandidateID=cm.CandidateID AND ");
                        sb.Append(" cm.CandidateID=? ");
                        break;
                }
                // Previous select parameters are cleared so that the single '?' placeholder binds
                // only to this candidate id.
                mSqlDataSource1.SelectParameters.Clear();
                // The id is passed as text and typed as Int32, so candidate 42 is bound as the
                // string "42" converted to an integer.
                Parameter p1 = new Parameter("@CandidateID", TypeCode.Int32, mCandidateID.ToString());
                mSqlDataSource1.SelectParameters.Add(p1);

                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = "System.Data.OleDb";
                mSqlDataSource1.ConnectionString = mProvider;

                this.objDB.GetSqlDataSource(ref mSqlDataSource1);

            }
            catch (Exception exc)
            {
                this.ex = exc;
            }
        }

        /// <summary>
        /// Deletes one experience row by SrNo. A failure in ExecNonQuery is reported through
        /// ErrMsg, and a failure in preparing the command is stored in ex.
        /// </summary>
        public void DeleteCandidateExpMaster(int mSrNo, ref string ErrMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" DELETE FROM CandidateExpMaster WHERE SrNo= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                try
                {
                    mCmd1.Parameters["@SrNo"].Value = mSrNo;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                catch (Exception e2)
                {
                    // Every delete failure gets the same referenced-record message, whatever its
                    // actual cause.
                    ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                }
            }
            catch (Exception exc)
            {
                this.ex = exc;
            }
            finally
            { }
        }

        /// <summary>
        /// Deletes each SrNo in a comma-separated list through the integer overload, continuing
        /// after any entry that fails.
        /// </summary>
        public void DeleteCandidateExpMaster(string mSrNo, ref string ErrMsg)
        {
            try
            {
                sb = new StringBuilder();
                // Empty entries are kept, so "3,4," yields "3", "4" and "". The empty entry makes
                // Convert.ToInt32 throw, which the inner catch turns into the ErrMsg text.
                string[] arrCandidateId = mSrNo.Split(new string[] { "," }, StringSplitOptions.None);
                for (int i = 0; i < arrCandidateId.Length; i++)
                {
                    try
                    {
                        // ErrMsg is overwritten on each failure and never cleared, so after the
                        // loop it shows whether any entry failed, not which one.
                        DeleteCandidateExpMaster(Convert.ToInt32(arrCandidateId[i]), ref ErrMsg);
                    }
                    catch (Exception)
                    {
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
            }
            catch (Exception exc)
            {
                this.ex = exc;
            }
            finally
            { }
        }
        #endregion
    }
}
