/*
 * Builds and runs leave-history queries for one employee and one leave type over a date window,
 * and returns rows for display with module, dates, type, day count, status text, approval date,
 * remark and admin feedback. Each method puts together one SQL statement from several SELECTs over
 * LeaveTrans and a final SELECT over LeaveAdjTrans, joined by UNION. It then binds positional
 * OleDb parameters in the same order as the ? placeholders appear in that text. The database-type
 * switch changes only the string concatenation operator used to build the remark column. Both
 * methods reuse the class members mCmd1, sb and objDB and overwrite the command text and
 * parameters on each call. They return an empty table when no result set comes back, or null when
 * anything throws.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;

namespace HRLeave
{
	public partial class EmpLeaveApp
	{

		/// <summary>
		/// Lists leave rows whose FromDate–ToDate span touches the window pfromDate–ptoDate, in
		/// three branches that tag the remark differently: spans straddling the window start, spans
		/// wholly inside it, and spans straddling its end. Adjustment requests dated within the
		/// window follow. For a window of 1–31 Mar, a leave from 25 Feb to 10 Mar comes only from
		/// the first branch and carries the previous-month marker. A leave from 25 Feb to 5 Apr
		/// matches both the first and third branches, and because their markers differ, UNION keeps
		/// both rows.
		/// </summary>
		public DataTable getLeaveDetailsOld(string plvType, int pEmpCode, DateTime pfromDate, DateTime ptoDate, string pFilter)
		{
			try
			{
				DataSet ds = new DataSet();
				DataTable dt=new DataTable();
				// Only the CommandText and Parameters of mCmd1 are used afterwards; they are
				// handed to objDB.ExecDataSet rather than the command being executed here.
				WebConnection.SpineGlobal.GetCommand(ref mCmd1); //Create a OLEDBCommand object
				sb = new StringBuilder();
				sb.Clear();
				sb.Append(" SELECT 'Leave' AS Module, FromDate as From_Date, ToDate as To_Date, UserAppType as LeaveType, ");
				// App_Days is the product of AppDay and SLmode in every LeaveTrans branch, and
				// EnchDays fills the same column in the adjustment branch.
				sb.Append(" AppDay * SLmode as App_Days, ");
				// The six status codes map to display text; because the CASE has no ELSE, any
				// other code gives a NULL appstatus.
				sb.Append(" CASE AppStatus WHEN 'I' THEN 'In Process' ");
				sb.Append(" WHEN 'O' THEN 'On Hold' ");
				sb.Append(" WHEN 'R' THEN 'Rejected' ");
				sb.Append(" WHEN 'A' THEN 'Approved' ");
				sb.Append(" WHEN 'L' THEN 'Lapsed' ");
				sb.Append(" WHEN 'C' THEN 'Approved/Cancelled' ");
				sb.Append(" END as appstatus, ");
				sb.Append(" ApprovedDate, ");
				// A NULL remark becomes an empty string first, because with + concatenation a NULL
				// operand would make the whole Rmrk NULL and drop the marker spans appended below.
				sb.Append(" CASE WHEN Remarks Is Null THEN '' ELSE Remarks END ");
				
				// Only the concatenation operator differs by database: + for Access and the SQL
				// Server family, || for Oracle. For any other GDatabaseType value nothing is
				// appended, so Rmrk is the plain remark without marker spans.
				switch  (WebConnection.SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.Access:                    
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLAzure:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
						sb.Append(" + ");
						// The empty lvPrevMonth span marks rows from this first branch, and a
						// non-null RefTransNo appends a visible Cancelled label.
						sb.Append(" '<span class=\"lvPrevMonth\"></span>' ");
						sb.Append(" + ");
						sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						sb.Append(" || ");
						sb.Append(" '<span class=\"lvPrevMonth\"></span>' ");
						sb.Append(" || ");
						sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
						break;
				}

				sb.Append(" AS Rmrk, AdminFeedback ");
				sb.Append(" FROM LeaveTrans ");
				// First branch: leaves that start before the window and are still running on its
				// first day; both date placeholders here take pfromDate.
				sb.Append(" WHERE Emp_Code = ? AND FromDate < ? AND ToDate >= ? ");
				// For "CO", the AppType placeholder is left out and three literal codes are
				// matched instead. The parameter additions below are skipped under the same test,
				// and the two must stay in step or every later value binds to the wrong
				// placeholder.
				if (plvType == "CO")
					sb.Append(" AND (AppType = 'CO' OR AppType = 'CO-' OR AppType = 'CO+') ");
				else
				{
					sb.Append(" AND AppType = ? ");
				}
				// pFilter is pasted verbatim after each branch's WHERE conditions, including the
				// LeaveAdjTrans one. It must therefore continue the WHERE clause validly for both
				// tables, or be empty.
				sb.Append(pFilter);

				// UNION rather than UNION ALL removes rows that match more than one branch with
				// identical columns. Column names come from the first SELECT, so every branch must
				// keep the same nine columns in the same order.
				sb.Append(" UNION ");
				sb.Append(" SELECT 'Leave' AS Module, FromDate as From_Date, ToDate as To_Date, UserAppType as LeaveType, ");
				sb.Append(" AppDay * SLmode as App_Days, ");
				sb.Append(" CASE AppStatus WHEN 'I' THEN 'In Process' ");
				sb.Append(" WHEN 'O' THEN 'On Hold' ");
				sb.Append(" WHEN 'R' THEN 'Rejected' ");
				sb.Append(" WHEN 'A' THEN 'Approved' ");
				sb.Append(" WHEN 'L' THEN 'Lapsed' ");
				sb.Append(" WHEN 'C' THEN 'Approved/Cancelled' ");
				sb.Append(" END as appstatus, ");
				sb.Append(" ApprovedDate, ");
				sb.Append(" CASE WHEN Remarks Is Null THEN '' ELSE Remarks END ");
				switch  (WebConnection.SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLAzure:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
						sb.Append(" + ");
						sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						sb.Append(" || ");
						sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
						break;
				}
				sb.Append(" AS Rmrk, AdminFeedback ");
				sb.Append(" FROM LeaveTrans ");
				// Second branch: leaves wholly inside the window, with no month marker in Rmrk.
				sb.Append(" WHERE Emp_Code = ? AND FromDate >= ? AND ToDate <= ? ");
				if (plvType == "CO")
					sb.Append(" AND (AppType = 'CO' OR AppType = 'CO-' OR AppType = 'CO+') ");
				else
				{
					sb.Append(" AND AppType = ? ");
				}
				sb.Append(pFilter);

				sb.Append(" UNION ");
				sb.Append(" SELECT 'Leave' AS Module, FromDate as From_Date, ToDate as To_Date, UserAppType as LeaveType, ");
				sb.Append(" AppDay * SLmode as App_Days, ");
				sb.Append(" CASE AppStatus WHEN 'I' THEN 'In Process' ");
				sb.Append(" WHEN 'O' THEN 'On Hold' ");
				sb.Append(" WHEN 'R' THEN 'Rejected' ");
				sb.Append(" WHEN 'A' THEN 'Approved' ");
				sb.Append(" WHEN 'L' THEN 'Lapsed' ");
				sb.Append(" WHEN 'C' THEN 'Approved/Cancelled' ");
				sb.Append(" END as appstatus, ");
				sb.Append(" ApprovedDate, ");
				sb.Append(" CASE WHEN Remarks Is Null THEN '' ELSE Remarks END ");
				switch  (WebConnection.SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLAzure:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
						sb.Append(" + ");
						// lvNextMonth marks rows from the third branch.
						sb.Append(" '<span class=\"lvNextMonth\"></span>' ");
						sb.Append(" + ");
						sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						sb.Append(" || ");
						sb.Append(" '<span class=\"lvNextMonth\"></span>' ");
						sb.Append(" || ");
						sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
						break;
				}
				sb.Append(" AS Rmrk, AdminFeedback ");
				sb.Append(" FROM LeaveTrans ");
				// Third branch: leaves that start on or before ptoDate and end after it; both
				// placeholders take ptoDate.
				sb.Append(" WHERE Emp_Code = ? AND FromDate <= ? AND ToDate > ? ");
				if (plvType == "CO")
					sb.Append(" AND (AppType = 'CO' OR AppType = 'CO-' OR AppType = 'CO+') ");
				else
				{
					sb.Append(" AND AppType = ? ");
				}
				sb.Append(pFilter);

				sb.Append(" UNION ");
				// AdjType 1 shows as Encashment and any other value, NULL included, as Adjustment.
				// RequestDt fills From_Date, and To_Date is always NULL for these rows.
				sb.Append(" SELECT CASE AdjType WHEN 1 THEN 'Encashment' ELSE 'Adjustment' END ");
				sb.Append(" AS Module, ");
				sb.Append(" RequestDt as From_Date, NULL as To_Date, UserAppType as LeaveType, ");
				sb.Append(" EnchDays as App_Days, ");
				sb.Append(" CASE AppStatus WHEN 'I' THEN 'In Process' ");
				sb.Append(" WHEN 'O' THEN 'On Hold' ");
				sb.Append(" WHEN 'R' THEN 'Rejected' ");
				sb.Append(" WHEN 'A' THEN 'Approved' ");
				sb.Append(" WHEN 'L' THEN 'Lapsed' ");
				sb.Append(" WHEN 'C' THEN 'Approved/Cancelled' ");
				sb.Append(" END as appstatus, ");
				sb.Append(" Appr_Date AS ApprovedDate, ");
				sb.Append(" Remark AS Rmrk, Appr_Remark AS AdminFeedback ");
				sb.Append(" FROM LeaveAdjTrans ");
				sb.Append(" WHERE Emp_Code = ? AND RequestDt >= ? AND RequestDt <= ? ");
				// Unlike the LeaveTrans branches, this one compares AppType exactly even for "CO",
				// so its parameter is bound unconditionally below.
				sb.Append(" AND AppType = ? ");
				sb.Append(pFilter);

				// ORDER BY applies to the whole union, so all branches sort together by start
				// date, which is the request date for adjustments.
				sb.Append(" ORDER BY From_Date ");

				mCmd1.CommandText = sb.ToString();
				// Clearing ensures no leftover values from an earlier use of mCmd1 shift the
				// positional binding.
				mCmd1.Parameters.Clear();
				// OleDb binds ? placeholders by position, not by these @ names. The additions must
				// follow the text's placeholder order exactly: per branch, the employee, two
				// dates, then the optional type.
				mCmd1.Parameters.Add("@Emp_Code1", OleDbType.Integer).Value = pEmpCode;
				mCmd1.Parameters.Add("@FromDate1", OleDbType.Date).Value = pfromDate;
				mCmd1.Parameters.Add("@ToDate1", OleDbType.Date).Value = pfromDate;
				if (plvType != "CO")
				mCmd1.Parameters.Add("@AppType1", OleDbType.VarChar).Value = plvType;
				
				mCmd1.Parameters.Add("@Emp_Code2", OleDbType.Integer).Value = pEmpCode;
				mCmd1.Parameters.Add("@FromDate2", OleDbType.Date).Value = pfromDate;
				mCmd1.Parameters.Add("@ToDate2", OleDbType.Date).Value = ptoDate;
				if (plvType != "CO")
					mCmd1.Parameters.Add("@AppType2", OleDbType.VarChar).Value = plvType;
				
				mCmd1.Parameters.Add("@Emp_Code3", OleDbType.Integer).Value = pEmpCode;
				mCmd1.Parameters.Add("@FromDate3", OleDbType.Date).Value = ptoDate;
				mCmd1.Parameters.Add("@ToDate3", OleDbType.Date).Value = ptoDate;
				if (plvType != "CO")
					mCmd1.Parameters.Add("@AppType3", OleDbType.VarChar).Value = plvType;
				
				mCmd1.Parameters.Add("@Emp_Code4", OleDbType.Integer).Value = pEmpCode;
				mCmd1.Parameters.Add("@FromDate4", OleDbType.Date).Value = pfromDate;
				mCmd1.Parameters.Add("@ToDate4", OleDbType.Date).Value = ptoDate;
				// The type is added here even when plvType is "CO", matching the adjustment
				// branch's unconditional AppType = ?.
				mCmd1.Parameters.Add("@AppType4", OleDbType.VarChar).Value = plvType;

				// The first table of the result is returned; if no DataSet or no table comes back,
				// the fresh empty DataTable is returned instead.
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				if (ds is null == false)
					if (ds.Tables.Count > 0)
						dt = ds.Tables[0];
					

				return dt;
			}
            catch (Exception ex)
            {
				// Every exception is swallowed and turned into null, so callers must read null as
				// failure and an empty table as no rows.
				return null;
			}
		}		
		/// <summary>
		/// Returns the same columns as getLeaveDetailsOld, but picks LeaveTrans rows by
		/// approvedDate and leaves out in-process rows in the first three branches. When
		/// StartMonthOfYr is given, an extra branch adds in-process leaves starting on or after it,
		/// with no upper date bound. Adjustments are chosen by approval date over whole days of the
		/// window.
		/// </summary>
		public DataTable getLeaveDetails(string plvType, int pEmpCode, DateTime pfromDate, DateTime ptoDate, string pFilter, DateTime? StartMonthOfYr)
		{
			try
			{
				DataTable dt=new DataTable();
				WebConnection.SpineGlobal.GetCommand(ref mCmd1); //Create a OLEDBCommand object
				sb = new StringBuilder();
				sb.Clear();
				sb.Append(" SELECT 'Leave' AS Module, FromDate as From_Date, ToDate as To_Date, UserAppType as LeaveType, ");
				sb.Append(" AppDay * SLmode as App_Days, ");
				sb.Append(" CASE AppStatus WHEN 'I' THEN 'In Process' ");
				sb.Append(" WHEN 'O' THEN 'On Hold' ");
				sb.Append(" WHEN 'R' THEN 'Rejected' ");
				sb.Append(" WHEN 'A' THEN 'Approved' ");
				sb.Append(" WHEN 'L' THEN 'Lapsed' ");
				sb.Append(" WHEN 'C' THEN 'Approved/Cancelled' ");
				sb.Append(" END as appstatus, ");
				sb.Append(" ApprovedDate, ");
				sb.Append(" CASE WHEN Remarks Is Null THEN '' ELSE Remarks END ");
				
				switch  (WebConnection.SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.Access:                    
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLAzure:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
						sb.Append(" + ");
						sb.Append(" '<span class=\"lvPrevMonth\"></span>' ");
						sb.Append(" + ");
						sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						sb.Append(" || ");
						sb.Append(" '<span class=\"lvPrevMonth\"></span>' ");
						sb.Append(" || ");
						sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
						break;
				}

				sb.Append(" AS Rmrk, AdminFeedback ");
				sb.Append(" FROM LeaveTrans ");
				sb.Append(" WHERE Emp_Code = ? AND approvedDate < ? AND approvedDate >= ? ");
				// In-process applications are excluded here and in the next two branches; they can
				// appear only through the optional StartMonthOfYr branch.
				sb.Append(" and (AppStatus<>'I') ");
				if (plvType == "CO")
					sb.Append(" AND (AppType = 'CO' OR AppType = 'CO-' OR AppType = 'CO+') ");
				else
				{
					sb.Append(" AND AppType = ? ");
				}
				sb.Append(pFilter);

				sb.Append(" UNION ");
				sb.Append(" SELECT 'Leave' AS Module, FromDate as From_Date, ToDate as To_Date, UserAppType as LeaveType, ");
				sb.Append(" AppDay * SLmode as App_Days, ");
				sb.Append(" CASE AppStatus WHEN 'I' THEN 'In Process' ");
				sb.Append(" WHEN 'O' THEN 'On Hold' ");
				sb.Append(" WHEN 'R' THEN 'Rejected' ");
				sb.Append(" WHEN 'A' THEN 'Approved' ");
				sb.Append(" WHEN 'L' THEN 'Lapsed' ");
				sb.Append(" WHEN 'C' THEN 'Approved/Cancelled' ");
				sb.Append(" END as appstatus, ");
				sb.Append(" ApprovedDate, ");
				sb.Append(" CASE WHEN Remarks Is Null THEN '' ELSE Remarks END ");
				switch  (WebConnection.SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLAzure:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
						sb.Append(" + ");
						sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						sb.Append(" || ");
						sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
						break;
				}
				sb.Append(" AS Rmrk, AdminFeedback ");
				sb.Append(" FROM LeaveTrans ");
				// Second branch: leaves approved between pfromDate and ptoDate. If ptoDate is at
				// midnight, approvals later on that same day fall outside this branch.
				sb.Append(" WHERE Emp_Code = ? AND approvedDate >= ? AND approvedDate <= ? ");
				sb.Append(" and (AppStatus<>'I') ");
				if (plvType == "CO")
					sb.Append(" AND (AppType = 'CO' OR AppType = 'CO-' OR AppType = 'CO+') ");
				else
				{
					sb.Append(" AND AppType = ? ");
				}
				sb.Append(pFilter);

				sb.Append(" UNION ");
				sb.Append(" SELECT 'Leave' AS Module, FromDate as From_Date, ToDate as To_Date, UserAppType as LeaveType, ");
				sb.Append(" AppDay * SLmode as App_Days, ");
				sb.Append(" CASE AppStatus WHEN 'I' THEN 'In Process' ");
				sb.Append(" WHEN 'O' THEN 'On Hold' ");
				sb.Append(" WHEN 'R' THEN 'Rejected' ");
				sb.Append(" WHEN 'A' THEN 'Approved' ");
				sb.Append(" WHEN 'L' THEN 'Lapsed' ");
				sb.Append(" WHEN 'C' THEN 'Approved/Cancelled' ");
				sb.Append(" END as appstatus, ");
				sb.Append(" ApprovedDate, ");
				sb.Append(" CASE WHEN Remarks Is Null THEN '' ELSE Remarks END ");
				switch  (WebConnection.SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLAzure:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
						sb.Append(" + ");
						sb.Append(" '<span class=\"lvNextMonth\"></span>' ");
						sb.Append(" + ");
						sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						sb.Append(" || ");
						sb.Append(" '<span class=\"lvNextMonth\"></span>' ");
						sb.Append(" || ");
						sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
						break;
				}
				sb.Append(" AS Rmrk, AdminFeedback ");
				sb.Append(" FROM LeaveTrans ");
				sb.Append(" WHERE Emp_Code = ? AND approvedDate <= ? AND approvedDate > ? ");
				sb.Append(" and (AppStatus<>'I') ");
				if (plvType == "CO")
					sb.Append(" AND (AppType = 'CO' OR AppType = 'CO-' OR AppType = 'CO+') ");
				else
				{
					sb.Append(" AND AppType = ? ");
				}
				sb.Append(pFilter);

				// This branch exists only when StartMonthOfYr has a value. The same test guards
				// its parameters further down, and both must agree for the positional binding to
				// line up.
				if (StartMonthOfYr != null) {
					sb.Append(" UNION ");
					sb.Append(" SELECT 'Leave' AS Module, FromDate as From_Date, ToDate as To_Date, UserAppType as LeaveType, ");
					sb.Append(" AppDay * SLmode as App_Days, ");
					sb.Append(" CASE AppStatus WHEN 'I' THEN 'In Process' ");
					sb.Append(" WHEN 'O' THEN 'On Hold' ");
					sb.Append(" WHEN 'R' THEN 'Rejected' ");
					sb.Append(" WHEN 'A' THEN 'Approved' ");
					sb.Append(" WHEN 'L' THEN 'Lapsed' ");
					sb.Append(" WHEN 'C' THEN 'Approved/Cancelled' ");
					sb.Append(" END as appstatus, ");
					sb.Append(" ApprovedDate, ");
					sb.Append(" CASE WHEN Remarks Is Null THEN '' ELSE Remarks END ");
					switch  (WebConnection.SpineGlobal.GDatabaseType)
					{
						case (int)WebConnection.SpineGlobal.DatabaseType.Access:
	                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLAzure:
	                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
							sb.Append(" + ");
							sb.Append(" '<span class=\"lvNextMonth\"></span>' ");
							sb.Append(" + ");
							sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
							break;
						case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
							sb.Append(" || ");
							sb.Append(" '<span class=\"lvNextMonth\"></span>' ");
							sb.Append(" || ");
							sb.Append(" CASE WHEN RefTransNo IS NOT NULL THEN '<span class=\"lvCancel\">Cancelled</span>' ELSE '' END ");
							break;
					}
					sb.Append(" AS Rmrk, AdminFeedback ");
					sb.Append(" FROM LeaveTrans ");
					// In-process leaves are chosen by start date alone, from StartMonthOfYr
					// onward, so pending applications starting after ptoDate are listed too,
					// tagged lvNextMonth.
					sb.Append(" WHERE Emp_Code = ? AND fromDate >= ? ");
					sb.Append(" and (AppStatus='I') ");
					if (plvType == "CO")
						sb.Append(" AND (AppType = 'CO' OR AppType = 'CO-' OR AppType = 'CO+') ");
					else
					{
						sb.Append(" AND AppType = ? ");
					}
					sb.Append(pFilter);
				}

				sb.Append(" UNION ");
				sb.Append(" SELECT CASE AdjType WHEN 1 THEN 'Encashment' ELSE 'Adjustment' END ");
				sb.Append(" AS Module, ");
				sb.Append(" RequestDt as From_Date, NULL as To_Date, UserAppType as LeaveType, ");
				sb.Append(" EnchDays as App_Days, ");
				sb.Append(" CASE AppStatus WHEN 'I' THEN 'In Process' ");
				sb.Append(" WHEN 'O' THEN 'On Hold' ");
				sb.Append(" WHEN 'R' THEN 'Rejected' ");
				sb.Append(" WHEN 'A' THEN 'Approved' ");
				sb.Append(" WHEN 'L' THEN 'Lapsed' ");
				sb.Append(" WHEN 'C' THEN 'Approved/Cancelled' ");
				sb.Append(" END as appstatus, ");
				sb.Append(" Appr_Date AS ApprovedDate, ");
				sb.Append(" Remark AS Rmrk, Appr_Remark AS AdminFeedback ");
				sb.Append(" FROM LeaveAdjTrans ");
				// Adjustments are picked here by approval date instead of request date, bounded by
				// the whole-day values built for @FromDate4 and @ToDate4.
				sb.Append(" WHERE Emp_Code = ? AND appr_date >= ? AND appr_date <= ? ");
				sb.Append(" AND AppType = ? ");
				sb.Append(pFilter);

				sb.Append(" ORDER BY From_Date ");

				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@Emp_Code1", OleDbType.Integer).Value = pEmpCode;
				mCmd1.Parameters.Add("@FromDate1", OleDbType.Date).Value = pfromDate;
				mCmd1.Parameters.Add("@ToDate1", OleDbType.Date).Value = pfromDate;
				if (plvType != "CO")
				mCmd1.Parameters.Add("@AppType1", OleDbType.VarChar).Value = plvType;
				
				mCmd1.Parameters.Add("@Emp_Code2", OleDbType.Integer).Value = pEmpCode;
				mCmd1.Parameters.Add("@FromDate2", OleDbType.Date).Value = pfromDate;
				mCmd1.Parameters.Add("@ToDate2", OleDbType.Date).Value = ptoDate;
				if (plvType != "CO")
					mCmd1.Parameters.Add("@AppType2", OleDbType.VarChar).Value = plvType;
				
				mCmd1.Parameters.Add("@Emp_Code3", OleDbType.Integer).Value = pEmpCode;
				mCmd1.Parameters.Add("@FromDate3", OleDbType.Date).Value = ptoDate;
				mCmd1.Parameters.Add("@ToDate3", OleDbType.Date).Value = ptoDate;
				if (plvType != "CO")
					mCmd1.Parameters.Add("@AppType3", OleDbType.VarChar).Value = plvType;

				// These parameters sit between the third branch's and the adjustment branch's
				// because the optional SELECT sits between them in the text.
				if (StartMonthOfYr != null) {
					mCmd1.Parameters.Add("@Emp_CodeI", OleDbType.Integer).Value = pEmpCode;
					// Convert.ToDateTime unwraps the nullable, which always has a value inside
					// this block.
					mCmd1.Parameters.Add("@FromDateI", OleDbType.Date).Value = Convert.ToDateTime(StartMonthOfYr);
					if (plvType != "CO")
						mCmd1.Parameters.Add("@AppTypeI", OleDbType.VarChar).Value = plvType;
				}

				mCmd1.Parameters.Add("@Emp_Code4", OleDbType.Integer).Value = pEmpCode;
				// Widens the window to whole days. The VB conversion writes a midnight date as the
				// date alone, so appending a time and parsing it back gives 31 Mar 23:59:59 for a
				// ptoDate of 31 Mar. Approvals made during that last day are then included. This
				// holds for inputs at midnight.
				mCmd1.Parameters.Add("@FromDate4", OleDbType.Date).Value = Convert.ToDateTime(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(pfromDate) + " 00:00:00");
				mCmd1.Parameters.Add("@ToDate4", OleDbType.Date).Value = Convert.ToDateTime(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ptoDate) + " 23:59:59");
				mCmd1.Parameters.Add("@AppType4", OleDbType.VarChar).Value = plvType;

				DataSet ds = new DataSet();
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				if (ds is null == false)
					if (ds.Tables.Count > 0)
						dt = ds.Tables[0];
					

				return dt;
			}
            catch (Exception ex)
            {
				// Failures here also come back as null rather than an exception.
				return null;
			}
		}		

	}//End Class
} //End Namespace
