/*
 * Loads and updates the data behind an employee's home page: reminders for licences and passports
 * that will expire soon, per-employee calendar feeds (attendance, actual punches, interviews,
 * training, visitors, travel, asset bookings), notification alerts, and policy-document
 * acceptance. Most query methods follow one pattern. Each takes the command mCmd1 through
 * SpineGlobal.GetCommand, rebuilds the instance field sb with SQL that uses positional ?
 * placeholders, adds OleDb parameters in the same order as those placeholders, appends any caller
 * filter, and runs the text through objDB.ExecDataSet. Because mCmd1 and sb are instance fields
 * that each call reassigns, every call overwrites what the previous one left there. Failures are
 * caught inside each method: DataSet methods store the exception in GlobalFunctions.gException and
 * return null, bool methods return false, and the reminder method returns whatever it had
 * gathered.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web.UI;
using HRUserSetup;
using SpineCommon;
using SpineDBCommon.Interface;
using WebConnection;
using SpineEssData;
using System.Data.Common;

namespace BridaFen
{
    public partial class HomePageComp
    {
        /// <summary>
        /// Builds a Hashtable of HTML reminder messages for one employee. Key "D" holds the
        /// driving-licence message and key "P" the passport message. A key is present only when
        /// today falls inside the reminder window before that document's expiry. The window length
        /// comes from the web user setup, and the expiry dates come from the employee's personal
        /// details. An empty table means no reminder is due or no expiry date is stored.
        /// </summary>
        public Hashtable ExpiryDateReminder(int mEmpCode)
        {
            int i1 = 0;

            DateTime? licensexpirationdate = new DateTime?();
            DateTime? passportexpirationdate = new DateTime?();

            StringBuilder sb = new StringBuilder();
            Hashtable ht = new Hashtable();
            try
            {
                EmpPersonalDetail objPD = new EmpPersonalDetail(mProvider);
                PayslipUserSetUp objPS = new PayslipUserSetUp(mProvider);
                objPS.GetOtherWebUserSetup();

                // The setting is negated so that AddDays moves backwards. With ExpDateRemindBefore
                // = 30, i1 = -30, so the window opens 30 days before the expiry date.
                i1 = objPS.ExpDateRemindBefore * -1;

                // The personal details must be filled before LicexpDate, PPExpirydate and the
                // document numbers are read below.
                objPD.CallFill_PersonalDetail(mEmpCode);


                // A missing expiry date skips the licence check completely, so no "D" entry is
                // added.
                if (objPD.LicexpDate != null)
                {
                    licensexpirationdate = Convert.ToDateTime(objPD.LicexpDate).AddDays(i1);
                    // The reminder shows from the window start up to and including the expiry
                    // date. With an expiry on day D and a 30-day setting, it appears from D-30
                    // through D and disappears the day after expiry.
                    if ((DateTime.Today.Date >= licensexpirationdate) && (DateTime.Today <= Convert.ToDateTime(objPD.LicexpDate)))
                    {
                        // Each key is added at most once per call, so Hashtable.Add cannot meet a
                        // duplicate here. The document number and the formatted date are wrapped
                        // in <b> tags, which the page renders as HTML.
                        ht.Add("D", "Your Licence No. <b>" + objPD.DrvlicenseNo + "</b> expires on <b>" + GlobalFunctions.FormatDate(Convert.ToDateTime(objPD.LicexpDate), 6) + "</b>");
                    }
                }

                if (objPD.PPExpirydate != null)
                {
                    // Same window rule as the licence: the window starts at the passport expiry
                    // date shifted back by the reminder days.
                    passportexpirationdate = Convert.ToDateTime(objPD.PPExpirydate).AddDays(i1);
                    if ((DateTime.Today.Date >= passportexpirationdate) && (DateTime.Today <= Convert.ToDateTime(objPD.PPExpirydate)))
                    {
                        ht.Add("P", "Your Passport No. <b>" + objPD.Passportno + "</b> expires on <b>" + GlobalFunctions.FormatDate(Convert.ToDateTime(objPD.PPExpirydate), 6) + "</b>");
                    }
                }

                return ht;
            }
            catch
            {
                // An exception part-way through returns the entries added so far. A failure after
                // the licence check can therefore leave "D" present without "P".
                return ht;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Reads daily attendance rows from DailyAtten for an optional employee and date range.
        /// Each row is joined to the employee and to up to two attendance-type descriptions and
        /// colours, and rows are ordered by date. It runs the same query as
        /// DailyAttendenceDashboard with the table fixed to DailyAtten.
        /// </summary>
        public DataSet DailyAttendenceDashboard_Old(int mEmpCode, string mFromDate, string mToDate, string mFilterCond)
        {

            DataSet ds = new DataSet();

            SpineGlobal.GetCommand(ref mCmd1);

            sb = new StringBuilder();
            try
            {

                // Parameters are cleared first because mCmd1 is shared and may still hold
                // parameters from an earlier query.
                mCmd1.Parameters.Clear();

                sb.Append(" SELECT DailyAtten.emp_code, emp_t_code, emp_name, ");
                sb.Append(" Dt, InTime, OutTime, ShiftInTime, ShiftOutTime, UDAType1, ");
                sb.Append(" Portion, UDAType2, LateMark, DAType1,DAType2, TotHrs, LateHrs, OtHrs, InLateMark, OutLateMark, LateMark, ");
                sb.Append(" AttenTypeMaster1.TypeDesc \"TypeDesc1\", AttenTypeMaster1.ColourValue \"ColourValue1\", ");
                sb.Append(" AttenTypeMaster1.UserAttenType \"UserAttenType1\", ");
                sb.Append(" AttenTypeMaster2.TypeDesc \"TypeDesc2\", AttenTypeMaster2.ColourValue \"ColourValue2\", ");
                sb.Append(" AttenTypeMaster2.UserAttenType \"UserAttenType2\" ");
                sb.Append(" FROM DailyAtten INNER JOIN Empinfo ");
                sb.Append(" ON DailyAtten.emp_code = Empinfo.emp_code ");
                sb.Append(" LEFT JOIN AttenTypeMaster AttenTypeMaster1 ");
                sb.Append(" ON DailyAtten.UDAType1 = AttenTypeMaster1.UserAttenType ");
                sb.Append(" LEFT JOIN AttenTypeMaster AttenTypeMaster2 ");
                sb.Append(" ON DailyAtten.UDAType2 = AttenTypeMaster2.UserAttenType ");
                // The always-true condition lets every optional filter below start with AND,
                // whichever filters are present.
                sb.Append(" WHERE 1 =1 ");

                // The date range is applied only when both bounds are non-empty. A single bound is
                // ignored, not applied on its own. Each string is parsed with Convert.ToDateTime,
                // and text that cannot be parsed throws and ends in the catch.
                if (mFromDate != "" && mToDate != "")
                {
                    sb.Append(" AND DailyAtten.dt >= ? AND DailyAtten.dt <= ? ");
                    mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@ToDt", OleDbType.DBDate);

                    mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(mFromDate);
                    mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(mToDate);

                }
                // An employee code of 0 means no employee filter, so attendance for every employee
                // in the range is returned.
                if (mEmpCode != 0)
                {
                    sb.Append(" AND DailyAtten.emp_code = ? ");
                    mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                    mCmd1.Parameters["@Empcode"].Value = mEmpCode;
                }

                // The caller's filter is appended verbatim after the generated conditions. It must
                // therefore begin with its own connector, such as " AND ", to form valid SQL.
                if (mFilterCond != "")
                {
                    sb.Append(mFilterCond);
                }
                sb.Append(" ORDER BY Dt ASC ");
                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;

            }
            catch (Exception ex)
            {
                // The exception is kept in the shared GlobalFunctions.gException, and callers
                // receive null rather than an empty DataSet.
                GlobalFunctions.gException = ex;
                ds = null;
                return null;
            }

        }

        /// <summary>
        /// Returns daily attendance with the same columns, filters and ordering as the DailyAtten
        /// query above, but the source table can be switched. Passing IsCallForArchive = true reads
        /// DailyAttenArchiveList instead. The table name is spliced into every column reference and
        /// join condition, so both tables must share the same column names.
        /// </summary>
        public DataSet DailyAttendenceDashboard(int mEmpCode, string mFromDate, string mToDate, string mFilterCond, bool IsCallForArchive = false)
        {

            DataSet ds = new DataSet();

            SpineGlobal.GetCommand(ref mCmd1);

            // The table name is chosen in code from two fixed values, and the caller only picks
            // between them with the flag.
            string TableName = "DailyAtten";

            if (IsCallForArchive)
            {
                TableName = "DailyAttenArchiveList";
            }

            sb = new StringBuilder();
            try
            {

                mCmd1.Parameters.Clear();

                sb.Append(" SELECT " + TableName + ".emp_code, emp_t_code, emp_name, ");
                sb.Append(" Dt, InTime, OutTime, ShiftInTime, ShiftOutTime, UDAType1, ");
                sb.Append(" Portion, UDAType2, LateMark, DAType1,DAType2, TotHrs, LateHrs, OtHrs, InLateMark, OutLateMark, LateMark, ");
                sb.Append(" AttenTypeMaster1.TypeDesc \"TypeDesc1\", AttenTypeMaster1.ColourValue \"ColourValue1\", ");
                sb.Append(" AttenTypeMaster1.UserAttenType \"UserAttenType1\", ");
                sb.Append(" AttenTypeMaster2.TypeDesc \"TypeDesc2\", AttenTypeMaster2.ColourValue \"ColourValue2\", ");
                sb.Append(" AttenTypeMaster2.UserAttenType \"UserAttenType2\" ");
                sb.Append(" FROM " + TableName + " INNER JOIN Empinfo ");
                sb.Append(" ON " + TableName + ".emp_code = Empinfo.emp_code ");
                // LEFT JOINs keep attendance days whose UDAType1 or UDAType2 has no matching
                // AttenTypeMaster row. For such days the description, colour and type columns come
                // back as NULL.
                sb.Append(" LEFT JOIN AttenTypeMaster AttenTypeMaster1 ");
                sb.Append(" ON " + TableName + ".UDAType1 = AttenTypeMaster1.UserAttenType ");
                sb.Append(" LEFT JOIN AttenTypeMaster AttenTypeMaster2 ");
                sb.Append(" ON " + TableName + ".UDAType2 = AttenTypeMaster2.UserAttenType ");
                sb.Append(" WHERE 1 =1 ");

                if (mFromDate != "" && mToDate != "")
                {
                    // Both bounds are inclusive, and parameters are added in the order of the ?
                    // marks, first the from-date and then the to-date.
                    sb.Append(" AND " + TableName + ".dt >= ? AND " + TableName + ".dt <= ? ");
                    mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@ToDt", OleDbType.DBDate);

                    mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(mFromDate);
                    mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(mToDate);

                }
                // With mEmpCode = 0 this condition and its parameter are both skipped. The
                // placeholders and parameters therefore stay in step whichever filters apply.
                if (mEmpCode != 0)
                {
                    sb.Append(" AND " + TableName + ".emp_code = ? ");
                    mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                    mCmd1.Parameters["@Empcode"].Value = mEmpCode;
                }

                if (mFilterCond != "")
                {
                    sb.Append(mFilterCond);
                }
                // The ORDER BY comes after the caller's filter, so the filter cannot contain its
                // own ORDER BY.
                sb.Append(" ORDER BY Dt ASC ");
                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;

            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                ds = null;
                return null;
            }

        }

        /// <summary>
        /// Returns each attendance day's actual in and out times together with the shift code for
        /// one employee. The rows are selected by shift start time inside a date range. The
        /// employee code and both dates are required here, unlike in the dashboard queries.
        /// </summary>
        public DataSet getActualInOutCalendar(int mEmpCode, string mFromDate, string mToDate, string mFilterCond)
        {

            DataSet ds = new DataSet();

            SpineGlobal.GetCommand(ref mCmd1);

            sb = new StringBuilder();
            try
            {

                mCmd1.Parameters.Clear();


                sb.Append(" SELECT DailyAtten.Dt, DailyAtten.InTime, DailyAtten.OutTime, ShiftCode  ");
                sb.Append(" FROM DailyAtten INNER JOIN Shifts ");
                sb.Append(" ON Shifts.shiftid = DailyAtten.shiftId ");
                // The range is tested on ShiftInTime, a date-time, rather than on Dt. That is why
                // the bounds below are widened to whole days.
                sb.Append(" WHERE emp_code = ? AND ShiftInTime >= ? AND ShiftInTime <= ? ");

                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                // OleDbType.Date keeps the time of day, which the 23:59:59 upper bound needs. The
                // dashboard queries use DBDate, which holds only the date.
                mCmd1.Parameters.Add("@FromDt", OleDbType.Date);
                mCmd1.Parameters.Add("@ToDt", OleDbType.Date);

                mCmd1.Parameters["@Empcode"].Value = mEmpCode;
                mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(mFromDate).AddHours(00).AddMinutes(00).AddSeconds(00);
                // The upper bound becomes the last second of the to-date. A shift starting at
                // 20:00 on that day is therefore still included, whereas a bare midnight bound
                // would drop it. The AddHours(00) and similar calls on the from-date leave it at
                // midnight.
                mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(mToDate).AddHours(23).AddMinutes(59).AddSeconds(59);


                // The filter is appended after the three fixed conditions with no ORDER BY, so row
                // order is whatever the database returns.
                if (mFilterCond != "")
                {
                    sb.Append(mFilterCond);
                }

                mCmd1.CommandText = sb.ToString();

                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                ds = null;
                return null;
            }

        }

        /// <summary>
        /// Lists the interview rounds assigned to one employee as interviewer within a date range.
        /// Each row carries the vacancy's job heading aliased as title, the round date aliased as
        /// dt, and the round time.
        /// </summary>
        public DataSet getInterviewerSchedule(int mEmpCode, string mFromDate, string mToDate, string mFilterCond)
        {

            DataSet ds = new DataSet();

            SpineGlobal.GetCommand(ref mCmd1);

            sb = new StringBuilder();
            try
            {

                mCmd1.Parameters.Clear();

                sb.Append(" Select VacancyMaster.jobhead as title, InterviewRoundTrans.RoundDt as dt , InterviewRoundTrans.Roundtime ");
                sb.Append(" From InterviewRoundTrans Inner Join  InterviewMaster  ");
                // All joins are inner, so a round is returned only if its interview, the vacancy
                // and the panel category all exist.
                sb.Append(" On InterviewMaster.InterviewID =InterviewRoundTrans.InterviewID Inner Join VacancyMaster ");
                sb.Append(" On VacancyMaster.VacancyId =InterviewMaster.VacancyId Inner Join InterviewPanelCategory ");
                sb.Append(" On InterviewRoundTrans.PanelCatID=InterviewPanelCategory.PanelCatID ");
                // Both date bounds are inclusive and are compared with RoundDt, and the parameter
                // order follows the three ? marks.
                sb.Append(" Where InterviewRoundTrans.Emp_Code=? and InterviewRoundTrans.RoundDt >= ? and InterviewRoundTrans.RoundDt <=? ");

                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDt", OleDbType.DBDate);

                mCmd1.Parameters["@Empcode"].Value = mEmpCode;
                mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(mFromDate);
                mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(mToDate);

                if (mFilterCond != "")
                {
                    sb.Append(mFilterCond);
                }

                mCmd1.CommandText = sb.ToString();

                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                ds = null;
                return null;
            }

        }


        /// <summary>
        /// Lists the trainings one employee takes part in that touch a date range. Cancelled or
        /// excluded statuses 'N' and 'D' are skipped, and only TT_WILLING values 1 or 3 count.
        /// </summary>
        public DataSet getTrainingSchedule(int mEmpCode, string mFromDate, string mToDate, string mFilterCond)
        {

            DataSet ds = new DataSet();

            SpineGlobal.GetCommand(ref mCmd1);

            sb = new StringBuilder();
            try
            {

                mCmd1.Parameters.Clear();

                sb.Append(" SELECT TR_NAME, tr_startdate, TR_ENDDATE ,TRAININGMAST.TR_TIMING ");
                sb.Append(" FROM TRAININGMAST INNER JOIN TRAININGTRANS ");
                sb.Append(" ON TRAININGMAST.TR_ID = TRAININGTRANS.TT_TR_ID ");
                sb.Append(" WHERE TRAININGMAST.TR_STATUS NOT IN ('N','D') ");
                sb.Append(" AND ( TT_WILLING=1  Or TT_WILLING=3 ) ");
                sb.Append(" AND TRAININGTRANS.EMP_CODE = ? AND  ");
                // A training matches when its start date or its end date lies within the range.
                // The parentheses group the two OR branches so that the employee condition applies
                // to both.
                sb.Append(" (TRAININGMAST.TR_STARTDATE >= ? AND  TRAININGMAST.TR_STARTDATE <=?  ");
                sb.Append(" OR TRAININGMAST.TR_ENDDATE >= ?  AND TRAININGMAST.TR_ENDDATE <=? ) ");

                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDt", OleDbType.DBDate);
                // Positional placeholders cannot reuse a value, so the same from- and to-dates are
                // bound a second time for the end-date test.
                mCmd1.Parameters.Add("@FromDt2", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDt2", OleDbType.DBDate);

                mCmd1.Parameters["@Empcode"].Value = mEmpCode;
                mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(mFromDate);
                mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(mToDate);
                mCmd1.Parameters["@FromDt2"].Value = Convert.ToDateTime(mFromDate);
                mCmd1.Parameters["@ToDt2"].Value = Convert.ToDateTime(mToDate);

                if (mFilterCond != "")
                {
                    sb.Append(mFilterCond);
                }

                mCmd1.CommandText = sb.ToString();

                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                ds = null;
                return null;
            }

        }

        /// <summary>
        /// Lists the visitors expected by one employee within an inclusive date range. ExpectedDt
        /// is returned aliased as dt next to the time, visitor name and purpose.
        /// </summary>
        public DataSet getVisitorSchedule(int mEmpCode, string mFromDate, string mToDate, string mFilterCond)
        {

            DataSet ds = new DataSet();

            SpineGlobal.GetCommand(ref mCmd1);

            sb = new StringBuilder();
            try
            {

                mCmd1.Parameters.Clear();

                sb.Append(" Select ExpectedDt as dt, ExpectedTime,VisiterName,VisitPurpose  ");
                sb.Append(" from visiterlog ");
                sb.Append(" Where Emp_code=? and ExpectedDt >= ? and ExpectedDt <=? ");


                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDt", OleDbType.DBDate);


                mCmd1.Parameters["@Empcode"].Value = mEmpCode;
                mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(mFromDate);
                mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(mToDate);


                if (mFilterCond != "")
                {
                    sb.Append(mFilterCond);
                }

                mCmd1.CommandText = sb.ToString();

                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                ds = null;
                return null;
            }

        }


        /// <summary>
        /// Lists one employee's approved, non-cancelled travel requests that start or end within
        /// the range, ordered by start date. The origin and destination city ids are resolved to
        /// names.
        /// </summary>
        public DataSet getTravelSchedule(int mEmpCode, string mFromDate, string mToDate, string mFilterCond)
        {

            DataSet ds = new DataSet();

            SpineGlobal.GetCommand(ref mCmd1);

            sb = new StringBuilder();
            try
            {
                mCmd1.Parameters.Clear();

                sb.Append(" SELECT emp_code, FromDate, ToDate,  ");
                // Scalar subqueries resolve each city id to its name. An id with no matching city
                // yields NULL for that name column.
                sb.Append(" (select CityName from ExpenseCityMaster where CityID=TravelReq.FromCityID) FromCityName, ");
                sb.Append(" (select CityName from ExpenseCityMaster where CityID=TravelReq.CityID) ToCityName ");
                sb.Append(" , TravelPurpose  ");
                // The inner join on the destination CityID drops requests whose destination city
                // is missing from ExpenseCityMaster.
                sb.Append(" FROM TravelReq INNER JOIN ExpenseCityMaster ON TravelReq.CityID= ExpenseCityMaster.CityID ");
                sb.Append(" WHERE emp_code=? AND ( FromDate >= ? AND FromDate <= ? OR ToDate >= ? AND ToDate <= ? )  ");
                // IsCancel <> 1 alone would reject rows where IsCancel is NULL, because comparing
                // with NULL is never true. The IS NULL branch keeps those rows as not cancelled.
                sb.Append(" AND AppStatus='A' and (IsCancel <> 1 or IsCancel is null) ");
                sb.Append(" Order By FromDate ");

                // Five values are bound in placeholder order: the employee, then the start-date
                // range, then the same range again for the end date.
                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDt", OleDbType.DBDate);

                mCmd1.Parameters.Add("@FromDt1", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDt1", OleDbType.DBDate);


                mCmd1.Parameters["@Empcode"].Value = mEmpCode;
                mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(mFromDate);
                mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(mToDate);
                mCmd1.Parameters["@FromDt1"].Value = Convert.ToDateTime(mFromDate);
                mCmd1.Parameters["@ToDt1"].Value = Convert.ToDateTime(mToDate);

                if (mFilterCond != "")
                {
                    sb.Append(mFilterCond);
                }

                mCmd1.CommandText = sb.ToString();

                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                ds = null;
                return null;
            }

        }

        /// <summary>
        /// Lists the approved asset bookings of one employee within an inclusive booking-date
        /// range, with the asset name and the slot's period mode and times.
        /// </summary>
        public DataSet getAssetSchedule(int mEmpCode, string mFromDate, string mToDate, string mFilterCond)
        {

            DataSet ds = new DataSet();

            SpineGlobal.GetCommand(ref mCmd1);

            sb = new StringBuilder();
            try
            {
                mCmd1.Parameters.Clear();

                // DISTINCT collapses duplicate rows that the chain of joins could repeat for the
                // same booking slot.
                sb.Append(" SELECT DISTINCT Empinfo.emp_code,BK_AssetsMaster.BK_AssetsName,BK_AssetsAvailability.bk_date, ");
                sb.Append(" BK_AssetsSlots.BK_PeriodTypeMode,BK_AssetsSlots.BK_FromTime,BK_AssetsSlots.BK_ToTime ");
                sb.Append(" FROM BK_AssetsAvailability ");
                sb.Append(" INNER JOIN BK_AssetsSlots on BK_AssetsSlots.BK_AssetsSlotId = BK_AssetsAvailability.BK_AssetsSlotId  ");
                sb.Append(" INNER JOIN BK_AssetsMaster on BK_AssetsMaster.BK_AssetsId = BK_AssetsSlots.BK_AssetsId  ");
                // The category and category-head joins add no columns. They still drop any booking
                // whose asset has no category or category head.
                sb.Append(" INNER JOIN BK_AssetsCategory on BK_AssetsCategory.AssetsCategoryId = BK_AssetsMaster.AssetsCategoryId  ");
                sb.Append(" INNER JOIN BK_AssetsCategoryHead on BK_AssetsCategoryHead.AssetsCategoryHeadId = BK_AssetsCategory.AssetsCategoryHeadId  ");
                sb.Append(" INNER JOIN empinfo on empinfo.emp_code = BK_AssetsAvailability.BK_emp_code  ");
                // Only bookings with approve status 'A' are returned, and the employee filter is
                // on the booking's employee, not on the joined EmpInfo row.
                sb.Append(" WHERE BK_AssetsAvailability.Bk_ApproveStatus = 'A' AND BK_AssetsAvailability.BK_emp_code = ?  ");
                sb.Append(" AND BK_AssetsAvailability.bk_date >= ? AND BK_AssetsAvailability.bk_date <= ? ");

                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDt", OleDbType.DBDate);

                mCmd1.Parameters["@Empcode"].Value = mEmpCode;
                mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(mFromDate);
                mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(mToDate);


                if (mFilterCond != "")
                {
                    sb.Append(mFilterCond);
                }

                mCmd1.CommandText = sb.ToString();

                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                ds = null;
                return null;
            }

        }


        /// <summary>
        /// Returns unviewed notifications, newest first. The list is for one approving employee, or
        /// for everyone when mEmpCode is 0. Notification kinds switched off in the web notification
        /// setup are filtered out.
        /// </summary>
        public DataSet GetAlerts(int mEmpCode)
        {

            DataSet ds = new DataSet();

            SpineGlobal.GetCommand(ref mCmd1);

            sb = new StringBuilder();
            try
            {

                WebSetUp objWS = new WebSetUp();
                // The setup must be loaded before its flags are read. Each flag disables its kind
                // unless it equals exactly "1".
                objWS.ReturnNotificationSetup();

                string mFilterCond = "";
                StringBuilder strWhere = new StringBuilder();
                strWhere.Clear();
                // Example: if BranchTransNoti is "0" and every other flag is "1", the filter
                // becomes " And OnAction != 'BRANCH TRANSFER' " and every other kind is kept.
                if (objWS.GradeTransNoti != "1") { strWhere.Append(" And OnAction != 'GRADE TRANSFER' "); }
                if (objWS.BranchTransNoti != "1") { strWhere.Append(" And OnAction != 'BRANCH TRANSFER' "); }
                if (objWS.DeptTransNoti != "1") { strWhere.Append(" And OnAction != 'DEPARTMENT TRANSFER' "); }
                // A disabled division or group setting excludes two OnAction spellings each, so
                // both stored forms are hidden.
                if (objWS.DivisionTransNoti != "1") { strWhere.Append(" And OnAction != 'DivisionTransfer' And OnAction != 'DIVISION TRANSFER' "); }
                if (objWS.GroupTransNoti != "1") { strWhere.Append(" And OnAction != 'GROUP TRANSFER' And OnAction != 'PROJECT TRANSFER' "); }
                if (objWS.CategoryTransNoti != "1") { strWhere.Append(" And OnAction != 'CATEGORY TRANSFER' "); }
                if (objWS.DesigTransNoti != "1") { strWhere.Append(" And OnAction != 'DESIGNATION TRANSFER' "); }
                if (objWS.UnitTransNoti != "1") { strWhere.Append(" And OnAction != 'UNIT TRANSFER' "); }
                // Once any exclusion is active, rows whose OnAction is NULL also drop out, because
                // != against NULL is never true.
                if (objWS.EmpStatusNoti != "1") { strWhere.Append(" And OnAction != 'RESIGN' "); }

                mFilterCond = strWhere.ToString();

                sb.Append(" Select NoteId, Apr_Emp_code, OnAction, AlertNote, ");
                sb.Append(" IsViewed, AddedDate, ViewedDate, smsflag, ");
                sb.Append(" EntryFrom, Ipadd, UserId from NotificationMast ");
                sb.Append(" Where IsViewed=0 ");


                mCmd1.Parameters.Clear();

                // The employee parameter is the only placeholder in this query. The exclusion text
                // carries literals only, so appending it after this condition keeps the
                // placeholders and parameters aligned.
                if (mEmpCode != 0)
                {
                    sb.Append(" And Apr_Emp_code = ? ");
                    mCmd1.Parameters.Add("@Apr_Emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@Apr_Emp_code"].Value = mEmpCode;
                }

                if (mFilterCond != "")
                {
                    sb.Append(mFilterCond);
                }

                sb.Append(" ORDER BY AddedDate DESC ");

                mCmd1.CommandText = sb.ToString();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;

            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                ds = null;
                return null;
            }

        }

        /// <summary>
        /// Marks one notification as viewed, stamping ViewedDate with
        /// GlobalFunctions.getDateTimeNow(). It returns true whenever the update runs without an
        /// exception, even if no row has that NoteId, because the affected count is not checked.
        /// </summary>
        public bool UpdateViewAlert(int notiId)
        {

            OleDbCommand cmd = null;

            try
            {
                Page page = new Page();

                // A local command is used here instead of the shared mCmd1.
                SpineGlobal.GetCommand(ref cmd);

                StringBuilder strUpdNoti = new StringBuilder();

                strUpdNoti.Append(" Update NotificationMast set IsViewed=?, ViewedDate=? ");
                strUpdNoti.Append(" Where NoteId=? ");

                cmd.CommandText = strUpdNoti.ToString();

                cmd.Parameters.Clear();

                // Parameters are added in the same order as the ? marks: IsViewed, ViewedDate,
                // then NoteId.
                cmd.Parameters.Add("@IsViewed", OleDbType.TinyInt);
                cmd.Parameters.Add("@ViewedDate", OleDbType.DBTimeStamp);
                cmd.Parameters.Add("@NoteId", OleDbType.Integer);

                cmd.Parameters["@IsViewed"].Value = 1;
                cmd.Parameters["@ViewedDate"].Value = GlobalFunctions.getDateTimeNow();
                cmd.Parameters["@NoteId"].Value = notiId;

                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Records that the signed-in employee accepted a policy document, at most once per
        /// employee and document. An existing acceptance makes it skip the insert and still return
        /// true, and it returns false only when an exception occurs.
        /// </summary>
        public bool savePolicyDocAcceptance(int docId)
        {

            OleDbCommand cmd = null;
            DataSet ds = new DataSet();
            try
            {
                Page page = new Page();

                SpineGlobal.GetCommand(ref cmd);

                StringBuilder strSelCheck = new StringBuilder();
                strSelCheck.Clear();
                strSelCheck.Append(" Select Emp_Code From	PolicyDocAcceptance ");
                strSelCheck.Append(" Where	docId = ? And Emp_Code = ?  ");
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@docId", OleDbType.Integer);
                cmd.Parameters.Add("@Emp_Code", OleDbType.Integer);
                cmd.Parameters["@docId"].Value = docId;
                // The employee code comes from the session key "EmpCode". Convert.ToInt32 turns a
                // null session value into 0.
                cmd.Parameters["@Emp_Code"].Value = Convert.ToInt32(page.Session["EmpCode"]);
                cmd.CommandText = strSelCheck.ToString();

                ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);

                // No row means this employee has not accepted this document yet, so an acceptance
                // row is inserted. Otherwise nothing is written.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    strSelCheck.Clear();
                    strSelCheck.Append(" Insert into PolicyDocAcceptance(srno,Emp_code,docId,ipaddress,AccDatetime) values(?,?,?,?,?) ");
                    cmd.CommandText = strSelCheck.ToString();
                    // The same command is reused for the insert. Its parameters are cleared
                    // because the select's two placeholders differ from the insert's five.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@srno", OleDbType.Integer);
                    cmd.Parameters.Add("@Emp_code", OleDbType.Integer);
                    cmd.Parameters.Add("@docId", OleDbType.Integer);
                    cmd.Parameters.Add("@ipaddress", OleDbType.VarChar);
                    cmd.Parameters.Add("@AccDatetime", OleDbType.DBTimeStamp);
                    // The row number comes from DbCommon.GetMaxID on the srno column, computed
                    // just before the insert.
                    cmd.Parameters["@srno"].Value = DbCommon.GetMaxID("PolicyDocAcceptance", "srno", mProvider);
                    cmd.Parameters["@Emp_code"].Value = Convert.ToInt32(page.Session["EmpCode"]);
                    cmd.Parameters["@docId"].Value = docId;
                    // The client address as reported by the current request is stored with the
                    // acceptance time.
                    cmd.Parameters["@ipaddress"].Value = System.Web.HttpContext.Current.Request.UserHostAddress;
                    cmd.Parameters["@AccDatetime"].Value = GlobalFunctions.getDateTimeNow();

                    objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                }

                return true;
            }
            catch (Exception )
            {
                return false;
            }

        }

        /// <summary>
        /// Returns every employee's notifications that are not yet emailed and not yet viewed and
        /// were added within the last three calendar days, each with the employee's name and email.
        /// </summary>
        public DataSet GetAlertsListForEmail()
        {

            DataSet ds = new DataSet();
            

            SpineGlobal.GetCommand(ref mCmd1);

            // The window runs from midnight two days back to 23:59:59 today. A run at any hour
            // today covers the day before yesterday, yesterday and all of today.
            DateTime fromDate = DateTime.Today.AddDays(-2);
            DateTime toDate = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, DateTime.Now.Date.Day,23,59,59);

            sb = new StringBuilder();
            try
            {

                StringBuilder strWhere = new StringBuilder();
                strWhere.Clear();

                sb.Append(" Select	EmpInfo.Emp_Code, EmpInfo.Emp_Name , Email, OnAction,AlertNote, AddedDate From	NotificationMast ");
                sb.Append(" Inner Join EmpInfo On EmpInfo.Emp_Code = NotificationMast.Apr_Emp_Code ");
                // Both flags must be 0. Rows already emailed or already viewed are left out.
                sb.Append(" Where	EmailFlag = 0 And IsViewed = 0 And AddedDate >= ? And AddedDate <= ? ");

                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@FromDate", OleDbType.DBTimeStamp);
                mCmd1.Parameters["@FromDate"].Value = fromDate;
                mCmd1.Parameters.Add("@ToDate", OleDbType.DBTimeStamp);
                mCmd1.Parameters["@ToDate"].Value = toDate;

                // Grouping on every selected column collapses identical notification rows into
                // one, so duplicates are not emailed twice.
                sb.Append(" Group By EmpInfo.Emp_Code, EmpInfo.Emp_Name , Email, OnAction,AlertNote, AddedDate ");

                mCmd1.CommandText = sb.ToString();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;

            }
            catch (Exception ex)
            {
                // The exception is stored in GlobalFunctions.gException, and null is returned
                // rather than an empty DataSet.
                GlobalFunctions.gException = ex;
                ds = null;
                return null;
            }

        }
    }
}
