/*
 * Reads and writes rows of the LetterMailLog table for one company database, whose connection
 * string and provider type are looked up by the company code given to the constructor. Save and
 * Delete each issue one parameterised statement and return the executor's result, or -1 after
 * logging a failure. GetList, GetItem and GetDetailedReport join the log to empinfo and user_info
 * and map each row to a LetterMailLog. GetSummaryReport runs two queries to pivot template counts
 * per company. Every method works through the instance fields for the command, reader and builder,
 * so each call overwrites what the previous one left there. Failures are logged through BelvaVik
 * and returned as -1, 0 or null rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using SylaTec;
using SoldaFen.BO;
using DraroTro.BO;
using PribeFenCommon;
using PribeFenCommon.Factory;
using PribeFenCommon.Interface;
using PribeFenHelper;

namespace SoldaFen.DAL
{
    public class LetterMailLogDB
    {
        #region "Variable Declaration"
        private const string MYNAMESPACE = "SoldaFen.DAL.LetterMailLogDB";
        /// <summary>
        /// Working state shared by the methods: the builder, command, reader and mapped item are
        /// reassigned by each call instead of being locals, and the finally blocks close whatever
        /// reader the dr field holds.
        /// </summary>
        StringBuilder sb = null;
        IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        DbDataReader dr = null;

        LetterMailLog obj = null;
        List<LetterMailLog> objList = null;

        /// <summary>
        /// Company code that keys the connection entry; mProvider holds the encoded connection
        /// string and mGDatabaseType the type code taken from the provider name, both set once in
        /// the constructor.
        /// </summary>
        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType;
        #endregion

        #region "Constructor"

        /// <summary>
        /// Resolves the company's connection entry from configuration: reads the raw string, turns
        /// the provider name into a database type, passes the string through EncodeData, and has
        /// the factory build the IDatabase executor that every method uses. There is no try block
        /// here, so a code with no matching connection entry fails at construction instead of
        /// returning a default.
        /// </summary>
        public LetterMailLogDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded string, not the raw one, is what the factory and DBCommon.GetMaxID in
            // Save receive.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = WelteLinFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        #endregion

        #region "Methods"

        /// <summary>
        /// Inserts when SrNo is 0 and updates otherwise, returning the result of ExecNonQuery, or
        /// -1 if anything throws. On insert the new key is written into the passed object before
        /// the statement runs, so the caller can read it from the object.
        /// </summary>
        public Int32 Save(LetterMailLog obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Zero marks an unsaved record; any other value is treated as an existing key, and
                // an update whose SrNo has no row matches nothing in the WHERE clause.
                if (obj.SrNo == 0)
                {

                    sb.Append(" Insert Into LetterMailLog ( ");
                    sb.Append(" Emp_Code,CompId,TemplateName,FileName,DateTime,LetterSourceType, ");
                    sb.Append(" SrNo ) ");
                    sb.Append(" Values ( ");
                    // Seven positional markers: SrNo is listed last in the column list so the
                    // insert and the update take the same seven parameters in the same order.
                    sb.Append(" ?, ?, ?, ?, ? , ? , ");
                    sb.Append(" ? ) ");
                    // The next key is taken from DBCommon.GetMaxID, not from this class's
                    // GetMaxID.
                    obj.SrNo = DBCommon.GetMaxID("LetterMailLog", "SrNo", mProvider);

                }
                else
                {

                    sb.Append(" Update LetterMailLog Set");
                    sb.Append(" Emp_Code = ?, CompId = ?, TemplateName = ?, FileName = ?, ");
                    sb.Append(" DateTime = ?, LetterSourceType = ? ");
                    sb.Append(" Where SrNo = ?");

                }

                mCmd1.CommandText = sb.ToString();
                // Clearing ensures only the seven parameters below are sent, whatever the shared
                // command carried before.
                mCmd1.Parameters.Clear();
                // The ? markers are filled by position, not by these names, so the add order must
                // match the marker order in both statements: Emp_Code through LetterSourceType,
                // then SrNo.
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters.Add("@CompId", OleDbType.Integer);
                mCmd1.Parameters.Add("@TemplateName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@FileName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DateTime", OleDbType.Date);
                mCmd1.Parameters.Add("@LetterSourceType", OleDbType.Integer);
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                mCmd1.Parameters["@Emp_Code"].Value = obj.Emp_Code;
                mCmd1.Parameters["@CompId"].Value = obj.CompId;
                mCmd1.Parameters["@TemplateName"].Value = obj.TemplateName;
                mCmd1.Parameters["@FileName"].Value = obj.FileName;
                mCmd1.Parameters["@DateTime"].Value = obj.DateTime;
                // A missing LetterSourceType is sent as DBNull so the column is stored as NULL,
                // which the read methods map back to null.
                if (!obj.LetterSourceType.HasValue)
                   mCmd1.Parameters["@LetterSourceType"].Value = DBNull.Value;
                else 
                  mCmd1.Parameters["@LetterSourceType"].Value = obj.LetterSourceType;

                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot save letter mail log.", ex, type, BelvaVik.BelvaVikType.Normal);
                return -1;
            }
        }

        /// <summary>
        /// Removes the row whose SrNo matches the passed object's; no other field of the object is
        /// read. Returns the executor's result, or -1 after logging an exception.
        /// </summary>
        public Int32 Delete(LetterMailLog obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Delete From LetterMailLog ");
                sb.Append(" Where SrNo=?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot delete letter mail log.", ex, type, BelvaVik.BelvaVikType.Normal);
                return -1;
            }

        }

        /// <summary>
        /// Lists log rows with employee and company names, filtered by employee and by company when
        /// those arguments are above 0; 0 or below drops that filter. The inner joins leave out any
        /// log row whose CompId or Emp_Code has no match in user_info or empinfo. Returns an empty
        /// list when nothing matches and null on an exception.
        /// </summary>
        public List<LetterMailLog> GetList(int empCode = 0, int CompId = 0)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<LetterMailLog>();
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                sb.Append(" SELECT  ");
                sb.Append(" LetterMailLog.Emp_Code, empinfo.emp_name, empinfo.emp_t_code, LetterMailLog.CompId, ");
                sb.Append(" user_info.com_name, LetterMailLog.TemplateName, LetterMailLog.FileName, ");
                sb.Append(" LetterMailLog.DateTime, LetterMailLog.LetterSourceType, LetterMailLog.SrNo ");
                sb.Append(" FROM LetterMailLog ");
                sb.Append(" inner join user_info on user_info.compid = LetterMailLog.CompId ");
                sb.Append(" inner join empinfo on empinfo.emp_code = LetterMailLog.Emp_Code ");


                // The always-true clause lets every optional filter below begin with And,
                // whichever of them are present.
                sb.Append(" where 1=1 ");

                // Each filter appends its marker and its parameter together so their order stays
                // aligned; with both set, Emp_Code is first and CompId second.
                if (empCode > 0)
                {
                    sb.Append(" And LetterMailLog.Emp_Code = ? ");
                    mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = empCode;

                }

                if (CompId > 0)
                {
                    sb.Append(" And LetterMailLog.CompId = ? ");
                    mCmd1.Parameters.Add("@CompId", OleDbType.Integer).Value = CompId;
                }
                sb.Append(" Order by user_info.com_name, LetterMailLog.TemplateName ");
                mCmd1.CommandText = sb.ToString();
                // If the reader comes back null the loop is skipped and the empty list is
                // returned.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((dr != null))
                {
                    if ((dr.HasRows == true))
                    {
                        while ((dr.Read() == true))
                        {

                            obj = new LetterMailLog();

                            // Text columns go through Convert.ToString, which gives an empty
                            // string for DBNull, and numbers through Conversion.Val on the value's
                            // text, so a NULL or non-numeric value becomes 0 instead of throwing.
                            obj.EmployeeName = Convert.ToString(dr["emp_name"]);
                            obj.Emp_Code = Convert.ToInt32(Conversion.Val(dr["Emp_Code"] + string.Empty));
                            obj.Emp_T_Code = Convert.ToString(dr["emp_t_code"]);
                            obj.CompanyName = Convert.ToString(dr["com_name"]);
                            obj.CompId = Convert.ToInt32(Conversion.Val(dr["CompId"] + string.Empty));
                            // A NULL timestamp is passed on as null, which Convert.ToDateTime
                            // turns into DateTime.MinValue.
                            obj.DateTime = obj.DateTime = Convert.ToDateTime((dr["DateTime"] == DBNull.Value) ? null : dr["DateTime"]);
                            obj.TemplateName = Convert.ToString(dr["TemplateName"]);
                            obj.FileName = Convert.ToString(dr["FileName"]);
                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + string.Empty));
                            // DBNull joined to an empty string is empty, so a NULL source type
                            // maps to null; a stored 2 is parsed back to 2.
                            if (!string.IsNullOrEmpty(dr["LetterSourceType"] + string.Empty))
                            {
                                obj.LetterSourceType = Convert.ToInt32(Conversion.Val(dr["LetterSourceType"] + string.Empty));
                            }
                            else
                            {
                                obj.LetterSourceType = null;
                            }
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch letter mail log list.", ex, type, BelvaVik.BelvaVikType.Normal);
                return null;
            }
            finally
            {
                // Closes the reader when an exception skipped the dr.Close call inside the try.
                if (dr != null)
                {
                    if (dr.IsClosed == false) dr.Close();
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns log rows for a date range, optionally narrowed by standard employee filters, a
        /// template name and a source type, newest first. Unlike GetList it uses left joins, so
        /// rows whose employee or company is missing still appear with empty name fields. The list
        /// is created only when the reader has rows, so no match returns null, as does an
        /// exception.
        /// </summary>
        public List<LetterMailLog> GetDetailedReport(DraroTro.BO.StandardFilters objStdFilters, LetterMailLog obj, DateTime FromDate, DateTime ToDate, DalriTra objDalriTra)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // This local list hides the objList field, which keeps whatever GetList last
                // stored in it.
                List<LetterMailLog> objList = null;
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" LetterMailLog.Emp_Code, empinfo.emp_name, empinfo.emp_t_code , LetterMailLog.CompId, ");
                sb.Append(" user_info.com_name, LetterMailLog.TemplateName, LetterMailLog.FileName, ");
                sb.Append(" LetterMailLog.DateTime, LetterMailLog.LetterSourceType , LetterMailLog.SrNo ");
                sb.Append(" FROM LetterMailLog ");
                sb.Append(" left join user_info on user_info.compid = LetterMailLog.CompId ");
                sb.Append(" left join empinfo on empinfo.emp_code = LetterMailLog.Emp_Code ");

                sb.Append(" WHERE 1=1 ");

                if (!(objStdFilters == null))
                {
                    // The standard condition text is built against the empinfo alias; the
                    // current-employee condition takes the command by reference, so any parameters
                    // it adds land ahead of those added below, matching where its text sits in the
                    // query.
                    sb.Append(CalriLorFilters.BuildStdCondition(objStdFilters, objDalriTra, "empinfo"));
                    // Both bounds passed are the current time, not FromDate and ToDate.
                    sb.Append(CalriLorFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, CalriLorFilters.GetEmpSettleType(objStdFilters.EmployeeStatus)));
                }

                // A null or whitespace-only template name adds no filter; otherwise the name is
                // matched exactly, untrimmed.
                if (Convert.ToString(obj.TemplateName ?? "").Trim() != string.Empty)
                {
                    sb.Append(" AND LetterMailLog.TemplateName =? ");
                    mCmd1.Parameters.Add("@TemplateName", OleDbType.VarChar).Value = obj.TemplateName;
                }


                if (obj.LetterSourceType.HasValue)
                {


                    // Rows with no stored source type match every requested type, so asking for
                    // type 1 returns rows of type 1 plus all rows whose type is NULL.
                    sb.Append(" AND ( LetterMailLog.LetterSourceType = ? OR  LetterMailLog.LetterSourceType IS NULL ) ");
                    mCmd1.Parameters.Add("@LetterSourceType", OleDbType.Integer).Value = obj.LetterSourceType;
                }

                // The cast compares dates on their day only. Equal bounds use one marker;
                // otherwise the range is inclusive at both ends, so a three-day range keeps every
                // entry from all three days whatever its time.
                if (FromDate == ToDate)
                {
                    sb.Append(" AND cast (LetterMailLog.DateTime as date)= ? ");
                    mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate).Value = FromDate;
                }
                else
                {
                    sb.Append(" AND cast(LetterMailLog.DateTime as date)>= ?  and cast(LetterMailLog.DateTime as date)<=? ");
                    mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate).Value = FromDate;
                    mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = ToDate;
                }

                sb.Append(" Order by LetterMailLog.DateTime desc ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if ((dr.HasRows == true))
                    {
                        objList = new List<LetterMailLog>();

                        while ((dr.Read() == true))
                        {

                            // The obj parameter is reused for each row; its filter values are no
                            // longer read once the query text is built.
                            obj = new LetterMailLog();

                            obj.EmployeeName = Convert.ToString(dr["emp_name"]);
                            obj.Emp_Code = Convert.ToInt32(Conversion.Val(dr["Emp_Code"] + string.Empty));
                            obj.Emp_T_Code = Convert.ToString(dr["emp_t_code"]);
                            obj.CompanyName = Convert.ToString(dr["com_name"]);
                            obj.CompId = Convert.ToInt32(Conversion.Val(dr["CompId"] + string.Empty));
                            obj.DateTime = obj.DateTime = Convert.ToDateTime((dr["DateTime"] == DBNull.Value) ? null : dr["DateTime"]);
                            obj.TemplateName = Convert.ToString(dr["TemplateName"]);
                            obj.FileName = Convert.ToString(dr["FileName"]);
                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + string.Empty));
                            if (!string.IsNullOrEmpty(dr["LetterSourceType"] + string.Empty))
                            {
                                obj.LetterSourceType = Convert.ToInt32(Conversion.Val(dr["LetterSourceType"] + string.Empty));
                            }
                            else
                            {
                                obj.LetterSourceType = null;
                            }
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch letter mail log Report List.", ex, type, BelvaVik.BelvaVikType.Normal);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false) dr.Close();
                }
            }
        }

        /// <summary>
        /// Builds a company-by-template count table: a first query finds the distinct template
        /// names that pass the filters, and a second query pivots per-company rows into one column
        /// per template name. Returns null when no template matches or on an exception, otherwise
        /// the pivoted table with a row number, the company name and one count column per template.
        /// </summary>
        public DataTable GetSummaryReport(DraroTro.BO.StandardFilters objStdFilters, LetterMailLog obj, DateTime FromDate, DateTime ToDate, DalriTra objDalriTra)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                DataTable dt = null;

                // This query only supplies the pivot's column list; it applies the same filters as
                // the second query, so each column is a template present in the filtered rows.
                sb.Append(" SELECT distinct letterMaillog.templateName ");
                sb.Append(" FROM letterMaillog ");
                sb.Append(" left join user_info on user_info.compid = lettermaillog.compid ");
                sb.Append(" left join empinfo on empinfo.emp_code = LetterMailLog.Emp_Code ");

                sb.Append(" WHERE 1=1 ");

                if (!(objStdFilters == null))
                {
                    sb.Append(CalriLorFilters.BuildStdCondition(objStdFilters, objDalriTra, "empinfo"));
                    sb.Append(CalriLorFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, CalriLorFilters.GetEmpSettleType(objStdFilters.EmployeeStatus)));
                }

                if (Convert.ToString(obj.TemplateName ?? "").Trim() != string.Empty)
                {
                    sb.Append(" AND LetterMailLog.TemplateName = ? ");
                    mCmd1.Parameters.Add("@TemplateName", OleDbType.VarChar).Value = obj.TemplateName;
                }


                if ((obj.LetterSourceType.HasValue))
                {
                    sb.Append(" AND ( LetterMailLog.LetterSourceType = ? OR  LetterMailLog.LetterSourceType IS NULL ) ");
                    mCmd1.Parameters.Add("@LetterSourceType", OleDbType.Integer).Value = obj.LetterSourceType;
                }

                if (FromDate == ToDate)
                {
                    sb.Append(" AND cast (LetterMailLog.DateTime as date)= ? ");
                    mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate).Value = FromDate;
                }
                else
                {
                    sb.Append(" AND cast(LetterMailLog.DateTime as date)>= ? ");
                    sb.Append(" AND cast(LetterMailLog.DateTime as date)<= ? ");
                    mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate).Value = FromDate;
                    mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = ToDate;
                }

                sb.Append(" order by templateName ");
                mCmd1.CommandText = sb.ToString();

                DataTable dtList = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];

                if ((dtList.Rows.Count > 0))
                {
                    StringBuilder sbList = new StringBuilder();

                    // Each name is wrapped in brackets with any ] doubled so it reads as one
                    // column identifier, e.g. names Offer and Final]Notice become [Offer],
                    // [Final]]Notice]; no comma follows the last name.
                    for (int iCols = 0; iCols < dtList.Rows.Count; iCols++)
                    {
                        sbList.Append("[");
                        sbList.Append(Convert.ToString(dtList.Rows[iCols][0]).Replace("]", "]]"));
                        sbList.Append("]");

                        if ((iCols != (dtList.Rows.Count - 1)))
                        {
                            sbList.Append(", ");
                        }
                    }

                    // The builder and parameters are reset because the second query repeats every
                    // filter and has to add its own parameters in its own marker order.
                    sb.Clear();
                    mCmd1.Parameters.Clear();

                    // row_number ordered by CompanyName numbers the pivoted rows as Srno.
                    sb.Append(" SELECT distinct row_number() over(order by CompanyName) as Srno, *  ");
                    sb.Append(" From ");
                    sb.Append(" ( ");
                    sb.Append(" Select CompanyName, templateName ");
                    sb.Append(" From ");
                    sb.Append(" ( ");
                    // Distinct on company, employee and template means an employee counts at most
                    // once per template within a company, so one employee sent the same letter
                    // three times adds 1, not 3.
                    sb.Append(" select distinct  user_info.com_name as CompanyName, LetterMailLog.Emp_Code, lettermaillog.templateName ");
                    sb.Append(" from lettermaillog ");
                    sb.Append(" left join user_info on user_info.compid = lettermaillog.compid ");
                    sb.Append(" left join empinfo on empinfo.emp_code = LetterMailLog.Emp_Code ");
                    sb.Append(" WHERE 1=1 ");


                    // The filters are appended as in the first query so both queries see the same
                    // set of rows.
                    if (!(objStdFilters == null))
                    {
                        sb.Append(CalriLorFilters.BuildStdCondition(objStdFilters, objDalriTra, "empinfo"));
                        sb.Append(CalriLorFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, CalriLorFilters.GetEmpSettleType(objStdFilters.EmployeeStatus)));
                    }

                    if (Convert.ToString(obj.TemplateName ?? "").Trim() != string.Empty)
                    {
                        sb.Append(" AND LetterMailLog.TemplateName = ? ");
                        mCmd1.Parameters.Add("@TemplateName", OleDbType.VarChar).Value = obj.TemplateName;
                    }


                    if ((obj.LetterSourceType.HasValue))
                    {
                        sb.Append(" AND ( LetterMailLog.LetterSourceType = ? OR  LetterMailLog.LetterSourceType IS NULL ) ");
                        mCmd1.Parameters.Add("@LetterSourceType", OleDbType.Integer).Value = obj.LetterSourceType;
                    }

                    if (FromDate == ToDate)
                    {
                        sb.Append(" AND cast (LetterMailLog.DateTime as date)= ? ");
                        mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate).Value = FromDate;
                    }
                    else
                    {
                        sb.Append(" AND cast(LetterMailLog.DateTime as date)>= ? ");
                        sb.Append(" AND cast(LetterMailLog.DateTime as date)<= ? ");
                        mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate).Value = FromDate;
                        mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = ToDate;
                    }

                    // The pivot groups by the remaining column, CompanyName, so each company
                    // becomes one row and COUNT gives how many distinct employee-template pairs
                    // fall under each template column; a template the company never used gets 0.
                    sb.Append(" ) innerTable ");
                    sb.Append(" ) outerTable ");
                    sb.Append(" PIVOT( ");
                    sb.Append(" COUNT(templateName) ");
                    sb.Append(" FOR templateName IN ( ");
                    // The column list is spliced in as text because pivot columns cannot be passed
                    // as parameters.
                    sb.Append(sbList.ToString());

                    sb.Append(") ");
                    sb.Append(" ) AS pivot_table;  ");

                    mCmd1.CommandText = sb.ToString();
                    dt = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];

                }
                else
                {
                    // No distinct template names means nothing to pivot, so null is returned
                    // without running the second query.
                    return null;
                }

                return dt;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch letter mail log Report List.", ex, type, BelvaVik.BelvaVikType.Normal);
                return null;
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

        /// <summary>
        /// Fetches one log entry by SrNo with names from the inner-joined employee and company
        /// tables, or null if no row matches, either join drops it, or an exception occurs. Only
        /// the first row read is mapped.
        /// </summary>
        public LetterMailLog GetItem(Int32 id)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                // obj is reset so a miss returns null rather than the item left by an earlier
                // call.
                obj = null;
                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" LetterMailLog.Emp_Code, empinfo.emp_name, empinfo.emp_t_code , LetterMailLog.CompId, ");
                sb.Append(" user_info.com_name, LetterMailLog.TemplateName, LetterMailLog.FileName, ");
                sb.Append(" LetterMailLog.DateTime, LetterMailLog.LetterSourceType, LetterMailLog.SrNo ");
                sb.Append(" FROM LetterMailLog ");
                sb.Append(" inner join user_info on user_info.compid = LetterMailLog.CompId ");
                sb.Append(" inner join empinfo on empinfo.emp_code = LetterMailLog.Emp_Code ");
                sb.Append(" WHERE LetterMailLog.Srno = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Srno", OleDbType.Integer).Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if ((dr.HasRows == true))
                    {

                        dr.Read();
                        obj = new LetterMailLog();

                        obj.EmployeeName = Convert.ToString(dr["emp_name"]);
                        obj.Emp_Code = Convert.ToInt32(Conversion.Val(dr["Emp_Code"] + string.Empty));
                        obj.Emp_T_Code = Convert.ToString(dr["emp_t_code"]);
                        obj.CompanyName = Convert.ToString(dr["com_name"]);
                        obj.CompId = Convert.ToInt32(Conversion.Val(dr["CompId"] + string.Empty));
                        obj.DateTime = obj.DateTime = Convert.ToDateTime((dr["DateTime"] == DBNull.Value) ? null : dr["DateTime"]);
                        obj.TemplateName = Convert.ToString(dr["TemplateName"]);
                        obj.FileName = Convert.ToString(dr["FileName"]);
                        obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + string.Empty));
                        if (!string.IsNullOrEmpty(dr["LetterSourceType"] + string.Empty))
                        {
                            obj.LetterSourceType = Convert.ToInt32(Conversion.Val(dr["LetterSourceType"] + string.Empty));
                        }
                        else
                        {
                            obj.LetterSourceType = null;
                        }
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch letter mail log list.", ex, type, BelvaVik.BelvaVikType.Normal);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false) dr.Close();
                }
            }
        }

        /// <summary>
        /// Returns the next integer key for a table column as the current maximum plus one, or 1
        /// when the table is empty or the column holds only NULLs; a maximum of 41 gives 42.
        /// Returns 0 when either name fails IsSafeIdentifier or when the query throws.
        /// </summary>
        public Int32 GetMaxID(string TabName, string FieldName)
        {
            {
                try
                {
                    DBCommon.GetCommand(ref mCmd1);
                    obj = null;
                    Int32 val = 0;
                    StringBuilder sb = new StringBuilder();

                    // Table and column names are spliced into the SQL text rather than passed as
                    // parameters, so both must match the identifier pattern before any query is
                    // built.
                    if (!IsSafeIdentifier(TabName) || !IsSafeIdentifier(FieldName))
                        return val;

                    sb.Append(" select isnull(max(" + FieldName + ")+1,1) as " + FieldName + " from " + TabName + " ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if ((dr != null))
                    {
                        if ((dr.HasRows))
                        {

                            dr.Read();
                            // The value is read back by FieldName because the query gives its
                            // result column that same alias.
                            val = Convert.ToInt32(Conversion.Val(dr[FieldName] + string.Empty));

                        }
                        dr.Close();
                    }
                    return val;
                }
                catch (Exception ex)
                {
                    Type type = Type.GetType(MYNAMESPACE);
                    BelvaVik.ExceptionLog("Cannot fetch letter mail log .", ex, type, BelvaVik.BelvaVikType.Normal);
                    return 0;
                }
                finally
                {
                    if (dr != null)
                    {
                        if (dr.IsClosed == false) dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Accepts a name that starts with a letter or underscore followed by letters, digits or
        /// underscores, with at most one dot-qualified part of the same form; LetterMailLog and
        /// dbo.LetterMailLog pass, while a.b.c, a name with a space, an empty string and null fail.
        /// </summary>
        private static bool IsSafeIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$");
        }

    }
}
