/*
 * Data-access routines for employee records that build OleDb commands and run them through objDB,
 * returning row counts, DataTables or lists. Group assignments are written back column by column,
 * a maker-checker flag is set across the employee table, and count and lookup queries run either
 * with positional parameters or with SQL assembled from caller strings. The three GetList
 * overloads gather filters and page fields into a FilterAndFields object and hand the query itself
 * to EmployeeReportWriterDB; the last overload first turns maker, checker and reviewer modes and
 * ID lists into extra SQL conditions. Most methods share the instance fields mCmd1 and sb, and
 * GetUserInfo uses the reader field dr, so each call rebuilds its command text and parameter list
 * before executing. Each public method catches its own exceptions, logs them through
 * SpineException as database errors and returns -1, null or nothing instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineCommonLib;
using static SpineCommonLib.SpineException;
using SpineCommonLib.Interface;

using SpineDBCommon.Interface;
using SpineDBCommon;

using DraroTro.BO;

using SoldaFen.BO;

using SpineDBHelper;

namespace DraroTro.DAL
{
    public partial class EmployeeDB : IMaster<Employee, Int32 >
    {   
        /// <summary>
        /// Writes all thirty group columns of one Empinfo row, keyed by emp_code, in a single
        /// UPDATE and returns objDB.ExecNonQuery's result, or -1 after a logged failure. Every
        /// Group column is overwritten, so a caller that wants to keep a group must supply its
        /// current value.
        /// </summary>
        public Int32 SaveEmployeeGroups(Employee objEmployee)
        {
            try
            {
                sb = new StringBuilder();

                DBCommon.GetCommand(ref mCmd1);

                // OleDb binds ? placeholders by position, not by the @ names, so the thirty Group
                // markers followed by the emp_code marker must stay in the same order as the
                // Parameters.Add calls below.
                sb.Append(" Update Empinfo Set ");
                sb.Append(" Group1=?, Group2=?, Group3=?, Group4=?, Group5=?, Group6=?, Group7=?, Group8=?, ");
                sb.Append(" Group9=?, Group10=?, Group11=?, Group12=?, Group13=?, Group14=?, Group15=?, Group16=?, ");
                sb.Append(" Group17=?, Group18=?, Group19=?, Group20=?, Group21=?, Group22=?, Group23=?, Group24=?, ");
                sb.Append(" Group25=?, Group26=?, Group27=?, Group28=?, Group29=?, Group30=? ");
                sb.Append(" Where emp_code=? ");

                mCmd1.CommandText = sb.ToString();
                // Clearing makes the list start empty whatever mCmd1 held before, so the 31
                // positional bindings line up with the 31 markers in the text.
                mCmd1.Parameters.Clear();

                // All thirty parameters are declared first and filled afterwards; a lookup by name
                // such as Parameters["@Group1"] only finds a parameter that has already been
                // added.
                mCmd1.Parameters.Add("@Group1", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group2", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group3", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group4", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group5", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group6", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group7", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group8", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group9", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group10", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group11", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group12", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group13", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group14", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group15", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group16", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group17", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group18", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group19", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group20", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group21", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group22", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group23", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group24", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group25", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group26", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group27", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group28", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group29", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Group30", System.Data.OleDb.OleDbType.Integer);

                // A null group is stored as 0 rather than DBNull, so a null group and a group of 0
                // end up identical in the table; for example Group1 = null and Group2 = 5 write 0
                // and 5.
                if (objEmployee.Group1 == null)
                {
                    mCmd1.Parameters["@Group1"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group1"].Value = objEmployee.Group1;
                }

                if (objEmployee.Group2 == null)
                {
                    mCmd1.Parameters["@Group2"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group2"].Value = objEmployee.Group2;
                }

                if (objEmployee.Group3 == null)
                {
                    mCmd1.Parameters["@Group3"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group3"].Value = objEmployee.Group3;
                }

                if (objEmployee.Group4 == null)
                {
                    mCmd1.Parameters["@Group4"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group4"].Value = objEmployee.Group4;
                }

                if (objEmployee.Group5 == null)
                {
                    mCmd1.Parameters["@Group5"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group5"].Value = objEmployee.Group5;
                }

                if (objEmployee.Group6 == null)
                {
                    mCmd1.Parameters["@Group6"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group6"].Value = objEmployee.Group6;
                }

                if (objEmployee.Group7 == null)
                {
                    mCmd1.Parameters["@Group7"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group7"].Value = objEmployee.Group7;
                }

                if (objEmployee.Group8 == null)
                {
                    mCmd1.Parameters["@Group8"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group8"].Value = objEmployee.Group8;
                }

                if (objEmployee.Group9 == null)
                {
                    mCmd1.Parameters["@Group9"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group9"].Value = objEmployee.Group9;
                }

                if (objEmployee.Group10 == null)
                {
                    mCmd1.Parameters["@Group10"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group10"].Value = objEmployee.Group10;
                }

                if (objEmployee.Group11 == null)
                {
                    mCmd1.Parameters["@Group11"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group11"].Value = objEmployee.Group11;
                }

                if (objEmployee.Group12 == null)
                {
                    mCmd1.Parameters["@Group12"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group12"].Value = objEmployee.Group12;
                }

                if (objEmployee.Group13 == null)
                {
                    mCmd1.Parameters["@Group13"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group13"].Value = objEmployee.Group13;
                }

                if (objEmployee.Group14 == null)
                {
                    mCmd1.Parameters["@Group14"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group14"].Value = objEmployee.Group14;
                }

                if (objEmployee.Group15 == null)
                {
                    mCmd1.Parameters["@Group15"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group15"].Value = objEmployee.Group15;
                }

                if (objEmployee.Group16 == null)
                {
                    mCmd1.Parameters["@Group16"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group16"].Value = objEmployee.Group16;
                }

                if (objEmployee.Group17 == null)
                {
                    mCmd1.Parameters["@Group17"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group17"].Value = objEmployee.Group17;
                }

                if (objEmployee.Group18 == null)
                {
                    mCmd1.Parameters["@Group18"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group18"].Value = objEmployee.Group18;
                }

                if (objEmployee.Group19 == null)
                {
                    mCmd1.Parameters["@Group19"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group19"].Value = objEmployee.Group19;
                }

                if (objEmployee.Group20 == null)
                {
                    mCmd1.Parameters["@Group20"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group20"].Value = objEmployee.Group20;
                }

                if (objEmployee.Group21 == null)
                {
                    mCmd1.Parameters["@Group21"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group21"].Value = objEmployee.Group21;
                }

                if (objEmployee.Group22 == null)
                {
                    mCmd1.Parameters["@Group22"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group22"].Value = objEmployee.Group22;
                }

                if (objEmployee.Group23 == null)
                {
                    mCmd1.Parameters["@Group23"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group23"].Value = objEmployee.Group23;
                }

                if (objEmployee.Group24 == null)
                {
                    mCmd1.Parameters["@Group24"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group24"].Value = objEmployee.Group24;
                }

                if (objEmployee.Group25 == null)
                {
                    mCmd1.Parameters["@Group25"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group25"].Value = objEmployee.Group25;
                }

                if (objEmployee.Group26 == null)
                {
                    mCmd1.Parameters["@Group26"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group26"].Value = objEmployee.Group26;
                }

                if (objEmployee.Group27 == null)
                {
                    mCmd1.Parameters["@Group27"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group27"].Value = objEmployee.Group27;
                }

                if (objEmployee.Group28 == null)
                {
                    mCmd1.Parameters["@Group28"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group28"].Value = objEmployee.Group28;
                }

                if (objEmployee.Group29 == null)
                {
                    mCmd1.Parameters["@Group29"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group29"].Value = objEmployee.Group29;
                }

                if (objEmployee.Group30 == null)
                {
                    mCmd1.Parameters["@Group30"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group30"].Value = objEmployee.Group30;
                }

                // emp_code is added last because its ? sits after Group30 in the WHERE clause;
                // adding it earlier would bind the employee code to a group column.
                mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer).Value = objEmployee.emp_code;

                // The command text and parameter collection are handed to objDB, which runs the
                // statement; mCmd1 is not executed directly.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                // The log entry gets the type resolved from the MYNAMESPACE string and the
                // DataBaseException category, and -1 tells the caller the update did not complete.
                Type objType = Type.GetType(MYNAMESPACE);
                SpineExceptionType mExceptionType = SpineExceptionType.DataBaseException;
                SpineException.ExceptionLog("Cannot save employee groups.", ex, objType, mExceptionType);
                return -1;
            }
        }

        /// <summary>
        /// Sets Checker to 'Y' on every empinfo row, since the statement has no WHERE clause. The
        /// affected-row result is discarded and an exception is only logged, so callers get no
        /// signal of success or failure.
        /// </summary>
        public void UpdateChecker()
        {

            try
            {
                sb = new StringBuilder();

                DBCommon.GetCommand(ref mCmd1);

                sb.Append(" UPDATE empinfo SET Checker = 'Y'");
                // Parameters are cleared even though the statement has none, so nothing still
                // attached to the shared mCmd1 is sent with it.
                mCmd1.Parameters.Clear();

                mCmd1.CommandText = sb.ToString();

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineExceptionType mExceptionType = SpineExceptionType.DataBaseException;
                SpineException.ExceptionLog("Cannot Update checker Flag", ex, objType, mExceptionType);

            }
        }

        /// <summary>
        /// Runs a caller-written count query and returns its first result table, binding parameters
        /// chosen by BasedOn and mEmpStatus. The query's ? markers must follow this order: for
        /// BasedOn "E" with status "Current", do_left then do_join; with "Left", only do_left; with
        /// any other status, only do_join. Any other BasedOn binds a single mnth_year integer, and
        /// a positive comp_code adds one more marker at the end.
        /// </summary>
        public DataTable GetEmployeeCountReport(string mQuery, string BasedOn, int MnthYear, string AsOnDate, string mEmpStatus, int comp_code = 0)
        {
            try
            {
                DataTable dt = null;
                DataSet ds = null;
                

                DBCommon.GetCommand(ref mCmd1);              

                mCmd1.CommandText = mQuery;
                mCmd1.Parameters.Clear();               
                
                // Comparisons are case-sensitive, so "e" takes the month branch. For example
                // BasedOn "P" with comp_code 4 binds exactly two values, MnthYear then 4, so
                // mQuery needs exactly two ? markers.
                if (BasedOn == "E")
                {
                    if (mEmpStatus == "Current")
                    {
                        // Both date parameters get the same AsOnDate, so a "Current" query checks
                        // leaving and joining against one cut-off. AsOnDate arrives as a string
                        // for a Date-typed parameter, so it must be in a format the provider can
                        // convert.
                        mCmd1.Parameters.Add("@do_left", System.Data.OleDb.OleDbType.Date);
                        mCmd1.Parameters.Add("@do_join", System.Data.OleDb.OleDbType.Date);
                        mCmd1.Parameters["@do_left"].Value = AsOnDate;
                        mCmd1.Parameters["@do_join"].Value = AsOnDate;
                    }
                    else if (mEmpStatus == "Left")
                    {
                        mCmd1.Parameters.Add("@do_left", System.Data.OleDb.OleDbType.Date);
                        mCmd1.Parameters["@do_left"].Value = AsOnDate;
                    }
                    else
                    {
                        mCmd1.Parameters.Add("@do_join", System.Data.OleDb.OleDbType.Date);
                        mCmd1.Parameters["@do_join"].Value = AsOnDate;
                    }
                }
                else
                {
                    mCmd1.Parameters.Add("@mnth_year", System.Data.OleDb.OleDbType.Integer);
                    mCmd1.Parameters["@mnth_year"].Value = MnthYear;
                }

                // A zero or negative comp_code binds nothing, so in that case the query text must
                // not contain a company marker.
                if (comp_code > 0)
                {
                    mCmd1.Parameters.Add("@Comp_code", OleDbType.Integer).Value = comp_code;
                }

                // dt stays null when objDB returns no DataSet or one with no tables, so callers
                // see null both after a failure and when nothing came back.
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                    }
                }

                return dt;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineExceptionType mExceptionType = SpineExceptionType.DataBaseException;
                SpineException.ExceptionLog("Cannot fetch Count of Employee Report.", ex, objType, mExceptionType);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }



        /// <summary>
        /// Lists rows of a named master table as col_name and col_Id pairs, sorted by the name
        /// column. An empty column or table name returns null without querying. The names are
        /// placed into the SQL text rather than bound, because OleDb parameters can carry values
        /// but not table or column identifiers.
        /// </summary>
        public DataTable GetHorizontalColumnMasterList(string mMasterID, string mMasterColumn, string mMasterTable)
        {
            DataTable dt = null;
            DataSet ds = null;
            try
            {
                if (mMasterColumn != "" && mMasterTable != "")
                {
                    // This local sb shadows the shared field, so the instance sb is left untouched
                    // by this method.
                    StringBuilder sb = new StringBuilder();

                    DBCommon.GetCommand(ref mCmd1);

                    // Example: mMasterID "GradeId", mMasterColumn "GradeName" and mMasterTable
                    // "EmpGrade" give Select GradeName as col_name, GradeId as col_Id from
                    // EmpGrade Where 1=1, then the grade filter text, then Order by GradeName.
                    sb.Append("Select ");
                    sb.Append(mMasterColumn);
                    sb.Append(" as col_name, ");
                    sb.Append(mMasterID);
                    sb.Append(" as col_Id from ");
                    sb.Append(mMasterTable);
                    // The always-true 1=1 gives any filter text appended below a WHERE clause to
                    // extend, and the query stays valid when no filter is added.
                    sb.Append(" Where 1=1 ");

                    /* User Filter*/
                    if (mMasterTable.ToLower() == "empgrade") sb.Append(SpinePayFilters.GetGradeFilter(this.objDalriTra, mMasterTable));

                    // Table names are compared in lower case, so "EmpGrade" and "EMPGRADE" both
                    // get the grade filter and "EmpBranch" gets the branch filter; any other table
                    // gets no extra condition.
                    if (mMasterTable.ToLower() == "empbranch") sb.Append(SpinePayFilters.GetBranchFilter(this.objDalriTra, mMasterTable));
                    sb.Append(" Order by ");
                    sb.Append(mMasterColumn);

                    // The query carries no parameters; clearing keeps earlier bindings on mCmd1
                    // from being sent with it.
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = sb.ToString();

                    ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            dt = ds.Tables[0];
                        }
                    }

                    return dt;
                }
                else
                {
                    return dt;
                }
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineExceptionType mExceptionType = SpineExceptionType.DataBaseException;
                SpineException.ExceptionLog("Cannot fetch Horizontal Column Master List.", ex, objType, mExceptionType);
                return null;
            }
        }

        #region "Report Writer"
        /// <summary>
        /// Turns each dictionary entry into a PageField, with the key as FieldName and the value as
        /// TabName, and passes them with the filters and batchId to
        /// EmployeeReportWriterDB.GetDataForReport. A null filter object is replaced by a fresh
        /// StandardFilters, so the report writer always receives one; an empty dictionary yields an
        /// empty field list.
        /// </summary>
        public DataTable GetList(StandardFilters objStandardFilters, Dictionary<string, string> dicFieldAndTabName, int batchId )
        {
            try
            {
                // A new report writer is created on each call and carries this instance's
                // mCompanyCode and objDalriTra.
                EmployeeReportWriterDB EmployeeReportWriter = new EmployeeReportWriterDB(this.mCompanyCode, this.objDalriTra);
                FilterAndFields FilterAndFields = new FilterAndFields();
                foreach (var item in dicFieldAndTabName)
                {
                    FilterAndFields.PageFieldList.Add(new PageField() { FieldName = item.Key, TabName = item.Value });
                }
                FilterAndFields.Filters = objStandardFilters == null ? new StandardFilters() : objStandardFilters;

                return EmployeeReportWriter.GetDataForReport(FilterAndFields, batchId);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineExceptionType mExceptionType = SpineExceptionType.DataBaseException;
                SpineException.ExceptionLog("Cannot fetch User Page Fields.", ex, objType, mExceptionType);
                return null;
            }
        }


        /// <summary>
        /// Passes a caller-built FilterAndFields straight to GetDataForReport; unlike the
        /// dictionary overload it does not substitute default filters. Any exception is logged and
        /// returned as null.
        /// </summary>
        public DataTable GetList(SoldaFen.BO.FilterAndFields objFilterAndFields, int batchId)
        {
            try
            {
                EmployeeReportWriterDB EmployeeReportWriter = new EmployeeReportWriterDB(this.mCompanyCode, this.objDalriTra);

                return EmployeeReportWriter.GetDataForReport(objFilterAndFields, batchId);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineExceptionType mExceptionType = SpineExceptionType.DataBaseException;
                SpineException.ExceptionLog("Cannot fetch User Page Fields.", ex, objType, mExceptionType);
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Builds maker, checker or reviewer conditions and ID filters into
        /// objFilterAndFields.ExtraFilterCondition, merges grid fields, then calls
        /// EmployeeReportWriterDB.EmployeeList. It changes the caller's objStandardFilters:
        /// ExtraFilterCond always, and in some modes the sort column and direction. It also
        /// replaces lstPageField with the merged list and sets totalRecords only when the result
        /// supplies it.
        /// </summary>
        public DataTable GetList(DraroTro.BO.StandardFilters objStandardFilters, bool forStandardFilter, ref int totalRecords, ref List<PageField> lstPageField, bool bDataForReport, string filterQuery = "", bool isEmployeeEdit = false)
        {
            StringBuilder sb = new StringBuilder();
            DataTable dt = null;
            try
            {
                EmployeeReportWriterDB EmployeeReportWriter = new EmployeeReportWriterDB(this.mCompanyCode, this.objDalriTra);
                FilterAndFields objFilterAndFields = new FilterAndFields();
                bool reviewerReq = false;

                SoldaFen.DAL.AppSetUpDB appSetUpDB = new SoldaFen.DAL.AppSetUpDB(this.mCompanyCode);
                // ReviewerReq is read from the Masters setup. Val turns its text into a number and
                // Convert.ToBoolean treats any nonzero value as true, so "1" enables reviewer
                // handling, while a missing item, empty text, "0" or non-numeric text disables it.
                reviewerReq = Convert.ToBoolean(Microsoft.VisualBasic.Conversion.Val(appSetUpDB.GetItem("Masters", "ReviewerReq")?.SetupValue ?? ""));

                // After use, the short codes M, C and R are rewritten to "Maker", "Checker" and
                // "Reviewer", so EmployeeList sees the long form. Any other non-empty value, or
                // "R" while reviewers are off, adds no condition and is passed on unchanged.
                if (!string.IsNullOrEmpty(objStandardFilters.ExtraFilterCond))
                {
                    if (objStandardFilters.ExtraFilterCond == "M")
                    {
                        // Maker mode keeps only rows whose MakerCode equals objDalriTra.UserMapId,
                        // whose value is written into the condition text.
                        objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.MakerCode = " + this.objDalriTra.UserMapId + " ";
                        if (objStandardFilters.showSubmittedRecords == true )
                        {
                            // The status check is case-insensitive through ToUpper. "ALL" still
                            // excludes rows whose Checker is NULL, whereas a value other than ALL,
                            // Y or N adds no Checker condition at all.
                            if (objStandardFilters.makerCheckerStatus.ToUpper() == "ALL")
                            {
                                objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND (empinfo.Checker = 'Y' OR empinfo.Checker = 'N') ";
                            }
                            else if (objStandardFilters.makerCheckerStatus.ToUpper() == "Y")
                            {
                                objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.Checker = 'Y' ";
                            }
                            else if (objStandardFilters.makerCheckerStatus.ToUpper() == "N")
                            {
                                objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.Checker = 'N' ";
                            }



                            // When submitted records are shown, the emp_code sort is swapped for
                            // newest-first by CreatedOn, and any other sort column is kept. The
                            // approved and reviewed views below make the same swap.
                            if (objStandardFilters.orderByColumn.ToLower() == "emp_code")
                            {
                                objStandardFilters.orderByColumn = "CreatedOn";
                                objStandardFilters.orderByDirection = "desc";
                            }

                        }
                        else
                        {
                            // Without showSubmittedRecords the maker sees records not yet
                            // approved: Checker 'N' or never set.
                            objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND (empinfo.Checker = 'N' OR empinfo.Checker IS NULL ) ";
                           
                        }
                        objStandardFilters.ExtraFilterCond = "Maker";
                    }
                    else if (objStandardFilters.ExtraFilterCond == "C")
                    {
                        // Checker mode lists either what this user approved (CheckerCode matches
                        // and Checker 'Y') or the pending queue of Checker 'N'. With reviewers
                        // enabled, pending rows must also have Reviewer 'Y' in EmpUserLogin, so a
                        // record reaches the checker only after review. These conditions name
                        // EmpUserLogin and rely on that table being present in the query
                        // EmployeeList builds.
                        if (objStandardFilters.showApprovedRecords == true)
                        {
                            objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.CheckerCode = " + this.objDalriTra.UserMapId + " ";
                            objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.Checker = 'Y' ";
                            if (objStandardFilters.orderByColumn.ToLower() == "emp_code")
                            {
                                objStandardFilters.orderByColumn = "CreatedOn";
                                objStandardFilters.orderByDirection = "desc";
                            }

                        }
                        else
                        {
                            objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.Checker = 'N' ";
                            if (reviewerReq)
                            {
                                objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND EmpUserLogin.Reviewer = 'Y' ";
                            }

                        }
                        objStandardFilters.ExtraFilterCond = "Checker";
                    }
                    else if (objStandardFilters.ExtraFilterCond == "R" && reviewerReq)
                    {
                        // Reviewer mode applies only when reviewers are enabled. It lists either
                        // records this user reviewed (ReviewerCode matches and Reviewer 'Y') or
                        // those awaiting review, which are unapproved (Checker 'N') and not yet
                        // reviewed (Reviewer 'N').
                        if (objStandardFilters.showReviewedRecords == true)
                        {
                            objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND EmpUserLogin.ReviewerCode = " + this.objDalriTra.UserMapId + " ";
                            objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND EmpUserLogin.Reviewer = 'Y' ";
                            if (objStandardFilters.orderByColumn.ToLower() == "emp_code")
                            {
                                objStandardFilters.orderByColumn = "CreatedOn";
                                objStandardFilters.orderByDirection = "desc";
                            }

                        }
                        else
                        {
                            objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.Checker = 'N' ";
                            if (reviewerReq)
                            {
                                objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND EmpUserLogin.Reviewer = 'N' ";
                            }

                        }
                        objStandardFilters.ExtraFilterCond = "Reviewer";
                    }
                }

                // ID filters apply only when forStandardFilter is true and never when
                // isEmployeeEdit is true. Each ID string is reduced by ToSafeIdList before it goes
                // into an IN list; for example GradeID "2, 5" gives AND empinfo.gradeId IN (2, 5).
                if (forStandardFilter == true && !isEmployeeEdit)
                {
                    if (!string.IsNullOrEmpty(objStandardFilters.GradeID))
                        objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.gradeId IN (" + ToSafeIdList(objStandardFilters.GradeID) + ") ";
                    if (!string.IsNullOrEmpty(objStandardFilters.BranchID))
                        objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.BranchID IN (" + ToSafeIdList(objStandardFilters.BranchID) + ") ";
                    if (!string.IsNullOrEmpty(objStandardFilters.DepartmentID))
                        objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.DeptId IN (" + ToSafeIdList(objStandardFilters.DepartmentID) + ") ";
                    if (!string.IsNullOrEmpty(objStandardFilters.DesignationID))
                        objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.DesigId IN (" + ToSafeIdList(objStandardFilters.DesignationID) + ") ";
                    if (!string.IsNullOrEmpty(objStandardFilters.DivisionID))
                        objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.DivisionId IN (" + ToSafeIdList(objStandardFilters.DivisionID) + ") ";
                    if (!string.IsNullOrEmpty(objStandardFilters.UnitID))
                        objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.UnitID IN (" + ToSafeIdList(objStandardFilters.UnitID) + ") ";
                    if (!string.IsNullOrEmpty(objStandardFilters.CategoryID))
                        objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.CategoryID IN (" + ToSafeIdList(objStandardFilters.CategoryID) + ") ";
                    if (!string.IsNullOrEmpty(objStandardFilters.GroupID))
                        objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.GroupID IN (" + ToSafeIdList(objStandardFilters.GroupID) + ") ";
                    if (!string.IsNullOrEmpty(objStandardFilters.CompId))
                        objFilterAndFields.ExtraFilterCondition.FilterCondition += " AND empinfo.CompId IN (" + ToSafeIdList(objStandardFilters.CompId) + ") ";
               }

                SoldaFen.DAL.PageFieldDB pageFieldDB = new SoldaFen.DAL.PageFieldDB(this.mCompanyCode);

                // Grid fields defined for empinfo come first and the caller's extra fields are
                // appended after them; a null lstPageField adds nothing.
                objFilterAndFields.PageFieldList = pageFieldDB.GetGridFields("empinfo", true);
                if (lstPageField != null )
                objFilterAndFields.PageFieldList.AddRange(lstPageField);
                // Assigning through the ref parameter hands the caller the merged list, which is
                // the same list object held in objFilterAndFields.PageFieldList.
                lstPageField = objFilterAndFields.PageFieldList;
                objFilterAndFields.Filters = objStandardFilters == null ? new StandardFilters() : objStandardFilters;
                
                

                // forStandardFilter, bDataForReport and filterQuery pass straight through to
                // EmployeeList, with 0 as the fourth argument.
                dt = EmployeeReportWriter.EmployeeList(objFilterAndFields, forStandardFilter, bDataForReport,0,filterQuery);

                // totalRecords is read from the first row only when a field named totalRecords is
                // among the page fields and at least one row came back; otherwise the caller's
                // value is left unchanged.
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (lstPageField.Exists(a => a.FieldName == "totalRecords"))
                    {
                        totalRecords = Convert.ToInt32(dt.Rows[0]["totalRecords"]);

                    }
                }


                return dt;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineExceptionType mExceptionType = SpineExceptionType.DataBaseException;
                SpineException.ExceptionLog("Cannot fetch User Page Fields.", ex, objType, mExceptionType);
                return null;
            }
        }

        /// <summary>
        /// Keeps only digits, commas, hyphens and spaces from an ID list, drops every other
        /// character and turns null into an empty string. For example "4a,5b" becomes "4,5" and
        /// "12, -3" stays as it is; the result is empty when no allowed character is present.
        /// </summary>
        private static string ToSafeIdList(string ids)
        {
            StringBuilder safeIds = new StringBuilder();
            foreach (char c in ids ?? "")
            {
                if (char.IsDigit(c) || c == ',' || c == '-' || c == ' ') safeIds.Append(c);
            }
            return safeIds.ToString();
        }

        /// <summary>
        /// Reads company rows from user_info, narrowed by the company filter from SpinePayFilters,
        /// into Company objects. It returns null rather than an empty list when the query yields no
        /// rows, and also null when reading fails.
        /// </summary>
        public List<DraroTro.BO.Company> GetUserInfo()
        {
            try
            {
                List<Company> objList = null;
                Company objCompany = null;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT Com_name,CompId,IsDefault,CompAlias FROM user_info  ");
                sb.Append(" Where 1=1");
                /* User Filter*/
                sb.Append(SpinePayFilters.GetCompanyFilter(this.objDalriTra, "user_info"));

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // The reader is held in the shared dr field. It is closed after the loop and, if
                // an exception interrupted the loop, closed again in finally.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        objList = new List<Company>();
                        while (dr.Read())
                        {
                            objCompany = new Company();
                            // CompId goes through Val, so non-numeric or DBNull text becomes 0
                            // instead of throwing.
                            objCompany.CompId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CompId"] + ""));
                            // com_name and CompAlias become empty strings for DBNull columns,
                            // because DBNull concatenated with "" yields "".
                            objCompany.com_name = Convert.ToString(dr["Com_name"] + "");
                            // IsDefault is parsed with Convert.ToByte, so an empty or non-numeric
                            // value throws. That lands in the catch and makes the whole call
                            // return null.
                            objCompany.IsDefault = Convert.ToByte(dr["IsDefault"] + "");
                            objCompany.CompAlias = Convert.ToString(dr["CompAlias"] + "");
                            objList.Add(objCompany);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineExceptionType mExceptionType = SpineExceptionType.DataBaseException;
                SpineException.ExceptionLog("Can not get Company Name", ex, objType, mExceptionType);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
    }
}
