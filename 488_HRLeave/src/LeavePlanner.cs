/*
 * Reads and writes leave-planner entries in LeavePlannerMast, and builds views of a team's planned
 * and actual absences from several other tables. A caller sets TransId and the other properties,
 * then calls FillLeavePlannerValues to load a row, or SaveLeavePlanner or DeleteLeavePlanner to
 * change one. CheckIntersectingDays tests a date range against the employee's other entries. The
 * query methods take their filters as arguments and return a DataTable, a DataView or a configured
 * SqlDataSource. Every method goes through the objDB wrapper, and most also reuse the mCmd1
 * command and the sb builder. Failures are not thrown: each catch stores the exception in the
 * public ex field and returns false or null, or just returns.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic.CompilerServices;
using WebConnection;
using System.Web.UI.WebControls;
using SpineDBCommon.Interface;
using SpineCommon;

namespace HRLeave
{
	/// <summary>
	/// Holds one planner record in its properties between calls, so the same instance carries a
	/// record from load to save.
	/// </summary>
	public class LeavePlanner
	{
		/// <summary>
		/// The provider string is used twice: it picks the database implementation through
		/// SpineDatabaseFactory, and FillLeavePlannerGrid later hands it to the SqlDataSource as
		/// its connection string.
		/// </summary>
		public LeavePlanner(string mProvider)
		{
			this.mProvider = mProvider;
			objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
		}
		/// <summary>
		/// Key of the record in LeavePlannerMast. SaveLeavePlanner treats 0 as a new row and
		/// replaces it with the generated id. FillLeavePlannerValues and DeleteLeavePlanner read it
		/// to find their row.
		/// </summary>
		public int TransId 
		{ 
			get{ return mTransId; }
			set{ mTransId = value; }
		} 
		public int Emp_code 
		{
			get{ return mEmp_code; }
			set{ mEmp_code = value; }
		} 
		public System.DateTime FromDate  
		{
			get{ return mfromDate; }
			set{ mfromDate = value; }
		} 
		public System.DateTime ToDate  
		{
			get{ return mtoDate; }
			set{ mtoDate = value; }
		} 
		public System.DateTime ReqDate  
		{
			get{ return mReqDate; }
			set{ mReqDate = value; }
		} 
		/// <summary>
		/// Kept apart from ReqDate. SaveLeavePlanner saves it with the parameter type from
		/// SpineGlobal.OleDbDateTime instead of the plain Date type used for the other dates.
		/// </summary>
		public System.DateTime ReqTime  
		{
			get{ return mReqTime; }
			set{ mReqTime = value; }
		} 
		public string Remark 
		{
			get{ return mRemark; }
			set{ mRemark = value; }
		} 
        /// <summary>
        /// Stored as a TinyInt column. GetLeavePlannerDataForTeamEmp also emits the literal values
        /// 3 and 4 in this column to tag the source of rows from other tables.
        /// </summary>
        public byte PlannerType
        {
            get { return mPlannerType; }
            set { mPlannerType = value; }
        }
		/// <summary>
		/// Configures the caller's SqlDataSource to list one employee's planner entries whose start
		/// date lies in the given range, newest TransId first, then passes it to
		/// objDB.GetSqlDataSource. Only fromDate is tested, so an entry that starts before
		/// pFromDate is left out even if it runs into the range.
		/// </summary>
		public void FillLeavePlannerGrid(ref SqlDataSource mSqlDataSource,DateTime pFromDate,DateTime pToDate,int pEmpCode)
		{
			try {
				StringBuilder sb = new StringBuilder();
				sb.Append(" select TransId, ");
				sb.Append(" fromDate,toDate,Remark,PlannerType from LeavePlannerMast ");
				sb.Append(" where ( fromDate >= ? and fromDate <= ? ) and emp_code = ?");
				sb.Append(" Order by TransId desc ");
				// Cleared first so that a data source configured earlier does not carry extra
				// parameters ahead of these three.
				mSqlDataSource.SelectParameters.Clear();
				// The dates travel as strings with TypeCode.DateTime, so the data source converts
				// them back. The three Add calls must stay in the order of the ? marks.
				mSqlDataSource.SelectParameters.Add("@pFromDate",System.TypeCode.DateTime,pFromDate.ToString());
				mSqlDataSource.SelectParameters.Add("@pToDate",System.TypeCode.DateTime,pToDate.ToString());
				mSqlDataSource.SelectParameters.Add("@pEmpCode",System.TypeCode.Int32,pEmpCode.ToString());
				mSqlDataSource.SelectCommand = sb.ToString();
				mSqlDataSource.ProviderName = objDB.ProviderName;
				mSqlDataSource.ConnectionString = mProvider;
				objDB.GetSqlDataSource(ref mSqlDataSource);
			} catch ( Exception e) {
				// SetProjectError and ClearProjectError update the Visual Basic runtime's Err
				// state. The exception itself is kept in ex for the caller to inspect.
				ProjectData.SetProjectError(e);
				Exception ex = e;
				this.ex = ex;
				ProjectData.ClearProjectError();
			}
		}
		/// <summary>
		/// Loads the row keyed by TransId into the properties, so TransId must be set first. When
		/// no row matches, the properties keep the values they already held.
		/// </summary>
		public void FillLeavePlannerValues()
		{
			System.Data.Common.DbDataReader dr = null;
			try {
				SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				sb.Append(" select TransId,LeavePlannerMast.Emp_code, ");
				sb.Append(" fromDate,toDate,ReqDate,ReqTime,Remark,PlannerType from LeavePlannerMast ");
				sb.Append(" where TransId = ? ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Add("@TransId",OleDbType.Integer).Value = TransId;
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if(dr.HasRows)
				{
					if(dr.Read())
					{
						Emp_code = Convert.ToInt32(dr["Emp_code"]);
						FromDate = Convert.ToDateTime(dr["fromDate"]);
						ToDate = Convert.ToDateTime(dr["toDate"]);
						ReqDate = Convert.ToDateTime(dr["ReqDate"]);
						ReqTime = Convert.ToDateTime(dr["ReqTime"]);
						// Appending "" turns a DBNull remark into an empty string. The other
						// columns go through Convert directly, so a null in one of them throws,
						// skips the assignments after it and leaves the exception in ex.
						Remark = Convert.ToString(dr["Remark"] + "");
                        PlannerType = Convert.ToByte(dr["PlannerType"]);
					}
				}
			} catch ( Exception e) {
				ProjectData.SetProjectError(e);
				Exception ex = e;
				this.ex = ex;
				ProjectData.ClearProjectError();
			} finally {
				// Closes the reader on every path, including an exception raised after ExecReader
				// returned.
				if(dr != null && !dr.IsClosed) dr.Close();
			}
		}
		/// <summary>
		/// Inserts when TransId is 0 and otherwise updates the row with that key. Returns true on
		/// success, or false with ex set on failure.
		/// </summary>
		public bool SaveLeavePlanner()
		{
			try {
				SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				if(TransId == 0)
				{
					sb.Append(" INSERT INTO  LeavePlannerMast ");
					sb.Append(" (Emp_code, fromDate, toDate, ReqDate, ");
					sb.Append(" ReqTime, Remark,PlannerType, TransId ) ");
					sb.Append(" VALUES( ?, ?, ?, ?, ");
					sb.Append(" ?, ?, ?, ? ) ");
					// The new key comes from DbCommon.GetMaxID before the insert runs and is
					// written back to TransId. After a successful save, a second call on the same
					// instance therefore takes the update branch.
					TransId = DbCommon.GetMaxID("LeavePlannerMast","TransId",mProvider);
				}
				else
				{
					sb.Append(" UPDATE LeavePlannerMast SET Emp_code = ?, fromDate = ?, toDate = ?,  ");
					sb.Append(" ReqDate = ?, ReqTime = ?,  Remark = ?, PlannerType=? ");
					sb.Append(" WHERE TransId =? ");
				}
				// Both statements end with TransId (last column of the INSERT, WHERE clause of the
				// UPDATE) and list the other seven columns in the same order. That lets this one
				// parameter list fit either branch; keep them aligned when adding a column.
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@Emp_code",OleDbType.Integer).Value = Emp_code;
				mCmd1.Parameters.Add("@fromDate",OleDbType.Date).Value = FromDate;
				mCmd1.Parameters.Add("@toDate",OleDbType.Date).Value = ToDate;
				mCmd1.Parameters.Add("@ReqDate",OleDbType.Date).Value = ReqDate;
				mCmd1.Parameters.Add("@ReqTime",SpineGlobal.OleDbDateTime()).Value = ReqTime;
				mCmd1.Parameters.Add("@Remark",OleDbType.VarChar).Value = Remark;
				mCmd1.Parameters.Add("@PlannerType", OleDbType.TinyInt).Value = PlannerType;
				mCmd1.Parameters.Add("@TransId",OleDbType.Integer).Value = TransId;
				mCmd1.CommandText = sb.ToString();
				objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
				return true;
			} catch ( Exception e) {
				ProjectData.SetProjectError(e);
				Exception ex = e;
				this.ex = ex;
				ProjectData.ClearProjectError();
				return false;
			} finally {
			}
		}
		/// <summary>
		/// Removes the LeavePlannerMast row keyed by TransId. On failure it also copies the
		/// exception message into ErrorMsg. The return value says only whether the statement ran,
		/// not whether a row was removed.
		/// </summary>
		public bool DeleteLeavePlanner(ref string ErrorMsg)
		{
			try {
				SpineGlobal.GetCommand(ref mCmd1);
				mCmd1.CommandText = "Delete from LeavePlannerMast Where TransId = ? ";
				mCmd1.Parameters.Add("@TransId",OleDbType.Integer).Value = TransId;
				objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
				return true;
			} catch ( Exception e) {
				ProjectData.SetProjectError(e);
				Exception ex = e;
				ErrorMsg = ex.Message;
				this.ex = ex;
				ProjectData.ClearProjectError();
				return false;
			} finally {
			}
		}
		/// <summary>
		/// Returns true when the employee has another planner entry, other than pTransId, that
		/// overlaps pFromDate..pToDate. Passing the entry's own TransId, or 0 for a new one, keeps
		/// it from clashing with itself. On an exception it returns false, the same answer as no
		/// overlap, so callers should also check ex.
		/// </summary>
		public bool CheckIntersectingDays(DateTime pFromDate,DateTime pToDate,int pTransId,int pEmpCode)
		{
			System.Data.Common.DbDataReader dr = null;
			try {
				SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				sb.Append(" select * from LeavePlannerMast ");
				// The first pair catches an existing entry that starts or ends inside the new
				// range. The second pair catches a new start or new end inside an existing entry.
				// Example: existing 10–20 Mar and new 15–25 Mar match because the existing end
				// (20) lies in 15–25. A new 12–14 Mar matches because 12 >= 10 and 12 <= 20.
				sb.Append(" where ((( FromDate >= ? and FromDate <= ? ) or ( ToDate >= ? and ToDate <= ? )) or ");
				sb.Append(" (( ? >= FromDate and ? <= ToDate ) or ( ? >= FromDate and ? <= ToDate ))) ");
				sb.Append(" and TransId <> ? and LeavePlannerMast.emp_code = ?");
				mCmd1.CommandText = sb.ToString();
				// Values fill the ? marks by position. That is why each date is added more than
				// once, and why the last four come as start, start, end, end to match the final
				// two conditions.
				mCmd1.Parameters.Add("@pFromDate1",OleDbType.Date).Value = pFromDate;
				mCmd1.Parameters.Add("@pToDate1",OleDbType.Date).Value = pToDate;
				mCmd1.Parameters.Add("@pFromDate2",OleDbType.Date).Value = pFromDate;
				mCmd1.Parameters.Add("@pToDate2",OleDbType.Date).Value = pToDate;
				mCmd1.Parameters.Add("@pFromDate3",OleDbType.Date).Value = pFromDate;
				mCmd1.Parameters.Add("@pFromDate4",OleDbType.Date).Value = pFromDate;
				mCmd1.Parameters.Add("@pToDate3",OleDbType.Date).Value = pToDate;
				mCmd1.Parameters.Add("@pToDate4",OleDbType.Date).Value = pToDate;
				mCmd1.Parameters.Add("@pTransId",OleDbType.Integer).Value = pTransId;
				mCmd1.Parameters.Add("@pEmpCode",OleDbType.Integer).Value = pEmpCode;
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				// Only the presence of rows matters; the selected columns are never read.
				if(dr.HasRows)
				{
					return true;
				}
				else
				return false;
			} catch ( Exception e) {
				ProjectData.SetProjectError(e);
				Exception ex = e;
				this.ex = ex;
				ProjectData.ClearProjectError();
				return false;
			} finally {
				if(dr != null && !dr.IsClosed) dr.Close();
			}
		}
		/// <summary>
		/// Lists, in ascending order, the distinct years before pYear in which the employee has a
		/// planner entry starting. Example: entries starting in 2021, 2022 and 2024 with pYear 2024
		/// give 2021 and 2022.
		/// </summary>
		public DataTable GetDistinctLeavePlannerYears(int pYear,int pEmpCode)
		{
			sb = new StringBuilder();
			DataSet ds = new DataSet();
			try {
				SpineGlobal.GetCommand(ref mCmd1);
				// The year function differs by database: YEAR() on SQL Server, Access and MySQL,
				// and EXTRACT on Oracle. Any other database type appends nothing, leaving the
				// command text empty.
				switch (SpineGlobal.GDatabaseType) {
					case (int)WebConnection.SpineGlobal.DatabaseType.SqlServer:
					case (int)WebConnection.SpineGlobal.DatabaseType.Msaccess:
					case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
						sb.Append(" select distinct YEAR(fromdate) as Yrs ");
						sb.Append(" from LeavePlannerMast  ");
						sb.Append(" where Year(FromDate) < ? And Emp_code = ? " );
						sb.Append(" group by YEAR(fromdate) " );
						sb.Append(" order by YEAR(fromdate) " );
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						sb.Append(" select distinct Extract(Year From fromdate) as Yrs ");
						sb.Append(" from LeavePlannerMast  ");
						sb.Append(" where Extract(Year From fromdate) < ? And Emp_code = ? " );
						sb.Append(" group by Extract(Year From fromdate) " );
						sb.Append(" order by Extract(Year From fromdate) " );
						break;
				}
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@pYear",OleDbType.Integer).Value = pYear;
				mCmd1.Parameters.Add("@pEmpCode",OleDbType.Integer).Value = pEmpCode;
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				return ds.Tables[0];
			} catch ( Exception e) {
				ProjectData.SetProjectError(e);
				Exception ex = e;
				this.ex = ex;
				ProjectData.ClearProjectError();
				return null;
			}
		}
		/// <summary>
		/// Merges three sources into one view sorted by employee name and start date: planner
		/// entries for members of pTeamId, timesheet records and travel-expense claims. The
		/// timesheet and travel branches are not joined to TeamTrans. They take only rows lying
		/// wholly inside the range, rather than any overlap.
		/// </summary>
		public DataView GetLeavePlannerDataForTeamEmp(int pTeamId,DateTime pFromDate,DateTime pToDate,int pEmpCode)
		{
			sb = new StringBuilder();
			DataSet ds = new DataSet();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT LeavePlannerMast.Emp_code, emp_name, emp_t_code, fromDate, toDate, LeavePlannerMast.Remark, ReqDate As AppDate ");
                sb.Append(" ,LeavePlannerMast.PlannerType ");
                sb.Append(" FROM LeavePlannerMast INNER JOIN empinfo ");
                sb.Append(" ON empinfo.emp_code = LeavePlannerMast.Emp_code INNER JOIN TeamTrans ");
                sb.Append(" ON TeamTrans.Emp_code = empinfo.emp_code ");
                // A planner entry is shown when the team membership is public or belongs to the
                // requesting employee pEmpCode.
                sb.Append(" WHERE TeamTrans.TeamId = ? AND (TeamTrans.IsPublic = 1 OR TeamTrans.Emp_code = ?) ");
                // Overlap test: the start falls inside the range, the end falls inside it, or the
                // entry covers the whole range. Example: for 1–31 Mar, an entry 20 Feb–5 Mar
                // matches by its end date, and one for 20 Feb–10 Apr matches by the third test.
                sb.Append(" AND ((LeavePlannerMast.FromDate >= ? AND LeavePlannerMast.FromDate <= ?) ");
                sb.Append(" OR (LeavePlannerMast.toDate >= ? AND LeavePlannerMast.toDate <= ?) ");
                sb.Append(" OR (LeavePlannerMast.FromDate <= ? AND LeavePlannerMast.ToDate >= ?)) ");
                sb.Append(" And empinfo.checker='Y'  ");
                // Both bounds are compared with today. Only employees who have joined by today and
                // whose resign date is today or later appear.
                sb.Append(" And empinfo.do_resign >= ? And empinfo.do_join <= ? ");
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));

                // UNION combines the branches by column position and drops duplicate rows. Every
                // branch must therefore yield the same eight columns in the same order.
                sb.Append(" union ");

                sb.Append(" select distinct Timesheetmast.Emp_code, emp_name, emp_t_code,EffectiveDt fromDate,ActualDt toDate, Remark, AppDate ");
                // The literal 3 marks timesheet rows in PlannerType, and the 4 below marks
                // travel-expense rows, tagging the source of each row.
                sb.Append(" ,3 PlannerType FROM Timesheetmast INNER JOIN TimeSheetmastlist ");
                sb.Append(" ON Timesheetmast.sheetmastid=TimeSheetmastlist.sheetmastid INNER JOIN empinfo ");
                sb.Append(" ON Timesheetmast.emp_code=empinfo.emp_code ");
                sb.Append(" WHERE EffectiveDt >= ? AND ActualDt <= ? ");
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));

                sb.Append(" union ");
                sb.Append(" SELECT distinct TravelExpenseMast.Emp_code, emp_name, emp_t_code, ExpFromDate fromDate, ");
                sb.Append(" ExpToDate toDate,narrration Remark, AppDate ");
                sb.Append(" ,4 PlannerType  FROM TravelExpenseMast INNER JOIN empinfo  ");
                sb.Append(" ON TravelExpenseMast.emp_code=empinfo.emp_code ");
                sb.Append(" WHERE expFromDate >= ? AND expToDate <= ? ");
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));

                sb.Append(" ORDER BY emp_name, fromDate ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // These fourteen values follow the order of the ? marks above: team and employee,
                // six overlap dates, the two today bounds, two dates for timesheets, then two for
                // travel expenses.
                mCmd1.Parameters.Add("@TeamId", OleDbType.Integer).Value = pTeamId;
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@pFromDate", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@pToDate", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@pFromDate2", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@pToDate2", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@pFromDate3", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@pToDate3", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@do_resign", OleDbType.Date).Value = DateTime.Today;
                mCmd1.Parameters.Add("@do_join", OleDbType.Date).Value = DateTime.Today;
                mCmd1.Parameters.Add("@EffectiveDt", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@ActualDt", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@expFromDate", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@expToDate", OleDbType.Date).Value = pToDate;

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds.Tables[0].DefaultView;
            }
            catch ( Exception e) {
				ProjectData.SetProjectError(e);
				Exception ex = e;
				this.ex = ex;
				ProjectData.ClearProjectError();
				return null;
			}
		}
		/// <summary>
		/// Builds a day-level picture of what actually happened for team members in the range. It
		/// uses six UNION branches, each labelled in the Module column: approved leaves, weekly
		/// offs and paid holidays, card punches, approved travel requests, training, and absences.
		/// Each branch carries its own TeamId, visibility and joined-by-today conditions, so each
		/// needs its own set of parameters below.
		/// </summary>
		public DataView GetActualLeavesDataForTeamEmp(int pTeamId,DateTime pFromDate,DateTime pToDate,int pEmpCode)
		{
			sb = new StringBuilder();
			DataSet ds = new DataSet();
			try {
				SpineGlobal.GetCommand(ref mCmd1);
                // Every branch must produce these fifteen columns in this order. The Null
                // placeholders fill columns a source does not have, and Module names the source of
                // each row.
                sb.Append(" SELECT LeaveTrans.emp_code, emp_name, emp_t_code, LeaveTrans.fromDate, LeaveTrans.toDate, ");
                sb.Append(" LeaveTrans.Remarks as Remark, LeaveTrans.RefTransNo, LeaveTrans.Transno, ");
                sb.Append(" LeaveTrans.LeaveType,Null as CardPunch, LeaveTrans.AppType , AppDate, 'Leave' as Module, Null as TT_WILLING, Null as TT_ATTENDED  ");
                sb.Append(" FROM LeaveTrans INNER JOIN empinfo ");
                sb.Append(" ON empinfo.emp_code = LeaveTrans.Emp_code INNER JOIN TeamTrans ");
                sb.Append(" ON TeamTrans.Emp_code = empinfo.emp_code ");
                sb.Append(" WHERE TeamTrans.TeamId = ? AND (LeaveTrans.AppStatus='A' ) ");
				// Oracle adds OR AppType IS NULL because in SQL a NULL compared with <> is not
				// true, so rows with no AppType would otherwise drop out. SQL Server matches
				// neither case and gets no AppType condition.
				switch (SpineGlobal.GDatabaseType) {
					case (int)WebConnection.SpineGlobal.DatabaseType.Msaccess:
					case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
						sb.Append(" AND AppType<>'CO+' " );
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						sb.Append(" AND (AppType<>'CO+' OR AppType IS NULL) " );
						break;
				}
                sb.Append(" AND (TeamTrans.IsPublic=1 OR TeamTrans.Emp_code= ? ) ");
                sb.Append(" AND ((LeaveTrans.FromDate >= ? AND LeaveTrans.FromDate <= ?) ");
                sb.Append(" OR (LeaveTrans.toDate >= ? AND LeaveTrans.toDate <= ?) ");
                sb.Append(" OR (LeaveTrans.FromDate <= ? AND LeaveTrans.toDate >= ?)) ");
                sb.Append(" And empinfo.checker='Y'  ");
                sb.Append(" And empinfo.do_resign >= ? And empinfo.do_join <= ? ");

                sb.Append(" UNION ");

                sb.Append(" SELECT dailyatten.emp_code,emp_name,emp_t_code,dailyatten.dt as fromDate,dailyatten.dt as toDate, ");
                // A Portion of '0.5' shows as 0.5 and '1.0' as an empty remark; any other value
                // yields NULL.
                sb.Append("  (case when dailyatten.Portion='0.5' then '0.5' when dailyatten.Portion='1.0'  then '' ");
                sb.Append("  end) as Remark, Null as RefTransNo,Null as Transno, ");
                sb.Append("  Null as LeaveType,Null as CardPunch, ");
                // The day type comes from the first slot when it is WO or PH, otherwise from the
                // second. For example, datype1 'ABS' with datype2 'PH' gives PH.
                sb.Append(" ( case when dailyatten.datype1='WO' or dailyatten.datype1='PH' then dailyatten.datype1 ");
                sb.Append(" when dailyatten.datype2='WO' or dailyatten.datype2='PH' then dailyatten.datype2 ");
                sb.Append(" End) as AppType, dailyatten.dt as AppDate, 'Holiday' as Module, Null as TT_WILLING, Null as TT_ATTENDED ");
                sb.Append(" FROM empinfo INNER JOIN dailyatten ");
                sb.Append(" ON empinfo.emp_code=dailyatten.emp_code INNER JOIN teamtrans ");
                sb.Append(" ON TeamTrans.Emp_code =dailyatten.emp_code ");
                sb.Append(" WHERE TeamTrans.TeamId = ? AND (TeamTrans.IsPublic=1 OR TeamTrans.Emp_code= ? ) and ");
                sb.Append(" (dailyatten.dt>=? AND dailyatten.dt<=?) ");
                sb.Append(" AND (dailyAtten.DAType1='WO' OR dailyAtten.DAType1='PH' OR dailyAtten.DAType2='WO' OR dailyAtten.DAType2='PH')  ");
                sb.Append(" And empinfo.checker='Y'  ");
                sb.Append(" And empinfo.do_resign >= ? And empinfo.do_join <= ? ");

                sb.Append("  UNION ");
                sb.Append(" SELECT dailyatten.emp_code,emp_name,emp_t_code,dailyatten.dt as fromDate,dailyatten.dt as toDate, ");
                sb.Append("  (case when dailyatten.Portion='0.5' then '0.5' when dailyatten.Portion='1.0'  then '' ");
                sb.Append("  end) as Remark, Null as RefTransNo,Null as Transno ");
                sb.Append(" , Null as LeaveType,dailyatten.CardPunch,Null as AppType, ");
                sb.Append(" dailyatten.dt as AppDate, 'CardPunch' as Module, Null as TT_WILLING, Null as TT_ATTENDED ");
                sb.Append(" FROM empinfo INNER JOIN dailyatten ");
                sb.Append(" ON empinfo.emp_code=dailyatten.emp_code INNER JOIN teamtrans ");
                sb.Append(" ON TeamTrans.Emp_code =dailyatten.emp_code ");
                sb.Append(" WHERE TeamTrans.TeamId = ? AND (TeamTrans.IsPublic=1 OR TeamTrans.Emp_code= ? ) ");
                // This branch lists only days whose CardPunch value is 1 or more.
                sb.Append(" AND dailyatten.CardPunch>=1 AND ");
                sb.Append(" (dailyatten.dt>=? AND dailyatten.dt<=?) ");
                sb.Append(" And empinfo.checker='Y'  ");
                sb.Append(" And empinfo.do_resign >= ? And empinfo.do_join <= ? ");
                sb.Append("  UNION ");
                sb.Append(" SELECT travelreq.emp_code,emp_name,emp_t_code,travelreq.FromDate as fromDate,travelreq.Todate as toDate, ");
                sb.Append(" Remark, Null as RefTransNo,Null as Transno  , Null as LeaveType,Null as CardPunch,Null as AppType, ");
                sb.Append(" travelreq.FromDate as AppDate, 'TravelDesk' as Module, Null as TT_WILLING, Null as TT_ATTENDED ");
                sb.Append(" FROM empinfo INNER JOIN travelreq  ");
                sb.Append(" ON empinfo.emp_code=travelreq.emp_code INNER JOIN teamtrans ");
                sb.Append(" ON TeamTrans.Emp_code =travelreq.emp_code ");
                sb.Append(" WHERE TeamTrans.TeamId = ? ");
                sb.Append(" AND (TeamTrans.IsPublic=1 OR TeamTrans.Emp_code= ? ) ");
                sb.Append(" AND travelreq.AppStatus='A' ");
                // Travel requests, and training below, are taken only when they lie wholly inside
                // the range, unlike leaves, which are taken on any overlap.
                sb.Append(" AND  (travelreq.FromDate>=? and travelreq.Todate<=?) ");
                sb.Append(" And empinfo.checker='Y'  ");
                sb.Append(" And empinfo.do_resign >= ? And empinfo.do_join <= ? ");

                sb.Append(" UNION ");
                sb.Append(" SELECT trainingtrans.emp_code,emp_name,emp_t_code,trainingmast.TR_StartDate as fromDate, ");
                sb.Append(" trainingmast.TR_ENDDATE as toDate, Null as Remark,Null as RefTransNo,Null as Transno  , Null as LeaveType, ");
                sb.Append(" Null as CardPunch, Null as AppType, trainingmast.TR_StartDate as AppDate, 'Training' as Module, TT_WILLING, TT_ATTENDED ");
                sb.Append(" FROM empinfo INNER JOIN trainingtrans ");
                sb.Append(" ON empinfo.emp_code=trainingtrans.emp_code INNER JOIN teamtrans ");
                sb.Append(" ON TeamTrans.Emp_code =trainingtrans.emp_code INNER JOIN trainingmast ");
                sb.Append(" ON trainingtrans.TT_TR_Id=trainingmast.TR_ID ");
                sb.Append(" WHERE TeamTrans.TeamId = ? ");
                sb.Append(" AND (TeamTrans.IsPublic=1 OR TeamTrans.Emp_code= ? ) ");
                sb.Append(" AND TT_WILLING=1 OR TT_ATTENDED=1 ");
                sb.Append(" AND  (trainingmast.TR_StartDate>=? AND trainingmast.TR_ENDDATE<=?) ");
                sb.Append(" And empinfo.checker='Y'  ");
                sb.Append(" And empinfo.do_resign >= ? And empinfo.do_join <= ? ");

                sb.Append("  UNION ");
                sb.Append(" SELECT dailyatten.emp_code,emp_name,emp_t_code,dailyatten.dt as fromDate,dailyatten.dt as toDate, ");
                // In this branch a full-day portion shows the day's Remarks instead of an empty
                // string.
                sb.Append(" (case when dailyatten.Portion='0.5' then '0.5' when dailyatten.Portion='1.0' then dailyatten.Remarks ");
                sb.Append(" end) as Remark, Null as RefTransNo,Null as Transno ");
                sb.Append(" , Null as LeaveType,dailyatten.CardPunch,Null as AppType, ");
                sb.Append(" dailyatten.dt as AppDate, 'Absent' as Module, Null as TT_WILLING, Null as TT_ATTENDED ");
                sb.Append(" FROM empinfo INNER JOIN dailyatten ");
                sb.Append(" ON empinfo.emp_code=dailyatten.emp_code INNER JOIN teamtrans ");
                sb.Append(" ON TeamTrans.Emp_code =dailyatten.emp_code ");
                sb.Append(" WHERE TeamTrans.TeamId = ? AND (TeamTrans.IsPublic=1 OR TeamTrans.Emp_code= ? ) ");
                sb.Append(" AND (DAType1='ABS' OR DAType2='ABS') AND (dailyatten.dt>=? AND dailyatten.dt<=?) ");
                sb.Append(" And empinfo.checker='Y'  ");
                sb.Append(" And empinfo.do_resign >= ? And empinfo.do_join <= ? ");

                // Access orders by the qualified LeaveTrans.fromDate, while MySQL and Oracle use
                // the result column names. SQL Server takes neither case here.
                switch (SpineGlobal.GDatabaseType)
                {
					case (int)WebConnection.SpineGlobal.DatabaseType.Msaccess:
					    sb.Append (" ORDER BY empinfo.emp_name, LeaveTrans.fromDate " );
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
					    sb.Append (" ORDER BY emp_name, fromDate " );
						break;
				}


                mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				// Forty values in six groups that mirror the branches. The leave branch needs ten:
				// team, employee, six overlap dates and the two today bounds. Each of the other
				// five needs six: team, employee, two dates and the two today bounds. The order
				// must match the ? marks exactly.
				mCmd1.Parameters.Add("@TeamId",OleDbType.Integer).Value = pTeamId;
				mCmd1.Parameters.Add("@Emp_code",OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@pFromDate", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@pToDate", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@pFromDate2", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@pToDate2", OleDbType.Date).Value = pToDate;
				mCmd1.Parameters.Add("@pFromDate3",OleDbType.Date).Value = pFromDate;
				mCmd1.Parameters.Add("@pToDate3",OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@do_left", OleDbType.Date).Value = DateTime.Today;
                mCmd1.Parameters.Add("@do_join", OleDbType.Date).Value = DateTime.Today;

                mCmd1.Parameters.Add("@TeamId1", OleDbType.Integer).Value = pTeamId;
                mCmd1.Parameters.Add("@Emp_code1", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@pFromDate4", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@pToDate4", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@do_left1", OleDbType.Date).Value = DateTime.Today;
                mCmd1.Parameters.Add("@do_join1", OleDbType.Date).Value = DateTime.Today;

                mCmd1.Parameters.Add("@TeamId2", OleDbType.Integer).Value = pTeamId;
                mCmd1.Parameters.Add("@Emp_code2", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@pFromDate5", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@pToDate5", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@do_left2", OleDbType.Date).Value = DateTime.Today;
                mCmd1.Parameters.Add("@do_join2", OleDbType.Date).Value = DateTime.Today;

                mCmd1.Parameters.Add("@TeamId3", OleDbType.Integer).Value = pTeamId;
                mCmd1.Parameters.Add("@Emp_code3", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@pFromDate6", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@pToDate6", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@do_left3", OleDbType.Date).Value = DateTime.Today;
                mCmd1.Parameters.Add("@do_join3", OleDbType.Date).Value = DateTime.Today;

                mCmd1.Parameters.Add("@TeamId4", OleDbType.Integer).Value = pTeamId;
                mCmd1.Parameters.Add("@Emp_code4", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@pFromDate7", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@pToDate7", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@do_left4", OleDbType.Date).Value = DateTime.Today;
                mCmd1.Parameters.Add("@do_join4", OleDbType.Date).Value = DateTime.Today;

                mCmd1.Parameters.Add("@TeamId5", OleDbType.Integer).Value = pTeamId;
                mCmd1.Parameters.Add("@Emp_code5", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@pFromDate8", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@pToDate8", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@do_left5", OleDbType.Date).Value = DateTime.Today;
                mCmd1.Parameters.Add("@do_join5", OleDbType.Date).Value = DateTime.Today;
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				return ds.Tables[0].DefaultView;
			} catch ( Exception e) {
				ProjectData.SetProjectError(e);
				Exception ex = e;
				this.ex = ex;
				ProjectData.ClearProjectError();
				return null;
			}
		}
		/// <summary>
		/// Returns each team the employee belongs to, with its name from TeamMast.
		/// </summary>
		public DataTable GetTeamNamesForEmp(int pEmpCode)
		{
			sb = new StringBuilder();
			DataSet ds = new DataSet();
			try {
				SpineGlobal.GetCommand(ref mCmd1);
				sb.Append(" select distinct TeamTrans.TeamId,TeamName from TeamTrans ");
				sb.Append(" inner join TeamMast on TeamMast.TeamId = TeamTrans.TeamId ");
				sb.Append("  where Emp_code = ? " );
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@pEmpCode",OleDbType.Integer).Value = pEmpCode;
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				return ds.Tables[0];
			} catch ( Exception e) {
				ProjectData.SetProjectError(e);
				Exception ex = e;
				this.ex = ex;
				ProjectData.ClearProjectError();
				return null;
			}
		}
		/// <summary>
		/// Returns the dailyatten row for one employee and date, with its CardPunch value and an
		/// AppType of WO or PH when either slot holds one (otherwise NULL). An empty table means
		/// there is no attendance row for that day.
		/// </summary>
		public DataTable GetWeeklyOffandPaidHoliday(DateTime pDt,int pEmpCode)
		{
			sb = new StringBuilder();
			DataSet ds = new DataSet();
			try {
				SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT cardpunch,( case when dailyatten.datype1='WO' or dailyatten.datype1='PH' then dailyatten.datype1 ");
                sb.Append(" WHEN dailyatten.datype2='WO' or dailyatten.datype2='PH' then dailyatten.datype2  End) AppType ");
                sb.Append(" FROM dailyatten where emp_code=? AND dt=? ");
                mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@pEmpCode",OleDbType.Integer).Value = pEmpCode;
				mCmd1.Parameters.Add("@dt",OleDbType.Date).Value = pDt;
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				return ds.Tables[0];
			} catch ( Exception e) {
				ProjectData.SetProjectError(e);
				Exception ex = e;
				this.ex = ex;
				ProjectData.ClearProjectError();
				return null;
			}
		}
		/// <summary>
		/// Holds the last exception caught by any method. It is set only on failure and never
		/// cleared on success, so it may describe an earlier call.
		/// </summary>
		public Exception ex = null;
		/// <summary>
		/// Database wrapper chosen by the constructor from the provider string; every query runs
		/// through it.
		/// </summary>
		private SpineDBCommon.Interface.IDatabase objDB;
		/// <summary>
		/// Command reused across methods: each call obtains it through SpineGlobal.GetCommand and
		/// then sets its text and parameters.
		/// </summary>
		private OleDbCommand mCmd1 = null;
		private OleDbConnection mCon = null;
		/// <summary>
		/// Rebuilt at the start of each method that composes SQL text.
		/// </summary>
		private StringBuilder sb = null;
		private string mProvider = "";
		private int mTransId = 0;
		private int mEmp_code = 0;
		private DateTime mfromDate;
		private DateTime mtoDate;
		private DateTime mReqDate;
		private DateTime mReqTime;
		private string mRemark = "";
        private byte mPlannerType;
	}
}
