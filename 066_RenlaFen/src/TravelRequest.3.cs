/*
 * Data-access methods for travel requests and their two lookup masters, request groups and travel
 * categories, in one partial class whose shared fields (Builder, mCmd, mCmd1, Reader, objDB,
 * mProvider, LastException) every method here reuses. Each query is assembled in the shared
 * StringBuilder with positional ? markers, and the OleDb parameters are added in the same order as
 * those markers because OleDb binds by position, not by name. Save methods choose INSERT or UPDATE
 * by whether the id property is 0, and fill methods copy a row back into the same properties, so
 * callers set properties first and read them afterwards. Errors are caught and reported as false,
 * null or an empty string rather than thrown, usually with the exception kept in LastException.
 * Because the builder, command and reader are instance fields, calls on one instance overwrite
 * each other's state and must not overlap.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineDBCommon;
using BridaFen;
using WebConnection;
using System.Data.OleDb;
using System.Web.UI.WebControls;

namespace RenlaFen
{
    public partial class TravelRequest
    {
        /// <summary>
        /// Returns the travel request properties to their starting values before a new entry. Ids,
        /// flags and amounts become 0 and text becomes empty. The request and travel dates take the
        /// current time from GlobalFunctions.getDateTimeNow. Optional dates such as approval,
        /// report-in, report-out and cancel dates become null, so they read as not yet set.
        /// </summary>
        public void ResetFields()
        {
            //Travel Request Mast
            TravelReqId = 0;
            emp_code = 0;
            FromDate = GlobalFunctions.getDateTimeNow();
            FromTime = string.Empty;
            ToDate = GlobalFunctions.getDateTimeNow();
            ToTime = string.Empty;
            TravelLocation = string.Empty;
            TravelPurpose = string.Empty;
            Remark = string.Empty;
            PreferedMode = 0;
            AppStatus = string.Empty;
            IsEditable = string.Empty;
            ReqDate = GlobalFunctions.getDateTimeNow();
            ReqTime = GlobalFunctions.getDateTimeNow();
            ApproveDate = null;
            AdminFeedback = string.Empty;
            TvlReqTravelCategoryId = 0;
            TvlReqTravelModeId = 0;
            TvlReqTravelAccoId = 0;
            JourneyMode = 0;
            TvlReqIsAccReq = 0;
            TvlReqIsPickReq = 0;
            TvlReqIsDropReq = 0;
            TvlReqIsAdvanceReq = 0;
            AdvanceInRs = 0;
            AdvanceInForeign = 0;
            ReportInDate = null;
            ReportOutDate = null;
            Attachment = "";
            CurrType = "";
            // TravelRequestGroupId is also the key that the group master methods below read and
            // write, so resetting a request clears the group selection as well.
            TravelRequestGroupId = 0;
            CancelByEmp_code = 0;
            CancelDate = null;
            CancelRemark = "";
            IsCancel = 0;
        }

        /// <summary>
        /// Lists the ids of this employee's travel requests that are locked for editing. A request
        /// qualifies when it has a workflow log row under the travel requisition module that has
        /// been viewed, or its IsEditable flag is 'N', or its AppStatus is anything other than 'I'.
        /// It reads emp_code from the instance, so that must be set first. DISTINCT keeps one row
        /// per request when several log rows match.
        /// </summary>
        public DataSet DataEditable()
        {
            // GetCommand supplies the shared command, whose parameter list is cleared and refilled
            // below.
            SpineGlobal.GetCommand(ref mCmd);
            Builder = new System.Text.StringBuilder();
            DataSet ds = new DataSet();

            try
            {
                Builder.Append(" SELECT distinct TravelReq.TravelReqId ");
                Builder.Append(" FROM TravelReq, WorkFlow_Log  ");
                Builder.Append(" Where TravelReq.TravelReqId = WorkFlow_Log.App_ID ");
                Builder.Append(" And WorkFlow_Log.WorkModule_ID=?");
                Builder.Append(" And TravelReq.emp_code=? ");
                // The comma join with the equality test is an inner join, so a request with no log
                // row for this module is never returned, even when its IsEditable is 'N'.
                Builder.Append(" And ( WorkFlow_Log.Viewed_Flag='Y' OR TravelReq.IsEditable='N' OR TravelReq.AppStatus<>'I' )");

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd.Parameters.Add("@empcode", OleDbType.Integer);
                // The module enum is converted to its integer value so that log rows belonging to
                // other workflow modules are excluded.
                mCmd.Parameters["@WorkModule_ID"].Value = Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Travel_Requisition);
                mCmd.Parameters["@empcode"].Value = emp_code;

                mCmd.CommandText = Builder.ToString();
                // ExecDataSet receives the text and the parameter collection; the command object
                // itself is not executed here.
                ds = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);

                return ds;
            }
            catch (Exception)
            {
                // Any error yields null without setting LastException, so callers must null-check
                // the result and cannot see the cause.
                ds = null;
                return null;
            }
        }

        //To  Validate From and Todate
        private bool ValidateTravelDate(DateTime mValidateDate, DateTime mFromDate, DateTime mToDate, int mEmpCode, int mTravelReqId)
        {
            // Returns true when the employee has no other live request clashing with the given
            // dates. It returns false on a clash, or on any error, with the error kept in
            // LastException. A clash is an existing request whose range contains mValidateDate, or
            // one lying wholly inside mFromDate to mToDate. Requests with status 'R' or 'L', or
            // flagged IsCancel = 1, are ignored.
            System.Data.Common.DbDataReader dr = null;
            bool isExists = false;

            Builder = new System.Text.StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                Builder.Append(" Select TravelReqId,FromDate,ToDate,FromTime,ToTime ");
                Builder.Append(" from TravelReq Where 1=1 ");
                // Example: an existing request from the 10th to the 12th clashes with
                // mValidateDate on the 11th by the first test. It also clashes with a new range
                // from the 9th to the 15th by the second test. The time columns are selected but
                // not compared.
                Builder.Append(" and ((FromDate<=? and ToDate>=?) or (FromDate>=? and Todate<=? ))");
                Builder.Append(" and emp_code=? ");
                Builder.Append(" AND AppStatus <> 'R' AND AppStatus <> 'L' ");
                Builder.Append(" AND (IsCancel <> 1  OR IsCancel is null) ");

                mCmd.Parameters.Clear();
                // There are four date markers but only three distinct values. The first two both
                // take mValidateDate, for FromDate<=? and ToDate>=?. The parameter names are only
                // labels, since binding is positional.
                mCmd.Parameters.Add("@FromDate", OleDbType.DBDate);
                mCmd.Parameters.Add("@FromDate1", OleDbType.DBDate);
                mCmd.Parameters.Add("@FromDate2", OleDbType.DBDate);
                mCmd.Parameters.Add("@toDate", OleDbType.DBDate);
                mCmd.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd.Parameters["@FromDate"].Value = mValidateDate;
                mCmd.Parameters["@FromDate1"].Value = mValidateDate;
                mCmd.Parameters["@FromDate2"].Value = mFromDate;
                mCmd.Parameters["@toDate"].Value = mToDate;
                mCmd.Parameters["@emp_code"].Value = mEmpCode;
                // When editing, the request's own id is excluded so that it cannot clash with
                // itself. This marker is appended after the others, matching its parameter being
                // added last. For a new request (id 0) every row is checked.
                if (mTravelReqId != 0)
                {
                    Builder.Append(" and TravelReqId<>? ");
                    mCmd.Parameters.Add("@TravelReqId", OleDbType.Integer);
                    mCmd.Parameters["@TravelReqId"].Value = mTravelReqId;
                }

                mCmd.CommandText = Builder.ToString();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                // Only the existence of a row matters; the selected columns are never read.
                if (dr.HasRows)
                {
                    isExists = true;
                }
                dr.Close();

                if (isExists == true)
                {
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
            finally
            {
                // Closes the reader if an exception thrown after ExecReader left it open.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the travel desk listing: requests joined to employee names and to the travel mode
        /// name, with AppStatus turned into a readable AppFlag label. Optional filters apply only
        /// when both dates of a pair are non-empty, or when AppStatus is non-empty. Dates are
        /// parsed with Convert.ToDateTime, so an unparsable string sends control to the catch. The
        /// method then returns null with LastException set.
        /// </summary>
        public DataSet GetHRSql_TravelDesk(bool isHR, string HRFilterCond, string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, string AppStatus)
        {
            DataSet ds;
            OleDbDataAdapter mda = null;

            try
            {
                // This method uses the second shared command, mCmd1. Its parameters are added in
                // the order their markers are appended: request dates, then approval dates, then
                // status.
                SpineGlobal.GetCommand(ref mCmd1);
                Builder = new System.Text.StringBuilder();
                ds = new DataSet();

                Builder.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, FromDate, ToDate, TravelLocation, ");
                Builder.Append(" TravelPurpose, PreferedMode, ");
                // Types 2 and 4 share the standard CASE form and type 3 uses DECODE, matching the
                // SQL Server/PostgreSQL and Oracle labels in the group list method below; type 1
                // nests iif calls. Each branch maps I, O, R, A and L to the same five labels. Each
                // ends with TravelReqId so that TravelModeName follows after a comma. A status
                // outside these codes gets a null label in the CASE and DECODE forms.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                        Builder.Append(" iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                        Builder.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
                        Builder.Append(" iif(AppStatus='L','Lapsed'))))) AS AppFlag, TravelReqId ");
                        break;
                    case 2:
                    case 4:
                        Builder.Append(" CASE AppStatus ");
                        Builder.Append(" WHEN 'I' THEN 'In Process' ");
                        Builder.Append(" WHEN 'O' THEN 'On Hold' ");
                        Builder.Append(" WHEN 'R' THEN 'Rejected'");
                        Builder.Append(" WHEN 'A' THEN 'Approved'");
                        Builder.Append(" WHEN 'L' THEN 'Lapsed' END AS AppFlag, TravelReqId ");
                        break;
                    case 3:
                        Builder.Append(" DECODE (AppStatus, ");
                        Builder.Append(" 'I','In Process', ");
                        Builder.Append(" 'O','On Hold',");
                        Builder.Append(" 'R','Rejected',");
                        Builder.Append(" 'A','Approved',");
                        Builder.Append(" 'L','Lapsed') AS AppFlag, TravelReqId ");
                        break;
                }
                Builder.Append(" , TravelModeName ");

                Builder.Append(" FROM TravelReq  ");
                Builder.Append(" inner Join empinfo ON  TravelReq.emp_code = empinfo.Emp_code   ");
                // The left join keeps requests with no matching travel mode; their TravelModeName
                // is null.
                Builder.Append(" left Join TravelModeMast ON  TravelReq.TravelModeId=TravelModeMast.TravelModeId  ");
                // WHERE 1=1 lets every optional condition below begin with And.
                Builder.Append(" WHERE\t1=1 ");

                // HRFilterCond is appended exactly as given. It must be an SQL fragment starting
                // with And and must add no ? markers, or the positional parameters that follow
                // would shift.
                if (isHR)
                {
                    Builder.Append(HRFilterCond);
                }
                // Both bounds are inclusive, and if only one bound of a pair is filled in, that
                // filter is skipped.
                if (appFromDate != "" && appToDate != "")
                {
                    Builder.Append(" And TravelReq.ReqDate >= ? And TravelReq.ReqDate <= ? ");
                    mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
                    mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
                }
                if (ApproveFromDate != "" && ApproveToDate != "")
                {
                    Builder.Append(" And TravelReq.ApproveDate >= ? And TravelReq.ApproveDate <= ? ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
                }
                if (AppStatus != "")
                {
                    Builder.Append(" and AppStatus=? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                }
                mCmd1.CommandText = Builder.ToString();
                // As in DataEditable, only the text and parameter collection of mCmd1 are handed
                // to ExecDataSet.
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return null;
            }
        }

        /// <summary>
        /// Properties mirroring one TravelRequestGroupMast row. The byte flags carry the Is...Req
        /// columns and are sent as TinyInt.
        /// </summary>
        public int TravelRequestGroupId { get; set; }
        public string TravelRequestGroupName { get; set; }
        public string TravelRequestGroupDesc { get; set; }
        public byte TvlReqGrpMastIsAccReq { get; set; }
        public byte TvlReqGrpMastIsPickReq { get; set; }
        public byte TvlReqGrpMastIsDropReq { get; set; }
        public byte TvlReqGrpMastIsAdvanceReq { get; set; }
        public byte TvlReqGrpMastIsAdvInForeign { get; set; }
        public byte TvlReqGrpMastIsODMarkReq { get; set; }

        /// <summary>
        /// Inserts a new group when TravelRequestGroupId is 0, otherwise updates the row with that
        /// id. For an insert, the id is taken in advance from DbCommon.GetMaxID and written back to
        /// the property, so after success the caller holds the new key. If GetMaxID returns 0, the
        /// method returns false before any SQL runs.
        /// </summary>
        public bool SaveTravelRequestGroupMast()
        {
            try
            {
                Builder = new System.Text.StringBuilder();
                if (TravelRequestGroupId == 0)
                {
                    Builder.Append(" INSERT INTO TravelRequestGroupMast ");
                    Builder.Append(" (TravelRequestGroupName,TravelRequestGroupDesc,IsAccReq,");
                    Builder.Append(" IsPickReq,IsDropReq,IsAdvanceReq,");
                    // TravelRequestGroupId is the last column of the INSERT and the last marker,
                    // in the WHERE, of the UPDATE, so the one parameter list built below fits both
                    // statements.
                    Builder.Append(" IsAdvInForeign,IsODMarkReq,TravelRequestGroupId) VALUES ");
                    Builder.Append("(?,?,?,");
                    Builder.Append("?,?,?,");
                    Builder.Append("?,?,?) ");

                    TravelRequestGroupId = DbCommon.GetMaxID("TravelRequestGroupMast", "TravelRequestGroupId", mProvider);
                    if (TravelRequestGroupId == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    Builder.Append(" UPDATE TravelRequestGroupMast SET ");
                    Builder.Append(" TravelRequestGroupName=? , TravelRequestGroupDesc=?,IsAccReq=?, ");
                    Builder.Append(" IsPickReq=?, IsDropReq=?, IsAdvanceReq=?, ");
                    Builder.Append(" IsAdvInForeign=?, IsODMarkReq=? ");
                    Builder.Append(" WHERE TravelRequestGroupId=? ");
                }

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = Builder.ToString();
                mCmd.Parameters.Clear();
                // Parameters are added in marker order; the names are only labels.
                mCmd.Parameters.Add("@TravelRequestGroupName", OleDbType.VarChar).Value = TravelRequestGroupName;
                mCmd.Parameters.Add("@TravelRequestGroupDesc", OleDbType.VarChar).Value = TravelRequestGroupDesc;
                mCmd.Parameters.Add("@IsAccReq", OleDbType.TinyInt).Value = TvlReqGrpMastIsAccReq;
                mCmd.Parameters.Add("@IsPickReq", OleDbType.TinyInt).Value = TvlReqGrpMastIsPickReq;
                mCmd.Parameters.Add("@IsDropReq", OleDbType.TinyInt).Value = TvlReqGrpMastIsDropReq;
                mCmd.Parameters.Add("@IsAdvanceReq", OleDbType.TinyInt).Value = TvlReqGrpMastIsAdvanceReq;
                mCmd.Parameters.Add("@IsAdvInForeign", OleDbType.TinyInt).Value = TvlReqGrpMastIsAdvInForeign;
                mCmd.Parameters.Add("@IsODMarkReq", OleDbType.TinyInt).Value = TvlReqGrpMastIsODMarkReq;
                mCmd.Parameters.Add("@TravelRequestGroupId", OleDbType.Integer).Value = TravelRequestGroupId;
                // Success here means only that no exception occurred. The return value of
                // ExecNonQuery is not used, so an update that matches no row still returns true.
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        /// <summary>
        /// Deletes the group whose id is in TravelRequestGroupId, without checking for links
        /// itself. CheckTravelRequestGroupLinked is the method that reports whether the group is
        /// still referenced.
        /// </summary>
        public bool DeleteTravelRequestGroupMast()
        {
            try
            {
                Builder = new System.Text.StringBuilder();
                Builder.Append(" DELETE FROM TravelRequestGroupMast ");
                Builder.Append(" WHERE TravelRequestGroupId=? ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = Builder.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelRequestGroupId", OleDbType.Integer).Value = TravelRequestGroupId;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        /// <summary>
        /// Loads the group with id TravelRequestGroupId into the properties. When no row matches,
        /// the properties keep their previous values and the method still returns true. So true
        /// means the query ran, not that a group was found.
        /// </summary>
        public bool FillTravelRequestGroupMastDetails()
        {
            try
            {
                Builder = new System.Text.StringBuilder();
                Builder.Append(" SELECT TravelRequestGroupId,TravelRequestGroupName, TravelRequestGroupDesc, ");
                Builder.Append(" IsAccReq,IsPickReq,IsDropReq,IsAdvanceReq,");
                Builder.Append(" IsAdvInForeign,IsODMarkReq");
                Builder.Append(" FROM TravelRequestGroupMast ");
                Builder.Append(" WHERE TravelRequestGroupId=? ");
                Builder.Append(" ORDER BY TravelRequestGroupName ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelRequestGroupId", OleDbType.Integer).Value = TravelRequestGroupId;
                mCmd.CommandText = Builder.ToString();
                // Reader is the shared instance field, which is why the finally block checks it
                // for null and closes it if it is still open.
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader.HasRows)
                {
                    while (Reader.Read())
                    {
                        TravelRequestGroupId = Convert.ToInt32(Reader["TravelRequestGroupId"]);
                        TravelRequestGroupName = Convert.ToString("" + Reader["TravelRequestGroupName"]);
                        TravelRequestGroupDesc = Convert.ToString("" + Reader["TravelRequestGroupDesc"]);
                        // Prefixing "" turns a DBNull into an empty string, which Conversion.Val
                        // reads as 0, so a null flag becomes 0. A value outside 0 to 255 makes
                        // Convert.ToByte throw, and the method returns false.
                        TvlReqGrpMastIsAccReq = Convert.ToByte(Conversion.Val("" + Reader["IsAccReq"]));
                        TvlReqGrpMastIsPickReq = Convert.ToByte(Conversion.Val("" + Reader["IsPickReq"]));
                        TvlReqGrpMastIsDropReq = Convert.ToByte(Conversion.Val("" + Reader["IsDropReq"]));
                        TvlReqGrpMastIsAdvanceReq = Convert.ToByte(Conversion.Val("" + Reader["IsAdvanceReq"]));
                        TvlReqGrpMastIsAdvInForeign = Convert.ToByte(Conversion.Val("" + Reader["IsAdvInForeign"]));
                        TvlReqGrpMastIsODMarkReq = 0;
                    }
                }
                Reader.Close();
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Points an SqlDataSource at all groups ordered by name, using this object's provider name
        /// and connection string; objDB.GetSqlDataSource finishes the setup. With AddEmptyValue, a
        /// placeholder row with id 0 and an empty name is joined in by UNION ALL to give a blank
        /// choice.
        /// </summary>
        public bool FillTravelRequestGroupMastList(ref SqlDataSource mSqlDataSource, bool AddEmptyValue = false)
        {
            try
            {
                Builder = new System.Text.StringBuilder();
                if (AddEmptyValue)
                {
                    // The placeholder needs FROM DUAL on Oracle (type 3) but no FROM on SQL Server
                    // and PostgreSQL (types 2 and 4). Its nine columns match the main SELECT in
                    // count and order, as UNION ALL requires.
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case 2:
                        case 4:
                            //SQL SERVER and POSTGRES
                            Builder.Append(" SELECT 0 TravelRequestGroupId,'' TravelRequestGroupName,NULL TravelRequestGroupDesc, ");
                            Builder.Append(" NULL IsAccReq,NULL IsPickReq,NULL IsDropReq,NULL IsAdvanceReq, ");
                            Builder.Append(" NULL IsAdvInForeign,NULL IsODMarkReq ");
                            break;
                        case 3: //ORACLE
                            Builder.Append(" SELECT 0 TravelRequestGroupId,'' TravelRequestGroupName,NULL TravelRequestGroupDesc, ");
                            Builder.Append(" NULL IsAccReq,NULL IsPickReq,NULL IsDropReq,NULL IsAdvanceReq, ");
                            Builder.Append(" NULL IsAdvInForeign,NULL IsODMarkReq FROM DUAL ");
                            break;
                    }
                    Builder.Append(" UNION ALL ");
                }
                Builder.Append(" SELECT TravelRequestGroupId,TravelRequestGroupName, TravelRequestGroupDesc, ");
                Builder.Append(" IsAccReq,IsPickReq,IsDropReq,IsAdvanceReq,");
                Builder.Append(" IsAdvInForeign,IsODMarkReq");
                Builder.Append(" FROM TravelRequestGroupMast ");
                // With the union in place, this ORDER BY sorts the combined result, placeholder
                // included.
                Builder.Append(" ORDER BY TravelRequestGroupName ");

                // The select text has no markers, so no parameters are set on the data source.
                mSqlDataSource.SelectCommand = Builder.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        /// <summary>
        /// Returns true when another group already uses TravelRequestGroupName. Excluding the
        /// current id lets an edited group keep its own name, and for a new group (id 0) every row
        /// is compared. An error also returns false, so only LastException tells a failure apart
        /// from "no duplicate".
        /// </summary>
        public bool CheckTravelRequestGroupNameExist()
        {
            try
            {
                bool tBln = false;
                Builder = new System.Text.StringBuilder();
                Builder.Append(" SELECT TravelRequestGroupName  ");
                Builder.Append(" FROM TravelRequestGroupMast ");
                Builder.Append(" WHERE TravelRequestGroupName= ? AND ");
                Builder.Append(" TravelRequestGroupId<>? ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelRequestGroupName", OleDbType.VarChar).Value = TravelRequestGroupName;
                mCmd.Parameters.Add("@TravelRequestGroupId", OleDbType.Integer).Value = TravelRequestGroupId;
                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader.HasRows)
                {
                    tBln = true;
                }
                Reader.Close();
                return tBln;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as the group id is found in any of four tables, tried in order:
        /// TravelCategoryGroupMastList, TravelModeGroupMastList, TravelAccoGroupMastList, then
        /// empuserLogin. The first three queries share one text, with the table name swapped by
        /// StringBuilder.Replace. All four reuse the same single parameter, because each has one
        /// marker for the group id.
        /// </summary>
        public bool CheckTravelRequestGroupLinked()
        {
            try
            {
                bool tBln = false;
                Builder = new System.Text.StringBuilder();
                Builder.Append(" SELECT TravelRequestGroupIds  ");
                Builder.Append(" FROM TravelCategoryGroupMastList ");
                Builder.Append(" WHERE TravelRequestGroupId =? ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelRequestGroupId", OleDbType.Integer).Value = TravelRequestGroupId;
                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        tBln = true;
                    }
                    Reader.Close();
                }
                // Returning early skips the remaining lookups; the finally block still runs, but
                // the reader is already closed.
                if (tBln) { return tBln; }

                // Replace edits the builder in place. The spaces around the new name keep the SQL
                // valid, and the next Replace still finds the bare name inside the padded text.
                Builder = Builder.Replace("TravelCategoryGroupMastList", " TravelModeGroupMastList ");
                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        tBln = true;
                    }
                    Reader.Close();
                }
                if (tBln) { return tBln; }

                Builder = Builder.Replace("TravelModeGroupMastList", " TravelAccoGroupMastList ");
                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        tBln = true;
                    }
                    Reader.Close();
                }
                if (tBln) { return tBln; }

                // The builder is cleared for the last query, which checks whether any employee
                // login is assigned this group.
                Builder.Clear();
                Builder.Append(" SELECT emp_code,TravelRequestGroupId ");
                Builder.Append(" FROM empuserLogin  ");
                Builder.Append(" WHERE TravelRequestGroupId=? ");

                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        tBln = true;
                    }
                    Reader.Close();
                }

                return tBln;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Turns a comma-separated id list into the matching group names, joined by ", " and in
        /// name order. One leading and one trailing comma are stripped, then one ? marker and one
        /// integer parameter are made per id. Example: ",3,7," becomes "3,7", giving IN (?,?) with
        /// parameters 3 and 7. Rows named B and A then come back as "A, B".
        /// </summary>
        public string GetTravelGroupNames(string GroupIDs)
        {
            string tGroups = "";
            try
            {
                // An empty list skips the query and returns "". A null list throws on Length, and
                // the catch returns "" as well.
                if (GroupIDs.Length > 0)
                {
                    if (GroupIDs[0] == ',')
                        GroupIDs = GroupIDs.Remove(0, 1);
                    if (GroupIDs[GroupIDs.Length - 1] == ',')
                        GroupIDs = GroupIDs.Remove(GroupIDs.Length - 1, 1);
                    string[] tGroupIDs = GroupIDs.Split(',');
                    Builder = new System.Text.StringBuilder();

                    Builder.Append(" SELECT TravelRequestGroupName ");
                    Builder.Append(" FROM TravelRequestGroupMast ");
                    Builder.Append(" WHERE TravelRequestGroupId in (");
                    for (int tIdx = 0; tIdx < tGroupIDs.Length; tIdx++)
                    {
                        if (tIdx > 0)
                            Builder.Append(",");
                        Builder.Append("?");
                    }
                    Builder.Append(")");
                    Builder.Append(" ORDER BY TravelRequestGroupName ");

                    SpineGlobal.GetCommand(ref mCmd);
                    mCmd.Parameters.Clear();
                    for (int tIdx = 0; tIdx < tGroupIDs.Length; tIdx++)
                    {
                        // Each id is trimmed before conversion, so "3, 7" works. A non-numeric id
                        // throws and the catch returns tGroups, which is still "" at this point.
                        mCmd.Parameters.Add("@TravelRequestGroupId" + tIdx, OleDbType.Integer).Value = Convert.ToInt32(tGroupIDs[tIdx].Trim());
                    }
                    mCmd.CommandText = Builder.ToString();
                    Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                    if (Reader != null)
                    {
                        if (Reader.HasRows)
                        {
                            while (Reader.Read())
                            {
                                // Each name is followed by ", ", and the check below cuts the
                                // final separator by looking at the second-to-last character.
                                tGroups = tGroups + Reader["TravelRequestGroupName"].ToString() + ", ";
                            }
                        }
                        Reader.Close();
                    }
                    // Example: "A, B, " has ',' at Length - 2, so two characters are removed,
                    // leaving "A, B".
                    if (tGroups[tGroups.Length - 2] == ',')
                    {
                        tGroups = tGroups.Remove(tGroups.Length - 2, 2);
                    }
                }
                return tGroups;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return tGroups;
            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as GetTravelGroupNames, applied to TravelCategory ids and
        /// TravelCategoryName.
        /// </summary>
        public string GetTravelCategoryNames(string CategoryIDs)
        {
            string tGroups = "";
            try
            {
                if (CategoryIDs.Length > 0)
                {
                    if (CategoryIDs[0] == ',')
                        CategoryIDs = CategoryIDs.Remove(0, 1);
                    if (CategoryIDs[CategoryIDs.Length - 1] == ',')
                        CategoryIDs = CategoryIDs.Remove(CategoryIDs.Length - 1, 1);
                    string[] tCategoryIDs = CategoryIDs.Split(',');
                    Builder = new System.Text.StringBuilder();

                    Builder.Append(" SELECT TravelCategoryName ");
                    Builder.Append(" FROM TravelCategory ");
                    Builder.Append(" WHERE TravelCategoryId in (");
                    for (int tIdx = 0; tIdx < tCategoryIDs.Length; tIdx++)
                    {
                        if (tIdx > 0)
                            Builder.Append(",");
                        Builder.Append("?");
                    }
                    Builder.Append(")");
                    Builder.Append(" ORDER BY TravelCategoryName ");

                    SpineGlobal.GetCommand(ref mCmd);
                    mCmd.Parameters.Clear();
                    for (int tIdx = 0; tIdx < tCategoryIDs.Length; tIdx++)
                    {
                        mCmd.Parameters.Add("@TravelCategoryId" + tIdx, OleDbType.Integer).Value = Convert.ToInt32(tCategoryIDs[tIdx].Trim());
                    }
                    mCmd.CommandText = Builder.ToString();
                    Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                    if (Reader != null)
                    {
                        if (Reader.HasRows)
                        {
                            while (Reader.Read())
                            {
                                tGroups = tGroups + Reader["TravelCategoryName"].ToString() + ", ";
                            }
                        }
                        Reader.Close();
                    }
                    if (tGroups[tGroups.Length - 2] == ',')
                    {
                        tGroups = tGroups.Remove(tGroups.Length - 2, 2);
                    }
                }
                return tGroups;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return tGroups;
            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Properties mirroring one TravelCategory row. TravelRequestGroupIds holds the group ids
        /// as one text value and is saved as VarChar.
        /// </summary>
        public int TravelCategoryId { get; set; }
        public string TravelCategoryName { get; set; }
        public string TravelCategoryDesc { get; set; }
        public string TravelRequestGroupIds { get; set; }

        /// <summary>
        /// Uses the same insert-or-update pattern as SaveTravelRequestGroupMast. Id 0 means insert,
        /// with a key from DbCommon.GetMaxID written back to TravelCategoryId; any other id means
        /// update. The id stays the last parameter, so one parameter list fits both statements.
        /// </summary>
        public bool SaveTravelCategory()
        {
            try
            {
                Builder = new System.Text.StringBuilder();
                if (TravelCategoryId == 0)
                {
                    Builder.Append(" INSERT INTO TravelCategory ");
                    Builder.Append(" (TravelCategoryName,TravelCategoryDesc,TravelRequestGroupIds,TravelCategoryId)");
                    Builder.Append("  VALUES (?,?,?,?) ");

                    TravelCategoryId = DbCommon.GetMaxID("TravelCategory", "TravelCategoryId", mProvider);
                    if (TravelCategoryId == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    Builder.Append(" UPDATE TravelCategory SET ");
                    Builder.Append(" TravelCategoryName=? , TravelCategoryDesc=?,TravelRequestGroupIds=? ");
                    Builder.Append(" WHERE TravelCategoryId=? ");
                }
                SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = Builder.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelCategoryName", OleDbType.VarChar).Value = TravelCategoryName;
                mCmd.Parameters.Add("@TravelCategoryDesc", OleDbType.VarChar).Value = TravelCategoryDesc;
                mCmd.Parameters.Add("@TravelRequestGroupIds", OleDbType.VarChar).Value = TravelRequestGroupIds;
                mCmd.Parameters.Add("@TravelCategoryId", OleDbType.Integer).Value = TravelCategoryId;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        /// <summary>
        /// Deletes the category with id TravelCategoryId and returns true when no exception occurs.
        /// </summary>
        public bool DeleteTravelCategory()
        {
            try
            {
                Builder = new System.Text.StringBuilder();
                Builder.Append(" DELETE FROM TravelCategory ");
                Builder.Append(" WHERE TravelCategoryId=? ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = Builder.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelCategoryId", OleDbType.Integer).Value = TravelCategoryId;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        /// <summary>
        /// Loads the category with id TravelCategoryId into the properties; "" + value turns nulls
        /// into empty strings. No match leaves the properties unchanged and still returns true.
        /// </summary>
        public bool FillTravelCategoryDetails()
        {
            try
            {
                Builder = new System.Text.StringBuilder();
                Builder.Append(" SELECT TravelCategoryId,TravelCategoryName,TravelCategoryDesc,TravelRequestGroupIds  ");
                Builder.Append(" FROM TravelCategory ");
                Builder.Append(" WHERE TravelCategoryId=? ");
                Builder.Append(" ORDER BY TravelCategoryName ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelCategoryId", OleDbType.Integer).Value = TravelCategoryId;
                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        while (Reader.Read())
                        {
                            TravelCategoryId = Convert.ToInt32(Reader["TravelCategoryId"]);
                            TravelCategoryName = Convert.ToString("" + Reader["TravelCategoryName"]);
                            TravelCategoryDesc = Convert.ToString("" + Reader["TravelCategoryDesc"]);
                            TravelRequestGroupIds = Convert.ToString("" + Reader["TravelRequestGroupIds"]);
                        }
                    }
                    Reader.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Points an SqlDataSource at all categories ordered by name, with no placeholder-row
        /// option.
        /// </summary>
        public bool FillTravelCategoryList(ref SqlDataSource mSqlDataSource)
        {
            try
            {
                Builder = new System.Text.StringBuilder();
                Builder.Append(" SELECT TravelCategoryId,TravelCategoryName,TravelCategoryDesc,TravelRequestGroupIds  ");
                Builder.Append(" FROM TravelCategory ");
                Builder.Append(" ORDER BY TravelCategoryName ");

                mSqlDataSource.SelectCommand = Builder.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        /// <summary>
        /// Returns true when another category already has TravelCategoryName, skipping the row with
        /// the current id. Errors also give false, with the cause kept in LastException.
        /// </summary>
        public bool CheckTravelCategoryNameExist()
        {
            try
            {
                bool tBln = false;
                Builder = new System.Text.StringBuilder();
                Builder.Append(" SELECT TravelCategoryName  ");
                Builder.Append(" FROM TravelCategory ");
                Builder.Append(" WHERE TravelCategoryName= ? AND ");
                Builder.Append(" TravelCategoryId<>? ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelCategoryName", OleDbType.VarChar).Value = TravelCategoryName;
                mCmd.Parameters.Add("@TravelCategoryId", OleDbType.Integer).Value = TravelCategoryId;
                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        tBln = true;
                    }
                    Reader.Close();
                }
                return tBln;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }
    }
}
