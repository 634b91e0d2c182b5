/*
 * Checks whether a requested leave period for one employee collides with leave already stored in
 * the LeaveTrans table, and returns true only when no collision is found. The requested span,
 * half-day values, employee, current transaction and application type all come from instance
 * fields. Every query reuses the shared builder sb and command mCmd1, and runs through objDB with
 * positional ? parameters. A first query checks records with status 'I' or unreferenced 'A',
 * comparing half-day values row by row. Only if that finds nothing, a second pass loads status 'C'
 * records, looks up the 'I' or 'A' record pointing back to each through RefTransNo, and tests the
 * request against the span that remains, stored in extra "Actual" columns.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using WebConnection;
using SpineCommon;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Data.Common;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// Returns true when the request is free of collisions. It returns false both when a
        /// collision is found and when any step throws; in the second case ErrorMsg holds the
        /// exception message, so only ErrorMsg tells the two false cases apart. mValidateDate is
        /// tested against each stored record's span, while the requested range itself comes from
        /// mFromDate and mToDate.
        /// </summary>
        private bool ValidateLeave(ref string ErrorMsg, DateTime mValidateDate, string aLeaveType, bool IsFromDate)
        {
            // Assigned on every path through the try or the catch, so it always has a value at the
            // return.
            bool Results;
            // Declared outside the try so the finally block can close whichever reader is still
            // open after an exception.
            DbDataReader DR = null;
            // True here means a clashing record has been found; the method's result is the inverse
            // of this flag.
            bool isValid = false;
            // Replaces the shared builder, so any text left in sb elsewhere is dropped before the
            // first query is built.
            sb = new StringBuilder();

            try
            {
                // Readies mCmd1, which serves only as a holder for the SQL text and parameter
                // collection handed to objDB.
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select TransNo,type1,type2,halftype1,halftype2,LeaveType,AppDay*SLMode as AppDay, ");
                sb.Append(" FromDate,ToDate from LeaveTrans ");
                // Status 'A' rows count here only while RefTransNo is null; rows that reference
                // another record are examined in the 'C' pass below.
                sb.Append(" Where (AppStatus='I' or ( AppStatus='A' and RefTransNo is null )) ");
                // A record is picked if it spans mValidateDate or lies wholly inside
                // mFromDate..mToDate. For example, a stored 12th–13th leave is picked for a
                // 10th–15th request through the second clause.
                sb.Append(" and ((FromDate<=? and ToDate>=?) or (FromDate>=? and Todate<=? ))");
                // When mTransNo is non-zero, that transaction is excluded so the record being
                // edited cannot clash with itself. IIf evaluates both branches and yields an
                // object that is concatenated as text.
                sb.Append(" and emp_code=?" + Interaction.IIf(mTransNo != 0, " and transno<>" + mTransNo.ToString(), ""));
                // The "---" leave type only excludes 'O' records. Otherwise the filter depends on
                // mAppType, and a mAppType other than "" or "CO+" adds no type filter at all.
                if (aLeaveType == "---")
                    sb.Append(" and LeaveType<>'O'");
                else
                {
                    if (mAppType == "")
                        sb.Append(" and LeaveType<>'---' and (AppType = '' or AppType is null) ");
                    else if (mAppType == "CO+")
                        sb.Append(" and LeaveType<>'---' and AppType = 'CO+'");
                }

                mCmd1.CommandText = sb.ToString();
                // Cleared because mCmd1 is shared and may still hold parameters from an earlier
                // query.
                mCmd1.Parameters.Clear();

                // OLE DB binds ? placeholders by position, so these five Add calls must keep the
                // order of the ? marks in the WHERE clause. The names are used only to set the
                // values below.
                mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@FromDate1", OleDbType.DBDate);
                mCmd1.Parameters.Add("@FromDate2", OleDbType.DBDate);
                mCmd1.Parameters.Add("@toDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                // The first two placeholders both test the single date mValidateDate against each
                // record's FromDate and ToDate.
                mCmd1.Parameters["@FromDate"].Value = mValidateDate;
                mCmd1.Parameters["@FromDate1"].Value = mValidateDate;
                // The last two placeholders bound the "record lies inside the request" clause with
                // the requested range.
                mCmd1.Parameters["@FromDate2"].Value = mFromDate;
                mCmd1.Parameters["@toDate"].Value = mToDate;
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;

                DR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // With no matching row, the else branch leaves isValid false, so the 'C' pass runs
                // next.
                if (DR.HasRows)
                {
                    // Starts as a clash, so a first row whose halftype1 and halftype2 are both
                    // null stays a clash and ends the loop.
                    isValid = true;
                    // isValid is not reset per row, so a row whose half values are both null keeps
                    // the value left by the previous row.
                    while (DR.Read())
                    {
                        // When the stored record has a first-day half value, the request collides
                        // unless it names a different half on a shared boundary day.
                        if (!Information.IsDBNull(DR["halftype1"]))
                        { 
                            // A request with no half values at all collides with any half-day
                            // record it overlaps.
                            if (mhalftype1 == "" & mhalftype2 == "")
                                isValid = true;
                            else
                            {
                                // The request starts on the record's first day. It collides if it
                                // names the same first-day half or names none; for example,
                                // request half "S" against stored "F" gives no clash.
                                if (DateTime.Compare(mFromDate, Conversions.ToDate(DR["FromDate"])) == 0)
                                {
                                    if (mhalftype1 == Conversions.ToString(DR["halftype1"]))
                                        isValid = true;
                                    else if (mhalftype1 == "")
                                        isValid = true;
                                    else
                                        isValid = false;
                                }
                                else if (DateTime.Compare(mToDate, Conversions.ToDate(DR["FromDate"])) == 0)
                                {
                                    // The request ends on the record's first day, so the request's
                                    // last-day half mhalftype2 is compared with the record's
                                    // first-day half.
                                    if (mhalftype2 == Conversions.ToString(DR["halftype1"]))
                                        isValid = true;
                                    else if (mhalftype2 == "")
                                        isValid = true;
                                    else
                                       isValid = false;                                    
                                }
                                else if (DateTime.Compare(mFromDate, Conversions.ToDate(DR["ToDate"])) == 0 & DateTime.Compare(mFromDate, Conversions.ToDate(DR["FromDate"])) != 0)
                                {
                                    // The request starts on the last day of a record longer than
                                    // one day, which this block treats as no clash. The halftype2
                                    // block below may still decide otherwise.
                                    isValid = false;
                                }
                                else
                                {
                                    // Any other overlap with a record carrying a first-day half
                                    // counts as a clash.
                                    isValid = true;
                                }
                            }
                        }
                        // The last-day half is checked when the first block found no clash. It is
                        // also checked when halftype1 is null and the requested start is on or
                        // before the record's start, or on or after its end. & and | are the
                        // non-short-circuit forms here, so every date conversion in the expression
                        // is evaluated.
                        if (!Information.IsDBNull(DR["halftype2"]) & (isValid == false | (Information.IsDBNull(DR["halftype1"]) & (DateTime.Compare(mFromDate, Conversions.ToDate(DR["FromDate"])) <= 0 | DateTime.Compare(mFromDate, Conversions.ToDate(DR["ToDate"])) >= 0))))
                        {

                            // As above, a request without half values clashes with any overlapping
                            // half-day record.
                            if (mhalftype1 == "" & mhalftype2 == "")
                                isValid = true;
                            else
                            {
                                // The request starts on the record's last day, which is a clash
                                // only when the request's first-day half equals the record's
                                // last-day half.
                                if (DateTime.Compare(mFromDate, Conversions.ToDate(DR["ToDate"])) == 0)
                                {
                                    if (mhalftype1 == Conversions.ToString(DR["halftype2"]))
                                        isValid = true;
                                    else
                                        isValid = false;
                                }
                                else if (DateTime.Compare(mToDate, Conversions.ToDate(DR["ToDate"])) == 0)
                                {
                                    // Both end on the same day, which is a clash only when the two
                                    // last-day halves are equal.
                                    if (mhalftype2 == Conversions.ToString(DR["halftype2"]))
                                        isValid = true;
                                    else
                                        isValid = false;
                                }
                                else if (DateTime.Compare(mToDate, Conversions.ToDate(DR["FromDate"])) == 0 & DateTime.Compare(mToDate, Conversions.ToDate(DR["ToDate"])) != 0 & Conversions.ToString(DR["type1"]) != "F")
                                {
                                    // The request ends on the first day of a multi-day record
                                    // whose type1 is not "F", which is no clash.
                                    isValid = false;
                                }
                                else
                                {
                                    // Every other case reaching this point is a clash.
                                    isValid = true;
                                }
                            }

                        }
                        // The first clashing row decides the result, so the remaining rows are not
                        // read.
                        if (isValid)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    isValid = false;
                }

                // Closed before the second pass because DR is reassigned for each RefTransNo
                // lookup.
                DR.Close();

                // The 'C' pass runs only when the first pass found no clash.
                if (!isValid)
                {
                    sb.Clear();
                    sb.Append(" Select TransNo, type1, type2, halftype1, halftype2, LeaveType, AppDay*SLMode as AppDay, ");
                    sb.Append(" FromDate, ToDate from LeaveTrans ");
                    // Only status 'C' records are considered here, and unlike the first query this
                    // one does not exclude mTransNo.
                    sb.Append(" Where AppStatus='C' ");
                    // Uses the same overlap test and the same placeholder order as the first
                    // query.
                    sb.Append(" and ((FromDate<=? and ToDate>=?) or (FromDate>=? and Todate<=? ))");
                    sb.Append(" and emp_code=? ");
                    // Applies the same leave-type and application-type filters as the first query,
                    // so both passes look at the same kinds of leave.
                    if (aLeaveType == "---")
                        sb.Append(" and LeaveType<>'O'");
                    else
                    {
                        if (mAppType == "")
                            sb.Append(" and LeaveType<>'---' and (AppType = '' or AppType is null) ");
                        else if (mAppType == "CO+")
                            sb.Append(" and LeaveType<>'---' and AppType = 'CO+'");
                    }

                    mCmd1.CommandText = sb.ToString();
                    // Parameters are rebuilt in the same order as the ? marks.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@FromDate1", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@FromDate2", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@toDate", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                    mCmd1.Parameters["@FromDate"].Value = mValidateDate;
                    mCmd1.Parameters["@FromDate1"].Value = mValidateDate;
                    mCmd1.Parameters["@FromDate2"].Value = mFromDate;
                    mCmd1.Parameters["@toDate"].Value = mToDate;
                    mCmd1.Parameters["@emp_code"].Value = mEmpCode;

                    // The 'C' rows are loaded into a DataTable instead of being read through DR,
                    // because DR is needed for the lookups inside the loop below.
                    DataTable dtLeave = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                    // A null table skips the whole pass, leaving isValid false.
                    if (dtLeave != null)
                    {
                        // Columns added by name only are string-typed and start as DBNull. They
                        // are filled only for rows whose referencing record changes the span, and
                        // rows left empty are ignored by the final loop.
                        dtLeave.Columns.Add("ActualFromDate");
                        dtLeave.Columns.Add("ActualToDate");
                        dtLeave.Columns.Add("ActualType1");
                        dtLeave.Columns.Add("ActualHalfType1");
                        dtLeave.Columns.Add("ActualType2");
                        dtLeave.Columns.Add("ActualHalfType2");

                        int i = 0;

                        // Builds one lookup query that is reused for every 'C' row; only the
                        // parameter value changes per iteration.
                        sb.Clear();
                        sb.Append(" SELECT Transno, emp_code, AppDay, FromDate, ToDate, RefTransNo, AppStatus, ");
                        sb.Append(" type1, halftype1, type2, halftype2 ");
                        // Finds an 'I' or 'A' record that refers back to the 'C' record through
                        // RefTransNo.
                        sb.Append(" FROM LeaveTrans WHERE RefTransNo = ? AND (AppStatus = 'I' OR AppStatus = 'A') ");

                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@RefTransNo", OleDbType.Integer);

                        for (i = 0; i <= dtLeave.Rows.Count - 1; i++)
                        {
                            // If TransNo cannot be converted, the exception lands in the catch and
                            // the method returns false with ErrorMsg set.
                            mCmd1.Parameters["@RefTransNo"].Value = System.Convert.ToInt32(dtLeave.Rows[i]["TransNo"]);

                            DR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                            // A null reader, or one without rows, leaves the Actual columns empty,
                            // so that 'C' row plays no part in the final check.
                            if (DR != null)
                            {
                                if (DR.HasRows)
                                {
                                    // Only the first referencing record is read; any others are
                                    // ignored.
                                    DR.Read();
                                    // The referencing record repeats the 'C' record exactly, with
                                    // the same dates and all four type values compared as trimmed
                                    // text (so DBNull equals ""). In that case no Actual span is
                                    // recorded.
                                    if (DateTime.Compare(Conversions.ToDate(DR["FromDate"]), Conversions.ToDate(dtLeave.Rows[i]["FromDate"])) == 0 & DateTime.Compare(Conversions.ToDate(DR["ToDate"]), Conversions.ToDate(dtLeave.Rows[i]["ToDate"])) == 0 & (DR["type1"] + "").Trim() == (dtLeave.Rows[i]["type1"] + "").Trim() & (DR["halftype1"] + "").Trim() == (dtLeave.Rows[i]["halftype1"] + "").Trim() & (DR["type2"] + "").Trim() == (dtLeave.Rows[i]["type2"] + "").Trim() & (DR["halftype2"] + "").Trim() == (dtLeave.Rows[i]["halftype2"] + "").Trim())
                                    {
                                        // Closing before continue matters, since the shared DR is
                                        // reopened on the next iteration.
                                        DR.Close();
                                        continue;
                                    }
                                    else if (DateTime.Compare(Conversions.ToDate(DR["FromDate"]), Conversions.ToDate(DR["ToDate"])) == 0 & DateTime.Compare(Conversions.ToDate(dtLeave.Rows[i]["FromDate"]), Conversions.ToDate(dtLeave.Rows[i]["ToDate"])) == 0)
                                    {
                                        // When both records are single-day and either one is
                                        // "F"/""/"F"/"" across its type and half values, no Actual
                                        // span is recorded. & binds tighter than |, so this is one
                                        // four-way test on the 'C' row or one on the referencing
                                        // row.
                                        if ((dtLeave.Rows[i]["type1"] + "").Trim() == "F" & (dtLeave.Rows[i]["halftype1"] + "").Trim() == string.Empty & (dtLeave.Rows[i]["type2"] + "").Trim() == "F" & (dtLeave.Rows[i]["halftype2"] + "").Trim() == string.Empty | (DR["type1"] + "").Trim() == "F" & (DR["halftype1"] + "").Trim() == string.Empty & (DR["type2"] + "").Trim() == "F" & (DR["halftype2"] + "").Trim() == string.Empty)
                                        {
                                            DR.Close();
                                            continue;
                                        }

                                        else if ((dtLeave.Rows[i]["type1"] + "").Trim() == "F")
                                        {
                                            // When the 'C' row's type1 is "F", the Actual span is
                                            // the referencing record's day, marked "H" with the
                                            // half opposite to its halftype1: "F" becomes "S" and
                                            // "S" becomes "F". Any other halftype1 leaves
                                            // ActualHalfType1 empty.
                                            dtLeave.Rows[i]["ActualFromDate"] = DR["FromDate"];
                                            dtLeave.Rows[i]["ActualToDate"] = DR["ToDate"];
                                            dtLeave.Rows[i]["ActualType1"] = "H";
                                            if ((DR["halftype1"] + "").Trim() == "F")
                                                dtLeave.Rows[i]["ActualHalfType1"] = "S";
                                            if ((DR["halftype1"] + "").Trim() == "S")
                                                dtLeave.Rows[i]["ActualHalfType1"] = "F";
                                        }
                                    }
                                    else if (DateTime.Compare(Conversions.ToDate(DR["FromDate"]), Conversions.ToDate(dtLeave.Rows[i]["FromDate"])) == 0 & (DR["type1"] + "").Trim() != (dtLeave.Rows[i]["type1"] + "").Trim() & (DR["HalfType1"] + "").Trim() == "F")
                                    {
                                        // Same start, different type1 and a referencing first-day
                                        // half of "F": the Actual span runs from that start to the
                                        // 'C' end, with first-day "H"/"S" and last-day type "F".
                                        dtLeave.Rows[i]["ActualFromDate"] = DR["FromDate"];
                                        dtLeave.Rows[i]["ActualToDate"] = dtLeave.Rows[i]["ToDate"];
                                        dtLeave.Rows[i]["ActualType1"] = "H";
                                        dtLeave.Rows[i]["ActualHalfType1"] = "S";
                                        dtLeave.Rows[i]["ActualType2"] = "F";
                                    }
                                    else if (DateTime.Compare(Conversions.ToDate(DR["FromDate"]), Conversions.ToDate(dtLeave.Rows[i]["FromDate"])) == 0 & DateTime.Compare(Conversions.ToDate(DR["ToDate"]), Conversions.ToDate(dtLeave.Rows[i]["ToDate"])) == 0 & (DR["type1"] + "").Trim() != (dtLeave.Rows[i]["type1"] + "").Trim() & (DR["HalfType1"] + "").Trim() == "S" & (DR["HalfType2"] + "").Trim() == "")
                                    {
                                        // Same dates, different type1 and referencing halves "S"
                                        // and "": the Actual span is the first day only, with half
                                        // "F".
                                        dtLeave.Rows[i]["ActualFromDate"] = DR["FromDate"];
                                        dtLeave.Rows[i]["ActualToDate"] = DR["FromDate"];
                                        dtLeave.Rows[i]["ActualType1"] = "H";
                                        dtLeave.Rows[i]["ActualHalfType1"] = "F";
                                    }
                                    else if (DateTime.Compare(Conversions.ToDate(DR["FromDate"]), Conversions.ToDate(dtLeave.Rows[i]["FromDate"])) == 0 & DateTime.Compare(Conversions.ToDate(DR["ToDate"]), Conversions.ToDate(dtLeave.Rows[i]["ToDate"])) == 0 & (DR["type1"] + "").Trim() != (dtLeave.Rows[i]["type1"] + "").Trim() & (DR["HalfType1"] + "").Trim() == "S" & (DR["HalfType2"] + "").Trim() == "F")
                                    {
                                        // Same dates, different type1 and referencing halves "S"
                                        // and "F": the Actual span covers the whole range, with
                                        // first-day "H"/"F" and last-day "H"/"S".
                                        dtLeave.Rows[i]["ActualFromDate"] = DR["FromDate"];
                                        dtLeave.Rows[i]["ActualToDate"] = dtLeave.Rows[i]["ToDate"];
                                        dtLeave.Rows[i]["ActualType1"] = "H";
                                        dtLeave.Rows[i]["ActualHalfType1"] = "F";
                                        dtLeave.Rows[i]["ActualType2"] = "H";
                                        dtLeave.Rows[i]["ActualHalfType2"] = "S";
                                    }
                                    else if (DateTime.Compare(Conversions.ToDate(DR["FromDate"]), Conversions.ToDate(dtLeave.Rows[i]["FromDate"])) != 0 & DateTime.Compare(Conversions.ToDate(DR["ToDate"]), Conversions.ToDate(dtLeave.Rows[i]["ToDate"])) == 0 & (DR["type1"] + "").Trim() != (dtLeave.Rows[i]["type1"] + "").Trim() & (DR["HalfType1"] + "").Trim() == "S")
                                    {
                                        // Different start, same end, different type1 and
                                        // referencing half "S": the Actual span runs from the 'C'
                                        // start to the end, with empty first-day values and
                                        // last-day "H"/"F". The single-day check below treats an
                                        // empty ActualType1 as a clash for any day before
                                        // ActualToDate.
                                        dtLeave.Rows[i]["ActualFromDate"] = dtLeave.Rows[i]["FromDate"];
                                        dtLeave.Rows[i]["ActualToDate"] = DR["ToDate"];
                                        dtLeave.Rows[i]["ActualType1"] = "";
                                        dtLeave.Rows[i]["ActualHalfType1"] = "";
                                        dtLeave.Rows[i]["ActualType2"] = "H";
                                        dtLeave.Rows[i]["ActualHalfType2"] = "F";
                                    }
                                    else if (DateTime.Compare(Conversions.ToDate(DR["FromDate"]), Conversions.ToDate(dtLeave.Rows[i]["FromDate"])) == 0 & DateTime.Compare(Conversions.ToDate(DR["ToDate"]), Conversions.ToDate(dtLeave.Rows[i]["ToDate"])) == 0 & (DR["type1"] + "").Trim() != (dtLeave.Rows[i]["type1"] + "").Trim() & (DR["HalfType1"] + "").Trim() == "S")
                                    {
                                        // Same dates, different type1 and referencing half "S"
                                        // with any other halftype2: the Actual span is the
                                        // referencing range with first-day "H"/"F". This is tested
                                        // only after the two more specific "S" cases above.
                                        dtLeave.Rows[i]["ActualFromDate"] = DR["FromDate"];
                                        dtLeave.Rows[i]["ActualToDate"] = DR["ToDate"];
                                        dtLeave.Rows[i]["ActualType1"] = "H";
                                        dtLeave.Rows[i]["ActualHalfType1"] = "F";
                                    }
                                    else if (DateTime.Compare(Conversions.ToDate(DR["ToDate"]), Conversions.ToDate(dtLeave.Rows[i]["ToDate"])) == 0 & (DR["type2"] + "").Trim() != (dtLeave.Rows[i]["type2"] + "").Trim())
                                    {
                                        // Same end and different type2: the Actual span is that
                                        // last day alone, marked "H"/"S".
                                        dtLeave.Rows[i]["ActualFromDate"] = DR["ToDate"];
                                        dtLeave.Rows[i]["ActualToDate"] = DR["ToDate"];
                                        dtLeave.Rows[i]["ActualType1"] = "H";
                                        dtLeave.Rows[i]["ActualHalfType1"] = "S";
                                    }
                                    else if (DateTime.Compare(Conversions.ToDate(DR["FromDate"]), Conversions.ToDate(dtLeave.Rows[i]["FromDate"])) != 0)
                                    {
                                        // The starts differ and the referencing record is "F"/""
                                        // with empty or "F"/"" last-day values. The Actual span
                                        // then ends the day before the referencing start; for
                                        // example, 'C' 10th–15th with referencing 12th–14th gives
                                        // 10th–11th, typed "F".
                                        if ((DR["type1"] + "").Trim() == "F" & (DR["halftype1"] + "").Trim() == string.Empty & (DR["type2"] + "").Trim() == string.Empty & (DR["halftype2"] + "").Trim() == string.Empty | (DR["type1"] + "").Trim() == "F" & (DR["halftype1"] + "").Trim() == string.Empty & (DR["type2"] + "").Trim() == "F" & (DR["halftype2"] + "").Trim() == string.Empty)
                                        {
                                            dtLeave.Rows[i]["ActualFromDate"] = dtLeave.Rows[i]["FromDate"];
                                            dtLeave.Rows[i]["ActualToDate"] = (Conversions.ToDate(DR["FromDate"])).AddDays(-1);
                                            dtLeave.Rows[i]["ActualType1"] = "F";
                                        }
                                        else
                                        {
                                            // Otherwise the Actual span runs from the 'C' start to
                                            // the referencing start, and that day gets last-day
                                            // "H"/"F".
                                            dtLeave.Rows[i]["ActualFromDate"] = dtLeave.Rows[i]["FromDate"];
                                            dtLeave.Rows[i]["ActualToDate"] = DR["FromDate"];
                                            dtLeave.Rows[i]["ActualType2"] = "H";
                                            dtLeave.Rows[i]["ActualHalfType2"] = "F";
                                        }

                                    }
                                    else if (DateTime.Compare(Conversions.ToDate(DR["ToDate"]), Conversions.ToDate(dtLeave.Rows[i]["ToDate"])) != 0)
                                    {
                                        // Reached only with equal starts and different ends. A
                                        // referencing record of the same "F"/"" pattern leaves the
                                        // days after it; for example, 'C' 10th–15th with
                                        // referencing 10th–12th gives 13th–15th.
                                        if ((DR["type1"] + "").Trim() == "F" & (DR["halftype1"] + "").Trim() == string.Empty & (DR["type2"] + "").Trim() == string.Empty & (DR["halftype2"] + "").Trim() == string.Empty | (DR["type1"] + "").Trim() == "F" & (DR["halftype1"] + "").Trim() == string.Empty & (DR["type2"] + "").Trim() == "F" & (DR["halftype2"] + "").Trim() == string.Empty)
                                        {
                                            dtLeave.Rows[i]["ActualFromDate"] = (Conversions.ToDate(DR["ToDate"])).AddDays(1);
                                            dtLeave.Rows[i]["ActualToDate"] = dtLeave.Rows[i]["ToDate"];
                                            dtLeave.Rows[i]["ActualType1"] = "F";
                                        }
                                        else if (DateTime.Compare(Conversions.ToDate(DR["FromDate"]), Conversions.ToDate(DR["ToDate"])) == 0 & DateTime.Compare(Conversions.ToDate(dtLeave.Rows[i]["FromDate"]), Conversions.ToDate(dtLeave.Rows[i]["ToDate"])) < 0 & ((DR["type1"] + "").Trim() == "H" & (DR["halftype1"] + "").Trim() == "S" & (DR["type2"] + "").Trim() == "F" & (DR["halftype2"] + "").Trim() == string.Empty))
                                        {
                                            // A single-day referencing record of "H"/"S"/"F"/""
                                            // inside a longer 'C' range leaves the span from the
                                            // next day to the 'C' end, typed "F".
                                            dtLeave.Rows[i]["ActualFromDate"] = (Conversions.ToDate(DR["FromDate"])).AddDays(1);
                                            dtLeave.Rows[i]["ActualToDate"] = dtLeave.Rows[i]["ToDate"];
                                            dtLeave.Rows[i]["ActualType1"] = "F";
                                        }
                                        else
                                        {
                                            // Otherwise the Actual span starts on the referencing
                                            // end day, marked "H"/"S", and runs to the 'C' end.
                                            dtLeave.Rows[i]["ActualFromDate"] = DR["ToDate"];
                                            dtLeave.Rows[i]["ActualToDate"] = dtLeave.Rows[i]["ToDate"];
                                            dtLeave.Rows[i]["ActualType1"] = "H";
                                            dtLeave.Rows[i]["ActualHalfType1"] = "S";
                                        }
                                    }
                                }

                                // Closes the reader for every row that reached the branch chain
                                // without a continue, before DR is reassigned.
                                DR.Close();
                            }
                        }

                        for (i = 0; i <= dtLeave.Rows.Count - 1; i++)
                        {
                            // Convert.ToString returns "" for DBNull, so rows whose Actual columns
                            // were never filled are skipped.
                            if (Convert.ToString(dtLeave.Rows[i]["ActualFromDate"]) != string.Empty & Convert.ToString(dtLeave.Rows[i]["ActualToDate"]) != string.Empty)
                            {
                                // Handles a single-day request.
                                if (DateTime.Compare(mFromDate, mToDate) == 0)
                                {
                                    // With mtype1 "F", any Actual span containing the day is a
                                    // clash.
                                    if (mtype1 == "F")
                                    {
                                        if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"])) >= 0 & DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) <= 0)
                                            isValid = true;
                                    }
                                    else
                                    {
                                        // A day inside the span clashes if it matches a half at
                                        // the span's start or end, or falls in a later part marked
                                        // "F" in ActualType2 or empty in ActualType1. Any other
                                        // position inside the span sets isValid false.
                                        if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"])) >= 0 & DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) <= 0)
                                        {
                                            if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"])) == 0 & Convert.ToString(dtLeave.Rows[i]["ActualHalfType1"]) == mhalftype1)
                                                isValid = true;
                                            else if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"])) > 0 & Convert.ToString(dtLeave.Rows[i]["ActualType2"]) == "F")
                                                isValid = true;
                                            else if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) == 0 & Convert.ToString(dtLeave.Rows[i]["ActualHalfType2"]) == mhalftype1)
                                                isValid = true;
                                            else if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) < 0 & Convert.ToString(dtLeave.Rows[i]["ActualType1"]) == "")
                                                isValid = true;
                                            else
                                                isValid = false;
                                        }
                                    }
                                }
                                // Handles a multi-day request. Only this branch breaks out of the
                                // loop, so for single-day requests all rows are visited and
                                // isValid keeps the value from the last row that assigns it.
                                if (DateTime.Compare(mFromDate, mToDate) != 0)
                                {
                                    // A request that strictly encloses the Actual span always
                                    // clashes.
                                    if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"])) < 0 & DateTime.Compare(mToDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) > 0)
                                        isValid = true;
                                    else if ((Convert.ToString(dtLeave.Rows[i]["ActualType1"]) == "F" | (mtype1 == "F" & mtype2 == "")))
                                    {
                                        // With an "F" Actual start, or a request of "F" with no
                                        // last-day type, three overlap forms count as a clash:
                                        // span start inside the request, span end inside the
                                        // request, or request inside the span. For example, a
                                        // 10th–15th request against Actual 14th–20th clashes
                                        // through the first test.
                                        if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"])) <= 0 & DateTime.Compare(mToDate, Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"])) >= 0)
                                            isValid = true;
                                        else if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) <= 0 & DateTime.Compare(mToDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) >= 0)
                                            isValid = true;
                                        else if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"])) >= 0 & DateTime.Compare(mToDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) <= 0)
                                            isValid = true;
                                    }
                                    else if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"])) == 0)
                                    {
                                        // On a shared start day, a clash occurs when the first-day
                                        // halves match, when the request names no first-day half,
                                        // or when both also end together with matching or empty
                                        // last-day halves.
                                        if (mhalftype1 == Convert.ToString((dtLeave.Rows[i]["ActualHalfType1"])))
                                            isValid = true;
                                        else if (mhalftype1 == "")
                                            isValid = true;
                                        else if ((DateTime.Compare(mToDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) == 0) & (mhalftype2 == Convert.ToString(dtLeave.Rows[i]["ActualHalfType2"]) | mhalftype2 == ""))
                                            isValid = true;
                                        else
                                            isValid = false;
                                    }
                                    else if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) == 0)
                                    {
                                        // The request starts where the span ends, which clashes if
                                        // its first-day half equals either Actual half value.
                                        if ((mhalftype1 == Convert.ToString(dtLeave.Rows[i]["ActualHalfType1"])) | (mhalftype1 == Convert.ToString(dtLeave.Rows[i]["ActualHalfType2"])))
                                            isValid = true;
                                    }
                                    else if (DateTime.Compare(mToDate, Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"])) == 0)
                                    {
                                        // The request ends where the span starts, which clashes
                                        // when its last-day half equals ActualHalfType1, or when
                                        // it names no last-day half and ActualHalfType1 is set.
                                        if (mhalftype2 == Convert.ToString(dtLeave.Rows[i]["ActualHalfType1"]))
                                            isValid = true;
                                        else if (mhalftype2 != "" & mhalftype2 == Convert.ToString(dtLeave.Rows[i]["ActualHalfType1"]))
                                            isValid = true;
                                        else if (mhalftype2 == "" & Convert.ToString(dtLeave.Rows[i]["ActualHalfType1"]) != "")
                                            isValid = true;
                                    }
                                    else if (DateTime.Compare(mToDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) == 0)
                                    {
                                        // On a shared end day, a matching last-day half clashes.
                                        // Failing that, it clashes when the request starts before
                                        // the span's end and the span covers more than one day.
                                        if ((mhalftype2 == Convert.ToString(dtLeave.Rows[i]["ActualHalfType1"])) | (mhalftype2 == Convert.ToString(dtLeave.Rows[i]["ActualHalfType2"])))
                                            isValid = true;
                                        else
                                        {
                                            if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) < 0 & DateTime.Compare(Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"]), Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) != 0)
                                                isValid = true;
                                        }
                                    }
                                    else
                                    {
                                        // The remaining cases apply the same three overlap tests
                                        // as above, without half-day checks.
                                        if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"])) <= 0 & DateTime.Compare(mToDate, Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"])) >= 0)
                                            isValid = true;
                                        else if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) <= 0 & DateTime.Compare(mToDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) >= 0)
                                            isValid = true;
                                        else if (DateTime.Compare(mFromDate, Conversions.ToDate(dtLeave.Rows[i]["ActualFromDate"])) >= 0 & DateTime.Compare(mToDate, Conversions.ToDate(dtLeave.Rows[i]["ActualToDate"])) <= 0)
                                            isValid = true;
                                    }

                                    // The first clashing Actual span decides the result.
                                    if (isValid)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // The clash flag is inverted, so true tells the caller that no clash was found.
                if (isValid)
                {
                    Results = false;
                }
                else
                {
                    Results = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed date conversion of a null column, reports its
                // message and returns false, the same value as a found clash.
                ErrorMsg = ex.Message;
                Results = false;
            }
            finally
            {
                // Covers a reader left open by an exception; on normal paths DR has already been
                // closed.
                if (DR != null)
                {
                    if (!DR.IsClosed)
                    {
                        DR.Close();
                    }
                }
            }

            return Results;
        }
    }
}
