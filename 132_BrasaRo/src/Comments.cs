/*
 * Stores, loads, lists and deletes rows of the EmpComments table, using an IDatabase object built
 * from the provider string given to the constructor. The instance holds one comment.
 * Savefill_EmpComments writes its properties back, while GetCommentsDetails and
 * CallFill_EmpComments fill it from a stored row. The two list methods return nothing; they load
 * SQL, parameters, provider name and connection string into a caller's SqlDataSource.
 * CommentsReport returns a DataSet. SQL text is chosen by SpineGlobal.GDatabaseType: ANSI joins
 * for OleDb, MsSql and MySql, and the (+) outer-join syntax for Oracle. Each method rebuilds the
 * shared sb field, and all but the SqlDataSource methods refill mCmd1 through
 * SpineGlobal.GetCommand.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Web.UI.WebControls;

using SpineCommon;
using WebConnection;
using DbCommon = WebConnection.DbCommon;
using SpineDBCommon.Interface;

namespace BrasaRo
{
	/// <summary>
	/// Comments is a Class Object for work EmpComments table in database.
	/// </summary>
	public class Comments
	{
     	#region declarations
		/// <summary>
		/// Zero means the comment is not yet stored. Savefill_EmpComments then inserts and replaces
		/// this with the id returned by DbCommon.GetMaxID; any other value makes it update that
		/// row.
		/// </summary>
		private int _CommentId;
		private System.DateTime _CommentDt;
		private string _CommentName;
		private int _EmpId;
		private int _SupID;
		private string _EmpName;
		private string _SupName;
		private string _CommentDesc;
		private string _CommentExp;
		private string _Action1;
		private string _Comments1;
        /// <summary>
        /// Scratch builder for the SQL of the current call; each method replaces it with a new
        /// instance before appending.
        /// </summary>
        StringBuilder sb;
        /// <summary>
        /// Carries only the command text and OleDb parameters; execution goes through objDB, which
        /// receives both.
        /// </summary>
        OleDbCommand mCmd1;
        OleDbConnection mCon;
        /// <summary>
        /// Used twice: the database factory receives it, and the list methods copy it into
        /// SqlDataSource.ConnectionString. It must therefore serve as both.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Runs every query and non-query in this class; set once in the constructor.
        /// </summary>
        IDatabase objDB = null;
		#endregion

        /// <summary>
        /// The factory builds objDB from the provider string here, so the object can run queries
        /// right after construction.
        /// </summary>
        public Comments(string mProvider)
        {
            this.mProvider = mProvider;
            this.objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

		#region Properties
		public int CommentId
		{
			set{_CommentId=value;}
			get{return(_CommentId);}
		}
		public DateTime CommentDt
		{
			set{_CommentDt=value;}
			get{return(_CommentDt);}
		}
		public string CommentName
		{
			set{_CommentName=value;}
			get{return(_CommentName);}
		}
		public int EmpId
		{
			set{_EmpId=value;}
			get{return(_EmpId);}
		}
		public int SupID
		{
			set{_SupID=value;}
			get{return(_SupID);}
		}
		public string CommentDesc
		{
			set{_CommentDesc=value;}
			get{return(_CommentDesc);}
		}
		public string CommentExp
		{
			set{_CommentExp=value;}
			get{return(_CommentExp);}
		}
		public string Action1
		{
			set{_Action1=value;}
			get{return(_Action1);}
		}
		public string Comments1
		{
			set{_Comments1=value;}
			get{return(_Comments1);}
		}
        /// <summary>
        /// Filled only by CallFill_EmpComments from the employee join; Savefill_EmpComments never
        /// writes it.
        /// </summary>
        public string EmployeeName
        {
            set { _EmpName = value; }
            get { return (_EmpName); }
        }
        /// <summary>
        /// Filled only by CallFill_EmpComments. It becomes an empty string when the supervisor join
        /// finds no match.
        /// </summary>
        public string SupervisorName
        {
            set { _SupName = value; }
            get { return (_SupName); }
        }
		#endregion

      
        /// <summary>
        /// Public Method Savefill_EmpComments is used to Save Record In Database
        /// </summary>
        public void Savefill_EmpComments()
        {
            // Inserts when _CommentId is 0, otherwise updates that row. Both statements take the
            // same nine values in the same order, so one parameter list serves either branch.
            int mCommentId = 0;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                // Example: a new object with CommentId 0 takes the INSERT branch, gets its id from
                // GetMaxID, and binds it as the ninth value. Calling again on the same instance
                // updates that row.
                if (_CommentId == 0)
                {
                    sb.Append(" INSERT INTO EmpComments ( CommentDt, CommentName,");
                    // CommentId is listed last on purpose. It lines up with the UPDATE's trailing
                    // WHERE CommentId=?, so the parameter order below fits both texts.
                    sb.Append(" EmpId, SupID, CommentDesc, CommentExp, Comments1, Action1, CommentId)");
                    sb.Append(" Values (?, ?, ?, ?, ?, ?, ?, ?, ?) ");
                    mCommentId = DbCommon.GetMaxID("EmpComments", "CommentId", mProvider);
                    // The id is stored before the statement runs. If the insert fails, the
                    // instance still carries the new id, and a second call takes the UPDATE
                    // branch.
                    _CommentId = mCommentId;
                }
                else
                {
                    sb.Append(" UPDATE EmpComments Set CommentDt=?, CommentName=?,");
                    sb.Append(" EmpId=?, SupID=?, CommentDesc=?, CommentExp=?, Comments1=?, Action1=? ");
                    sb.Append(" WHERE CommentId=? ");
                }

                mCmd1.CommandText = sb.ToString();
                // Clearing leaves exactly these nine parameters on the command, whatever
                // GetCommand supplied.
                mCmd1.Parameters.Clear();

                // OleDb binds ? placeholders by position, not by name. These Add calls must stay
                // in the same order as the placeholders in both SQL texts.
                mCmd1.Parameters.Add("@CommentDt", OleDbType.Date);
                mCmd1.Parameters.Add("@CommentName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@EmpId", OleDbType.Integer);
                mCmd1.Parameters.Add("@SupID", OleDbType.Integer);
                mCmd1.Parameters.Add("@CommentDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@CommentExp", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Comments1", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Action1", OleDbType.VarChar);
                mCmd1.Parameters.Add("@CommentId", OleDbType.Integer);

                mCmd1.Parameters["@CommentDt"].Value = _CommentDt;
                mCmd1.Parameters["@CommentName"].Value = _CommentName;
                mCmd1.Parameters["@EmpId"].Value = _EmpId;
                mCmd1.Parameters["@SupID"].Value = _SupID;
                mCmd1.Parameters["@CommentDesc"].Value = _CommentDesc;
                mCmd1.Parameters["@CommentExp"].Value = _CommentExp;
                mCmd1.Parameters["@Comments1"].Value = _Comments1;
                mCmd1.Parameters["@Action1"].Value = _Action1;
                mCmd1.Parameters["@CommentId"].Value = _CommentId;
                // The affected-row count, if any, is not read. The caller cannot tell from here
                // whether an UPDATE matched a row.
                this.objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception Ex)
            {
                // Failures are not rethrown. Callers detect them through
                // GlobalFunctions.gException.
                SpineCommon.GlobalFunctions.gException = Ex;
            }

        }

        /// <summary>
        /// Lists comments for one supervisor, newest CommentId first. The default _SupID of 0 is
        /// bound as a real value, so it matches rows whose SupID is 0 rather than removing the
        /// filter.
        /// </summary>
        public void GetCommentsList(ref SqlDataSource mSqlDataSource1, Int32 _SupID = 0)
        {
            sb = new StringBuilder();

            // Only MsSql, OleDb and Oracle have a case here. For any other type, sb stays empty
            // and SelectCommand is set to empty text.
            switch (SpineGlobal.GDatabaseType)
            {
                case (int)SpineGlobal.DatabaseType.MsSql:
                case (int)SpineGlobal.DatabaseType.OleDb:
                    sb.Append(" SELECT CommentId, EmpComments.EmpId, EmpComments.SupID, CommentDt, CommentName, CommentDesc, ");
                    sb.Append(" CommentExp, Comments1, Action1, empinfo.emp_name as EmpName, Supervisor.emp_name as SupName ");
                    // The employee must exist (inner join). The supervisor join is a left join, so
                    // a comment whose SupID matches no emp_code still appears, with a null
                    // SupName.
                    sb.Append(" FROM empinfo INNER JOIN (EmpComments LEFT JOIN empinfo AS Supervisor ");
                    sb.Append(" ON EmpComments.SupID = Supervisor.emp_code) ");
                    sb.Append(" ON empinfo.emp_code = EmpComments.EmpId  ");
                    sb.Append(" WHERE SupId=? ");
                    // Whatever text this returns goes between the SupId condition and ORDER BY.
                    sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    sb.Append(" ORDER BY CommentId DESC ");
                    break;
                case (int)SpineGlobal.DatabaseType.Oracle:
                    sb.Append(" SELECT CommentId, EmpComments.EmpId, EmpComments.SupID, CommentDt, CommentName, CommentDesc, ");
                    sb.Append(" CommentExp, Comments1, Action1, empinfo.emp_name as EmpName, Supervisor.emp_name as SupName ");
                    sb.Append(" FROM empinfo, EmpComments, empinfo Supervisor ");
                    // The (+) marks Supervisor as the optional side, giving the same left-join
                    // result as the ANSI branch.
                    sb.Append(" WHERE EmpComments.SupID = Supervisor.emp_code(+)  ");
                    sb.Append(" AND empinfo.emp_code = EmpComments.EmpId ");
                    sb.Append(" AND SupId=? ");
                    sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    sb.Append(" ORDER BY CommentId DESC ");
                    break;
            }
            mSqlDataSource1.SelectParameters.Clear();
            // Bound by position to the single ? in the text; the name does not matter for
            // matching.
            Parameter Param0 = new Parameter("@SupID", TypeCode.Int32, _SupID.ToString());
            mSqlDataSource1.SelectParameters.Add(Param0);
            mSqlDataSource1.SelectCommand = sb.ToString();

            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;

            // Receives the prepared data source by reference. Provider name and connection string
            // are set above, so it is ready when this call gets it.
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

       
        /// <summary>
        /// public method GetCommentsDetails is used to get record from database
        /// </summary>
        /// <param name="pCommentId"></param>
        public void GetCommentsDetails(int pCommentId)
        {
            // Copies one EmpComments row into this instance's properties. CommentId itself is not
            // reassigned, and the employee and supervisor names are not loaded here.
            DbDataReader mydrEmpComments = null;
            try
            {
                sb = new StringBuilder();

                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT CommentId, CommentDt, CommentName, EmpId, SupId, CommentDesc, ");
                sb.Append(" CommentExp, Comments1, Action1 FROM EmpComments ");
                sb.Append(" WHERE CommentId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CommentId", OleDbType.Integer);
                mCmd1.Parameters["@CommentId"].Value = pCommentId;


                mydrEmpComments = this.objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mydrEmpComments != null)
                {
                    // If no row matches pCommentId, every property keeps its previous value.
                    if (mydrEmpComments.HasRows)
                    {
                        if (mydrEmpComments.Read())
                        {
                            // A null CommentDt makes Convert.ToDateTime throw before any property
                            // is set. The empty catch below then swallows it, leaving the object
                            // unchanged.
                            CommentDt = Convert.ToDateTime(mydrEmpComments["CommentDt"]);
                            CommentName = Convert.ToString(mydrEmpComments["CommentName"]);
                            // A null column concatenated with "" becomes "", and Val("") yields 0.
                            // So missing ids load as 0 instead of throwing. Val also reads only
                            // the leading number, so "12abc" gives 12.
                            EmpId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mydrEmpComments["EmpId"] + ""));
                            SupID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mydrEmpComments["SupID"] + ""));
                            CommentDesc = Convert.ToString(mydrEmpComments["CommentDesc"]);
                            CommentExp = Convert.ToString(mydrEmpComments["CommentExp"]);
                            Comments1 = Convert.ToString(mydrEmpComments["Comments1"]);
                            Action1 = Convert.ToString(mydrEmpComments["Action1"]);
                        }
                    }
                    // Closed in the normal path; the finally block covers readers left open by an
                    // exception.
                    mydrEmpComments.Close();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // IsClosed guards against a second Close after the normal path already closed the
                // reader.
                if (mydrEmpComments != null)
                {
                    if (mydrEmpComments.IsClosed == false)
                    {
                        mydrEmpComments.Close();
                    }
                }
            }
        }

        

        /// <summary>
        /// public method CallFill_EmpComments is used to get the employee and supervisor names from Database
        /// </summary>
        /// <param name="pCommentId"></param>
        public void CallFill_EmpComments(int pCommentId)
        {
            // Loads only the employee and supervisor names for one comment into _EmpName and
            // _SupName. The other properties are left as they are.
            DbDataReader dr=null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                switch (SpineGlobal.GDatabaseType)
                {
                    // MySql shares the ANSI join text here, unlike GetCommentsList.
                    case (int)SpineGlobal.DatabaseType.OleDb:
                    case (int)SpineGlobal.DatabaseType.MsSql:
                    case (int)SpineGlobal.DatabaseType.MySql:

                        sb.Append(" SELECT empinfo.emp_name as EmpName, Supervisor.emp_name as SupName ,");
                        sb.Append(" EmpComments.EmpId, EmpComments.SupID ");
                        sb.Append(" FROM empinfo INNER JOIN (EmpComments LEFT JOIN empinfo AS Supervisor ");
                        sb.Append(" ON EmpComments.SupID = Supervisor.emp_code) ");
                        sb.Append(" ON empinfo.emp_code = EmpComments.EmpId ");
                        sb.Append(" WHERE EmpComments.CommentId= ? ");
                        break;
                    case (int)SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" SELECT empinfo.emp_name as EmpName, Supervisor.emp_name as SupName, ");
                        sb.Append(" EmpComments.EmpId, EmpComments.SupID ");
                        sb.Append(" FROM empinfo, EmpComments, empinfo Supervisor  ");
                        sb.Append(" WHERE EmpComments.SupID = Supervisor.emp_code(+) ");
                        sb.Append(" AND empinfo.emp_code = EmpComments.EmpId ");
                        sb.Append(" AND CommentId= ? ");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CommentId", OleDbType.Integer);
                mCmd1.Parameters["@CommentId"].Value = pCommentId;

                dr = this.objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // Only the first row is read. If no row matches, both names keep their previous
                // values.
                if (dr.HasRows)
                {
                    dr.Read();
                    this._EmpName = dr["EmpName"].ToString();
                    // With no matching supervisor, the left join yields null. DBNull.ToString()
                    // gives "", so SupervisorName becomes an empty string.
                    this._SupName = dr["SupName"].ToString();
                } 
                dr.Close();
            }
            catch (Exception Ex)
            {
                // Errors, including a failure to get a reader, are recorded here instead of
                // propagating.
                SpineCommon.GlobalFunctions.gException = Ex;
            }
            finally
            {
                if (dr != null)
                {
                    // Closes the reader when an exception skipped the Close in the try block.
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// public method DeleteEmpComments is used to delete record from database
        /// </summary>
        /// <param name="mCommentIds"></param>
        public void DeleteEmpComments(string mCommentIds)
        {
            // Deletes every id in a comma-separated list, one statement per id, reusing a single
            // command and parameter.
            try
            {
                sb = new StringBuilder();
                string[] mIds = { "," };
                // Empty entries are dropped. Example: "3,,7" gives {"3","7"} and two DELETE calls.
                string[] Ids = mCommentIds.Split(mIds, StringSplitOptions.RemoveEmptyEntries);

                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" DELETE FROM EmpComments WHERE CommentId=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CommentId", OleDbType.Integer);
                foreach (string Key in Ids)
                {
                    // Convert.ToInt32 accepts surrounding spaces, so " 7" works. A non-numeric
                    // entry throws partway through the loop. Ids before it are already deleted,
                    // later ones are not tried, and the exception goes to gException.
                    mCmd1.Parameters["@CommentId"].Value = Convert.ToInt32(Key);
                    this.objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
            }
            catch (Exception Ex)
            {
                SpineCommon.GlobalFunctions.gException = Ex;
            }
        }

        /// <summary>
        /// Lists comments, newest first, filtered by supervisor and/or employee. A value of 0 for
        /// either argument leaves that filter out; both 0 lists every comment that has a matching
        /// employee.
        /// </summary>
        public void CommentsViewList(ref SqlDataSource mSqlDataSource1, int _EmpId, int _SupID)
        {
            try
            {
                sb = new StringBuilder();

                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.DatabaseType.OleDb:
                    case (int)SpineGlobal.DatabaseType.MsSql:
                    case (int)SpineGlobal.DatabaseType.MySql:
                        sb.Append(" SELECT CommentId, EmpComments.EmpId, EmpComments.SupID, CommentDt, CommentName, CommentDesc, ");
                        sb.Append(" CommentExp, Comments1, Action1, empinfo.emp_name as EmpName, Supervisor.emp_name as SupName ");
                        sb.Append(" FROM empinfo INNER JOIN (EmpComments LEFT JOIN empinfo AS Supervisor ");
                        sb.Append(" ON EmpComments.SupID = Supervisor.emp_code) ");
                        // WHERE 1=1 lets each optional condition below begin with AND, whether or
                        // not earlier ones were added.
                        sb.Append(" ON empinfo.emp_code = EmpComments.EmpId WHERE 1=1 ");
                        break;
                    case (int)SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" SELECT CommentId, EmpComments.EmpId, EmpComments.SupID, CommentDt, CommentName, CommentDesc, ");
                        sb.Append(" CommentExp, Comments1, Action1, empinfo.emp_name EmpName, Supervisor.emp_name SupName ");
                        sb.Append(" FROM empinfo, EmpComments, empinfo Supervisor  ");
                        sb.Append(" WHERE 1=1 AND EmpComments.SupID = Supervisor.emp_code(+) ");
                        sb.Append(" AND empinfo.emp_code = EmpComments.EmpId ");
                        break;
                }
                mSqlDataSource1.SelectParameters.Clear();
                // The SupID condition and parameter are appended before the EmpId ones, keeping
                // placeholder and parameter order aligned. Example: _EmpId=5, _SupID=0 appends
                // only " AND EmpId = ? " with one parameter valued 5.
                if (_SupID != 0)
                {
                    sb.Append(" AND SupID = ? ");
                    Parameter Param1 = new Parameter("@SupID", TypeCode.Int32, _SupID.ToString());
                    mSqlDataSource1.SelectParameters.Add(Param1);
                }

                if (_EmpId != 0)
                {
                    sb.Append(" AND EmpId = ? ");
                    Parameter Param = new Parameter("@EmpId", TypeCode.Int32, _EmpId.ToString());
                    mSqlDataSource1.SelectParameters.Add(Param);
                }

                // Appended after the optional filters so ORDER BY ends the statement.
                sb.Append("  ORDER BY EmpComments.CommentId DESC  ");
                
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception Ex)
            {
                // Errors are stored in gException. The data source keeps whatever settings were
                // made before the failure.
                SpineCommon.GlobalFunctions.gException = Ex;
            }
        }

        /// <summary>
        /// Builds a filtered report of comments with employee and supervisor names, and returns it
        /// as a DataSet holding one table, or null on any error.
        /// </summary>
        public DataSet CommentsReport(string fromdate, string todate, string mFilter, string Supervisor, string strEmpStatus, string ActionTaken)
        {
            DataTable dtGet = new DataTable();
            DataSet dsGet = new DataSet();

            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.DatabaseType.OleDb:
                    case (int)SpineGlobal.DatabaseType.MsSql:
                    case (int)SpineGlobal.DatabaseType.MySql:
                        sb.Append(" SELECT EmpComments.CommentId, EmpComments.CommentDt, EmpComments.CommentDesc, ");
                        sb.Append(" EmpComments.CommentExp, empinfo.emp_name, b.emp_name supername, EmpComments.Comments1, EmpComments.Action1 ");
                        // Both joins are inner, unlike the list methods. A comment whose SupId
                        // matches no empinfo row is left out of the report.
                        sb.Append(" FROM EmpComments INNER JOIN empinfo ON EmpComments.EmpId = empinfo.emp_code ");
                        sb.Append(" INNER JOIN empinfo AS b ");
                        sb.Append(" ON EmpComments.SupId = b.emp_code WHERE 1=1 ");
                        break;
                    case (int)SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" SELECT EmpComments.CommentId, EmpComments.CommentDt, EmpComments.CommentDesc, ");
                        sb.Append(" EmpComments.CommentExp, empinfo.emp_name, b.emp_name supername, EmpComments.Comments1, EmpComments.Action1 ");
                        sb.Append(" FROM EmpComments INNER JOIN empinfo ON EmpComments.EmpId = empinfo.emp_code ");
                        sb.Append(" INNER JOIN empinfo b ");
                        sb.Append(" ON EmpComments.SupId = b.emp_code WHERE 1=1 ");
                        break;
                }
                // mFilter is appended verbatim after WHERE 1=1. It must be SQL that continues the
                // WHERE clause, or empty.
                sb.Append(mFilter);
                // Receives the command and builder by reference, so it can add both text and
                // matching parameters. It runs before the date and supervisor parameters, keeping
                // positional order consistent.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                // Dates filter only when both are given; one alone is ignored. Both bounds are
                // inclusive and parsed with Convert.ToDateTime.
                if (fromdate != "" && todate != "")
                {
                    sb.Append(" AND CommentDt >= ? AND CommentDt<= ? ");
                    mCmd1.Parameters.Add("@fromdt", OleDbType.Date);
                    mCmd1.Parameters.Add("@todt", OleDbType.Date);
                    mCmd1.Parameters["@fromdt"].Value = Convert.ToDateTime(fromdate);
                    mCmd1.Parameters["@todt"].Value = Convert.ToDateTime(todate);
                }
                if (Supervisor != "")
                {
                    // Example: "4, 9" appends " AND EmpComments.SupId in (?, ?)" with @supid0=4
                    // and @supid1=9. Trim removes the space before 9.
                    string[] mSupIds = Supervisor.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    sb.Append(" AND EmpComments.SupId in (");
                    for (int i = 0; i < mSupIds.Length; i++)
                    {
                        sb.Append(i == 0 ? "?" : ", ?");
                        mCmd1.Parameters.Add("@supid" + i, OleDbType.Integer);
                        mCmd1.Parameters["@supid" + i].Value = Convert.ToInt32(mSupIds[i].Trim());
                    }
                    sb.Append(")");
                }

                if (ActionTaken != "")
                {
                    // Matches Action1 exactly. An empty ActionTaken leaves the filter out.
                    sb.Append(" and Action1=?");
                    mCmd1.Parameters.Add("@actiontaken", OleDbType.VarChar);
                    mCmd1.Parameters["@actiontaken"].Value = ActionTaken;
                }

                mCmd1.CommandText = sb.ToString();
                // The DataSet from ExecDataSet is reduced to a DataTable by
                // GlobalFunctions.getDataTable. That table is wrapped in the new dsGet below.
                dtGet = GlobalFunctions.getDataTable(this.objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception)
            {
                // Any failure, including a bad date or supervisor id, returns null, so callers
                // must check for null before using the result.
                dsGet = null;
                return null;
            }
            dsGet.Tables.Add(dtGet);

            return dsGet;
        }
    }
}
