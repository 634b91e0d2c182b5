/*
 * Serves home-page data: policy documents filtered per employee, the current poll with its vote
 * shares, vote recording, a thought for a given day and month, and stored session values. Instance
 * methods share the command field mCmd1, the StringBuilder sb and the database wrapper objDB,
 * rebuilding SQL text and clearing parameters before each run, while the static session methods
 * build their own wrapper from a provider string. OleDb placeholders are positional, so every
 * query adds its parameters in the order its ? marks appear. The poll methods leave poll text,
 * option labels, counts and percentages in class fields for callers to read, and TotalVoteCount
 * and CheckPoll bind the field mPollID, which PollOfTheDay or UpdatePoll set beforehand.
 * Exceptions are caught and turned into null, false, zero or an empty string.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using SpineCommon;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using WebConnection;
using System.Web;

namespace BridaFen
{
    public partial class HomePageComp
    {
        #region [Company Policy]
        /// <summary>
        ///  Company policy documents visible to the given employee.
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet CompanyPolicyDocs(string mDocType, string mDocSubType, int empCode)
        {
            // Works in two stages: the first query lists each matching document with its audience
            // exclusion lists and this employee's acceptance state, then a second query per
            // document returns that document only if the employee is not excluded, and those rows
            // are gathered into one table. Returns null when no document was found or on any
            // error.
            DataSet dsData;
            int i = 0, j = 0;
            string gr_code = "", br_code = "", dept = "";
            string desigIds = String.Empty;
            string divIds = String.Empty;
            string grpIds = String.Empty;
            string catIds = String.Empty;
            string unitids = String.Empty;
            string[] delimiters = { "," };
            DataSet ds1 = new DataSet();
            DataSet ds = new DataSet();
            try
            {
                // The shared command is fetched through GetCommand before its parameters are
                // cleared and refilled below.
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                dsData = new DataSet();

                sb.Append(" SELECT GradeIds, BranchIds, DeptIds, CompPolicyDocs.DocId, ");
                sb.Append(" DesigId, DivisionId, GroupId, CategoryId, UnitId ");
                // IsDocAccepted is 1 when the left join found an acceptance row for this employee
                // and 0 otherwise, in which case AccDatetime is NULL.
                sb.Append(", IsEmpAccRequire, Case When PolicyDocAcceptance.srno Is Not Null Then 1 Else 0 End IsDocAccepted,PolicyDocAcceptance.AccDatetime ");
                sb.Append(" FROM CompPolicyDocs ");
                // The employee placeholder sits in the join, ahead of any WHERE placeholder, so
                // @empCode must be the first parameter added.
                sb.Append(" Left Join PolicyDocAcceptance On PolicyDocAcceptance.DocId = CompPolicyDocs.DocId And Emp_code = ? ");
                // 1=1 lets every optional filter begin with And.
                sb.Append(" Where 1=1 ");
                // An empty type or subtype means no filter on that column; the same test guards
                // both the placeholder and its parameter so their counts always match.
                if (mDocType != "")
                {
                    sb.Append(" And DocType = ? ");
                }
                if (mDocSubType != "")
                {
                    sb.Append(" And DocSubType = ? ");
                }
                // This ordering decides the order in which documents are processed and thus the
                // order of rows in the returned table.
                sb.Append("  order by OrderId DESC");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@empCode", OleDbType.Integer);
                mCmd1.Parameters["@empCode"].Value = empCode;
                if (mDocType != "")
                {
                    mCmd1.Parameters.Add("@DocType", OleDbType.VarChar);
                    mCmd1.Parameters["@DocType"].Value = mDocType;
                }
                if (mDocSubType != "")
                {
                    mCmd1.Parameters.Add("@DocSubType", OleDbType.VarChar);
                    mCmd1.Parameters["@DocSubType"].Value = mDocSubType;
                }
                mCmd1.CommandText = sb.ToString();
                dsData = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                // Each iteration handles one document; the lists read here are used as exclusion
                // lists in the NOT IN clauses built below.
                if (dsData != null)
                {
                    for (i = 0; i < dsData.Tables[0].Rows.Count; i++)
                    {
                        // Reset per document so values from the previous row never carry over when
                        // a column is empty.
                        gr_code = "";
                        br_code = "";
                        dept = "";
                        desigIds = String.Empty;
                        divIds = String.Empty;
                        grpIds = String.Empty;
                        catIds = String.Empty;
                        unitids = String.Empty;

                        gr_code = Convert.ToString(dsData.Tables[0].Rows[i]["GradeIds"]).Trim();
                        br_code = Convert.ToString(dsData.Tables[0].Rows[i]["BranchIds"]).Trim();
                        dept = Convert.ToString(dsData.Tables[0].Rows[i]["DeptIds"]).Trim();
                        desigIds = Convert.ToString(dsData.Tables[0].Rows[i]["DesigId"]).Trim();
                        divIds = Convert.ToString(dsData.Tables[0].Rows[i]["DivisionId"]).Trim();
                        grpIds = Convert.ToString(dsData.Tables[0].Rows[i]["GroupId"]).Trim();
                        catIds = Convert.ToString(dsData.Tables[0].Rows[i]["CategoryId"]).Trim();
                        unitids = Convert.ToString(dsData.Tables[0].Rows[i]["UnitId"]).Trim();

                        // An empty list becomes the marker '' that the later checks treat as no
                        // restriction, e.g. blank GradeIds adds no grade clause.
                        if (gr_code == "")
                        {
                            gr_code = "''";
                        }
                        if (br_code == "")
                        {
                            br_code = "''";
                        }
                        if (dept == "")
                        {
                            dept = "''";
                        }
                        // For these five lists the value "0" also counts as no restriction.
                        if (desigIds == String.Empty || desigIds == "0") desigIds = "''";
                        if (divIds == String.Empty || divIds == "0") divIds = "''";
                        if (grpIds == String.Empty || grpIds == "0") grpIds = "''";
                        if (catIds == String.Empty || catIds == "0") catIds = "''";
                        if (unitids == String.Empty || unitids == "0") unitids = "''";

                        // Only grade, branch and dept lists lose one trailing comma, e.g. "4,9,"
                        // becomes "4,9" so it fits inside NOT IN (...); the marker '' ends in a
                        // quote and is left unchanged.
                        if (gr_code.Substring(gr_code.Length - 1, 1) == ",")
                        {
                            gr_code = gr_code.Substring(0, gr_code.Length - 1);
                        }
                        if (br_code.Substring(br_code.Length - 1, 1) == ",")
                        {
                            br_code = br_code.Substring(0, br_code.Length - 1);
                        }
                        if (dept.Substring(dept.Length - 1, 1) == ",")
                        {
                            dept = dept.Substring(0, dept.Length - 1);
                        }

                        // With an employee code, the employee is joined to its dept, grade and
                        // branch rows and the document row is kept only when no exclusion list
                        // names the employee's value.
                        if (empCode != 0)
                        {
                            // The builder still holds the first query, so it is emptied before
                            // reuse.
                            sb.Remove(0, sb.Length);
                            sb.Append(" SELECT CompPolicyDocs.DocId, CompPolicyDocs.DocTitle, CompPolicyDocs.DocDesc, ");
                            sb.Append(" CompPolicyDocs.DocUrl,CompPolicyDocs.WebFlag, CompPolicyDocs.OrderId, CompPolicyDocs.DocType, CompPolicyDocs.DocSubType, ");
                            sb.Append(" CompPolicyDocs.gr_code, CompPolicyDocs.br_code, CompPolicyDocs.Dept, IsVisible, CompPolicyDocs.DocEntryDate ");
                            // Document type "D" also selects the event start and end dates.
                            if (mDocType == "D")
                            {
                                sb.Append(" , CompPolicyDocs.EventStartDate, CompPolicyDocs.EventEndDate ");
                            }
                            // The acceptance flag and date from the first query are written into
                            // the select list as constants, so each output row carries this
                            // employee's acceptance state; a NULL date concatenates as an empty
                            // string and gives ''.
                            sb.Append(", IsEmpAccRequire , " + dsData.Tables[0].Rows[i]["IsDocAccepted"] + " IsDocAccepted, '" + dsData.Tables[0].Rows[i]["AccDatetime"] + "' Acceptancedate ");
                            sb.Append(" FROM CompPolicyDocs, empinfo, empdept,empgrade,empbranch Where 1=1 ");
                            sb.Append(" and empinfo.dept = empdept.dept ");
                            sb.Append(" and empinfo.gr_code = empgrade.grade and empinfo.br_code = empbranch.branch  ");
                            // Grade, branch and dept compare the ids of the joined master rows
                            // with plain NOT IN.
                            if (gr_code != "''")
                            {
                                sb.Append(" And empgrade.GradeId not in (");
                                sb.Append(gr_code);
                                sb.Append(") ");
                            }
                            if (br_code != "''")
                            {
                                sb.Append(" And empbranch.BranchId not in (");
                                sb.Append(br_code);
                                sb.Append(") ");
                            }
                            if (dept != "''")
                            {
                                sb.Append(" And empdept.deptid not in (");
                                sb.Append(dept);
                                sb.Append(") ");
                            }
                            // These five lists also let through an employee whose value is NULL,
                            // because NULL NOT IN (...) is unknown in SQL and would otherwise drop
                            // the row.
                            if (desigIds != "''")
                            {
                                sb.Append(" AND (empinfo.DesigId NOT IN (");
                                sb.Append(desigIds);
                                sb.Append(") OR empinfo.DesigId IS NULL) ");
                            }
                            if (divIds != "''")
                            {
                                sb.Append(" AND (empinfo.DivisionId NOT IN (");
                                sb.Append(divIds);
                                sb.Append(") OR empinfo.DivisionId IS NUll ) ");
                            }
                            if (grpIds != "''")
                            {
                                sb.Append(" AND (empinfo.GroupId NOT IN (");
                                sb.Append(grpIds);
                                sb.Append(") OR empinfo.GroupId IS NULL) ");
                            }
                            if (catIds != "''")
                            {
                                sb.Append(" AND (empinfo.CategoryId NOT IN (");
                                sb.Append(catIds);
                                sb.Append(") OR empinfo.CategoryId IS NULL) ");
                            }
                            if (unitids != "''")
                            {
                                sb.Append(" AND (empinfo.UnitId NOT IN (");
                                sb.Append(unitids);
                                sb.Append(") OR  empinfo.UnitID IS NULL) ");
                            }
                            if (mDocType != "")
                            {
                                sb.Append(" and DocType = ? ");
                            }
                            if (mDocSubType != "")
                            {
                                sb.Append(" and DocSubType = ? ");
                            }
                            // Placeholders here run DocType, DocSubType, emp_code, DocId, matching
                            // the order in which the parameters are added below.
                            sb.Append(" and empinfo.emp_code=? And DocId=? ");
                        }
                        else
                        {
                            // Without an employee code this clause selects only documents with
                            // WebFlag=1 and applies no audience lists.
                            sb.Append(" Select DocTitle,DocDesc,DocUrl from CompPolicyDocs Where WebFlag=1  ");
                            if (mDocType != "")
                            {
                                sb.Append(" and DocType = ? ");
                            }
                            if (mDocSubType != "")
                            {
                                sb.Append(" and DocSubType = ? ");
                            }
                        }
                        sb.Append(" order by OrderId DESC ");
                        // Parameters are rebuilt from scratch for each document so the collection
                        // matches this iteration's placeholders.
                        mCmd1.Parameters.Clear();
                        if (mDocType != "")
                        {
                            mCmd1.Parameters.Add("@DocType", OleDbType.VarChar);
                            mCmd1.Parameters["@DocType"].Value = mDocType;
                        }
                        if (mDocSubType != "")
                        {
                            mCmd1.Parameters.Add("@DocSubType", OleDbType.VarChar);
                            mCmd1.Parameters["@DocSubType"].Value = mDocSubType;
                        }
                        if (empCode != 0)
                        {
                            mCmd1.Parameters.Add("@empCode", OleDbType.Integer);
                            mCmd1.Parameters["@empCode"].Value = empCode;
                        }

                        mCmd1.Parameters.Add("@DocId", OleDbType.Integer);
                        // DocId comes from the current row of the first query, tying this lookup
                        // to a single document.
                        mCmd1.Parameters["@DocId"].Value = Convert.ToInt32(dsData.Tables[0].Rows[i]["DocId"]);

                        mCmd1.CommandText = sb.ToString();
                        ds1.Tables.Clear();
                        // ds1 holds this document's result: one row when the employee may see it,
                        // none when excluded.
                        ds1 = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                        // For the first document the query is run again into ds, so ds takes its
                        // table and columns, possibly with zero rows if that document excludes the
                        // employee.
                        if (i == 0)
                        {
                            ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        else
                        {
                            // For later documents only the first row of ds1 is copied, column by
                            // column, into a new row of ds; copying by index works because
                            // mDocType and empCode stay fixed inside the loop, so every iteration
                            // selects the same columns.
                            if (ds != null)
                            {
                                if (ds1 != null)
                                {
                                    DataRow row;
                                    row = ds.Tables[0].NewRow();
                                    // An excluded document returns no rows and adds nothing to the
                                    // result.
                                    if (ds1.Tables[0].Rows.Count > 0)
                                    {
                                        for (int k = 0; k < ds1.Tables[0].Columns.Count; k++)
                                        {
                                            row[k] = ds1.Tables[0].Rows[0][k];
                                        }
                                        ds.Tables[0].Rows.Add(row);
                                    }
                                }
                            }
                        }
                    }
                }

                // When the first query had no rows, ds is still the DataSet created at the start,
                // with no tables, so null is returned.
                if (ds.Tables.Count == 0)
                {
                    ds = null;
                    return null;
                }
                else
                {
                    return ds;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a query returning no table, ends in null.
                ds = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region [Poll Of The Day Functions]
        /// <summary>
        ///  for Poll Of The Day
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet PollOfTheDay(DateTime dt, int pEmpCode)
        {
            // Finds a poll whose date range contains dt, copies its text, labels and counts into
            // fields, computes percentages and then uses the audience lists to decide whether to
            // return the set or null.
            DataSet ds;
            double totalOptVal = 0;
            string gradeIds = "", branchIds = "", deptIds = "", desigIds = "", divisionIds = "", groupIds = "", categoryIds = "", unitIds = "";
            bool jsAssigned = false;
            try
            {
                // Called with the employee code before the comparisons below, which read the
                // GradeID, BranchID, DeptID, DivisionId, UnitID, CategoryID and GroupId fields.
                GetMasterIds(pEmpCode);

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                ds = new DataSet();

                sb.Append(" SELECT PollMast.PollId,PollMast.FromDate,PollMast.ToDate,");
                sb.Append(" PollMast.PollType,PollMast.PollText,PollMast.OptType1,");
                sb.Append(" PollMast.OptType2,PollMast.OptType3,PollMast.OptType4,");
                sb.Append(" OptVal1, OptVal2, OptVal3, OptVal4, ");
                sb.Append(" GradeIds,BranchIds,DeptIds,DesigIds,DivisionIds,GroupIds,CategoryIDs,UnitIds ");
                sb.Append(" FROM PollMast ");
                // Both placeholders receive dt, giving FromDate <= dt and ToDate >= dt, so the
                // poll must be running on that date.
                sb.Append(" Where PollMast.FromDate<=? and PollMast.ToDate>=?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date);
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date);
                mCmd1.Parameters["@FromDate"].Value = dt;
                mCmd1.Parameters["@ToDate"].Value = dt;

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    // The flag starts true once a result set exists; the audience tests below may
                    // clear it or set it again.
                    jsAssigned = true;

                    // Only the first row is used; an empty table makes Rows[0] throw, and the
                    // outer catch returns null.
                    mPollID = Convert.ToInt32(ds.Tables[0].Rows[0]["PollId"]);
                    mPollText = Convert.ToString(ds.Tables[0].Rows[0]["PollText"]);
                    mOptType1 = Convert.ToString(ds.Tables[0].Rows[0]["OptType1"]);
                    mOptType2 = Convert.ToString(ds.Tables[0].Rows[0]["OptType2"]);
                    mOptType3 = Convert.ToString(ds.Tables[0].Rows[0]["OptType3"]);
                    mOptType4 = Convert.ToString(ds.Tables[0].Rows[0]["OptType4"]);
                    mPollType = Convert.ToInt16(ds.Tables[0].Rows[0]["PollType"]);
                    // A NULL count leaves the field at the value it held before this call.
                    if (ds.Tables[0].Rows[0]["OptVal1"] != System.DBNull.Value)
                    {
                        mOptVal1 = Convert.ToInt32(ds.Tables[0].Rows[0]["OptVal1"]);
                    }
                    if (ds.Tables[0].Rows[0]["OptVal2"] != System.DBNull.Value)
                    {
                        mOptVal2 = Convert.ToInt32(ds.Tables[0].Rows[0]["OptVal2"]);
                    }
                    if (ds.Tables[0].Rows[0]["OptVal3"] != System.DBNull.Value)
                    {
                        mOptVal3 = Convert.ToInt32(ds.Tables[0].Rows[0]["OptVal3"]);
                    }
                    if (ds.Tables[0].Rows[0]["OptVal4"] != System.DBNull.Value)
                    {
                        mOptVal4 = Convert.ToInt32(ds.Tables[0].Rows[0]["OptVal4"]);
                    }


                    gradeIds = Convert.ToString(ds.Tables[0].Rows[0]["GradeIds"]);
                    branchIds = Convert.ToString(ds.Tables[0].Rows[0]["BranchIds"]);
                    deptIds = Convert.ToString(ds.Tables[0].Rows[0]["DeptIds"]);
                    desigIds = Convert.ToString(ds.Tables[0].Rows[0]["DesigIds"]);
                    divisionIds = Convert.ToString(ds.Tables[0].Rows[0]["DivisionIds"]);
                    groupIds = Convert.ToString(ds.Tables[0].Rows[0]["GroupIds"]);
                    categoryIds = Convert.ToString(ds.Tables[0].Rows[0]["CategoryIDs"]);
                    unitIds = Convert.ToString(ds.Tables[0].Rows[0]["UnitIds"]);

                    // Each non-empty list is wrapped in commas so membership is an exact token
                    // match, e.g. "3,13" becomes ",3,13," and GradeID "3" finds ",3," while "1"
                    // finds nothing.
                    gradeIds = gradeIds.Trim() == "" ? "" : "," + gradeIds + ",";
                    branchIds = branchIds.Trim() == "" ? "" : "," + branchIds + ",";
                    deptIds = deptIds.Trim() == "" ? "" : "," + deptIds + ",";
                    desigIds = desigIds.Trim() == "" ? "" : "," + desigIds + ",";
                    divisionIds = divisionIds.Trim() == "" ? "" : "," + divisionIds + ",";
                    groupIds = groupIds.Trim() == "" ? "" : "," + groupIds + ",";
                    categoryIds = categoryIds.Trim() == "" ? "" : "," + categoryIds + ",";
                    unitIds = unitIds.Trim() == "" ? "" : "," + unitIds + ",";
                    // Each of these seven lists must be empty or contain the employee's matching
                    // id; when every one holds, the flag is cleared.
                    if ((
                         gradeIds == "" ||
                           (GradeID != "" && gradeIds != "" && gradeIds.Contains("," + GradeID + ","))
                        ) &&
                        (
                         branchIds == "" ||
                          (BranchID != "" && branchIds != "" && branchIds.Contains("," + BranchID + ","))
                        ) &&
                        (
                         deptIds == "" ||
                          (DeptID != "" && deptIds != "" && deptIds.Contains("," + DeptID + ","))
                        ) &&
                        (
                         divisionIds == "" ||
                          (DivisionId != "" && divisionIds != "" && divisionIds.Contains("," + DivisionId + ","))
                        ) &&
                        (
                         unitIds == "" ||
                          (UnitID != "" && unitIds != "" && unitIds.Contains("," + UnitID + ","))
                        ) &&
                        (
                         categoryIds == "" ||
                          (CategoryID != "" && categoryIds != "" && categoryIds.Contains("," + CategoryID + ","))
                        ) &&
                         (
                         groupIds == "" ||
                         (GroupId != "" && groupIds != "" && groupIds.Contains("," + GroupId + ","))
                         )
                       )
                    {
                        jsAssigned = false;
                    }

                    // When all seven lists are empty the flag is set back to true, overriding the
                    // clear above.
                    if (gradeIds == "" && branchIds == "" && deptIds == "" && divisionIds == "" && unitIds == "" && categoryIds == "" && groupIds == "")
                    {
                        jsAssigned = true;
                    }
                }

                // Percentages use the current field values, so they are computed whether or not a
                // poll row was found.
                totalOptVal = (mOptVal1 + mOptVal2 + mOptVal3 + mOptVal4);

                try
                {
                    // totalOptVal is a double, so the division is floating point; counts 3,1,0,0
                    // give 75, 25, 0 and 0, and all-zero counts give NaN rather than an exception.
                    // Math.Round rounds halves to even, so 12.5 becomes 12.
                    mOpt1Per = Math.Round(Convert.ToDouble((mOptVal1 / totalOptVal) * 100), 0);
                }
                catch (OverflowException ex)
                { }

                try
                {
                    mOpt2Per = Math.Round(Convert.ToDouble((mOptVal2 / totalOptVal) * 100), 0);
                }
                catch (OverflowException ex)
                { }

                try
                {
                    mOpt3Per = Math.Round(Convert.ToDouble((mOptVal3 / totalOptVal) * 100), 0);
                }
                catch (OverflowException ex)
                { }

                try
                {
                    mOpt4Per = Math.Round(Convert.ToDouble((mOptVal4 / totalOptVal) * 100), 0);
                }
                catch (OverflowException ex)
                { }

                // A cleared flag discards the data set and the caller gets null, while the poll
                // fields set above remain filled.
                if (!jsAssigned)
                {
                    ds = null;
                }

                return ds;
            }
            catch (Exception ex)
            {
                ds = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        ///  Loads the poll and works out the option percentages.
        /// </summary>
        /// <returns></returns>
        public bool PollResult(int mPollID)
        {
            // Repeats the loading and percentage steps of PollOfTheDay for one poll id, with no
            // date or audience checks, and returns true unless an exception escapes. The parameter
            // named mPollID hides the field of the same name, so the assignment from the row below
            // changes only the parameter.
            DataSet ds;
            double totalOptVal = 0;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                ds = new DataSet();

                sb.Append(" SELECT PollMast.PollId,PollMast.FromDate,PollMast.ToDate,");
                sb.Append(" PollMast.PollType,PollMast.PollText,PollMast.OptType1,");
                sb.Append(" PollMast.OptType2,PollMast.OptType3,PollMast.OptType4,");
                sb.Append(" OptVal1, OptVal2, OptVal3, OptVal4 ");
                sb.Append(" FROM PollMast Where PollMast.PollId=?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PollId", OleDbType.Integer);
                mCmd1.Parameters["@PollId"].Value = mPollID;

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // An id with no matching row makes Rows[0] throw, and the method returns false.
                if (ds != null)
                {
                    mPollID = Convert.ToInt32(ds.Tables[0].Rows[0]["PollId"]);
                    mPollText = Convert.ToString(ds.Tables[0].Rows[0]["PollText"]);
                    mOptType1 = Convert.ToString(ds.Tables[0].Rows[0]["OptType1"]);
                    mOptType2 = Convert.ToString(ds.Tables[0].Rows[0]["OptType2"]);
                    mOptType3 = Convert.ToString(ds.Tables[0].Rows[0]["OptType3"]);
                    mOptType4 = Convert.ToString(ds.Tables[0].Rows[0]["OptType4"]);
                    mPollType = Convert.ToInt16(ds.Tables[0].Rows[0]["PollType"]);
                    if (ds.Tables[0].Rows[0]["OptVal1"] != System.DBNull.Value)
                    {
                        mOptVal1 = Convert.ToInt32(ds.Tables[0].Rows[0]["OptVal1"]);
                    }
                    if (ds.Tables[0].Rows[0]["OptVal2"] != System.DBNull.Value)
                    {
                        mOptVal2 = Convert.ToInt32(ds.Tables[0].Rows[0]["OptVal2"]);
                    }
                    if (ds.Tables[0].Rows[0]["OptVal3"] != System.DBNull.Value)
                    {
                        mOptVal3 = Convert.ToInt32(ds.Tables[0].Rows[0]["OptVal3"]);
                    }

                    if (ds.Tables[0].Rows[0]["OptVal4"] != System.DBNull.Value)
                    {
                        mOptVal4 = Convert.ToInt32(ds.Tables[0].Rows[0]["OptVal4"]);
                    }
                }

                // Any count read as NULL keeps its earlier field value and still contributes to
                // this total.
                totalOptVal = (mOptVal1 + mOptVal2 + mOptVal3 + mOptVal4);

                try
                {
                    mOpt1Per = Math.Round(Convert.ToDouble((mOptVal1 / totalOptVal) * 100), 0);
                }
                catch (OverflowException ex)
                { }

                try
                {
                    mOpt2Per = Math.Round(Convert.ToDouble((mOptVal2 / totalOptVal) * 100), 0);
                }
                catch (OverflowException ex)
                { }

                try
                {
                    mOpt3Per = Math.Round(Convert.ToDouble((mOptVal3 / totalOptVal) * 100), 0);
                }
                catch (OverflowException ex)
                { }

                try
                {
                    mOpt4Per = Math.Round(Convert.ToDouble((mOptVal4 / totalOptVal) * 100), 0);
                }
                catch (OverflowException ex)
                { }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns the number of PollTrans rows for the poll; the bound value is the field mPollID,
        /// so PollOfTheDay or UpdatePoll must have set it before this call.
        /// </summary>
        public int TotalVoteCount(int mpollid)
        {
            DbDataReader dr = null;
            int count = 0;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();


                sb.Append(" SELECT count(*) ");
                sb.Append(" FROM PollTrans Where PollId=?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PollId", OleDbType.Integer);
                mCmd1.Parameters["@PollId"].Value = mPollID;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // count(*) always yields one row, so this reads its single column; an exception
                // returns 0.
                if (dr.HasRows)
                {
                    dr.Read();
                    count = Convert.ToInt32(dr[0]);
                }
                // Closed here on success; the finally block closes the reader only when an
                // exception skipped this line.
                dr.Close();
                return count;
            }
            catch (Exception ex)
            {
                return 0;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// True when PollTrans already holds a row for the field mPollID and this employee, which
        /// is the row UpdatePoll inserts; false when there is none or on error.
        /// </summary>
        public bool CheckPoll(int mpollid, int mempCode)
        {
            DbDataReader dr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT * ");
                sb.Append(" FROM PollTrans Where PollId=? and emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PollId", OleDbType.Integer);
                mCmd1.Parameters.Add("@empCode", OleDbType.Integer);
                mCmd1.Parameters["@PollId"].Value = mPollID;
                mCmd1.Parameters["@empCode"].Value = mempCode;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Close();
                    return true;
                }
                else
                {
                    dr.Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }
        /// <summary>
        /// Records one vote: raises the chosen option's counter in PollMast, then inserts a
        /// PollTrans row linking the poll to the employee.
        /// </summary>
        public bool UpdatePoll(string selectedType, int pollid, int mEmpCode)
        {
            DataSet ds;
            try
            {
                // Sets the field so TotalVoteCount and CheckPoll called afterwards look at this
                // poll.
                mPollID = pollid;
                // Matching ignores case and surrounding spaces, e.g. "optVal2 " passes as OPTVAL2;
                // any other name returns false before any SQL runs.
                string column = (selectedType ?? "").Trim().ToUpperInvariant();
                if (column != "OPTVAL1" && column != "OPTVAL2" && column != "OPTVAL3" && column != "OPTVAL4")
                {
                    return false;
                }
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // The SQL text comes out as e.g. "Update PollMast set OptVal2=OptVal2+1 Where
                // PollMast.PollID=?", so the increment happens inside the database.
                sb.Append(" Update PollMast set ");
                sb.Append(selectedType);
                sb.Append("=");
                sb.Append(selectedType);
                sb.Append("+1");
                sb.Append(" Where PollMast.PollID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PollID", OleDbType.Integer);
                mCmd1.Parameters["@PollID"].Value = pollid;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                sb.Remove(0, sb.Length);
                // The insert lists no columns, so it depends on polltrans having exactly two
                // columns in poll id, employee order.
                sb.Append(" insert into polltrans values(?,?)");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PollID", OleDbType.Integer);
                mCmd1.Parameters.Add("@empCode", OleDbType.Integer);
                mCmd1.Parameters["@PollID"].Value = pollid;
                mCmd1.Parameters["@empCode"].Value = mEmpCode;
                // The two statements run separately: if this insert throws, the counter above has
                // already been raised and the method still returns false.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
            }
        }

        #endregion

        #region [SP_ThoughtToday]
        /// <summary>
        /// Thought for the day for the given day and month.
        /// </summary>
        /// <returns></returns>
        public string ThoughtToday(int mDay, int mMonth)
        {
            // Returns the tiptext of the first ThoughtMast row whose date falls on this day and
            // month, or an empty string when none matches or an error occurs.
            string inspiringThought = "";
            DbDataReader dr = null;
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                // Types 1, 2 and 4 extract the parts with day() and month(); type 3 formats them
                // with to_char. Any other value appends nothing, so the command text stays empty.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append(" Select tiptext from ThoughtMast ");
                        sb.Append(" where day(tipDate)=? and month(tipDate)=?");
                        break;
                    case 3:
                        sb.Append(" Select tiptext from ThoughtMast ");
                        sb.Append(" where to_char(tipDate,'dd')=? and to_char(tipDate,'mm')=?");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mday", OleDbType.Integer);
                mCmd1.Parameters.Add("@mmonth", OleDbType.Integer);
                mCmd1.Parameters["@mday"].Value = mDay;
                mCmd1.Parameters["@mmonth"].Value = mMonth;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    // Only the first matching row is read, so several thoughts on the same day and
                    // month yield just one.
                    dr.Read();
                    inspiringThought = Convert.ToString(dr[0]);
                }
                else
                {
                    inspiringThought = "";
                }
                dr.Close();
                return inspiringThought;
            }
            catch (Exception ex)
            {
                return "";
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        #endregion

        #region [Static Functions]

        /// <summary>
        /// Reads the UserInst value stored for an employee through a wrapper built from mProvider;
        /// returns an empty string when no row exists, and in the catch returns whatever was read
        /// before the error.
        /// </summary>
        public static string GetSessionID(int mEmpCode, string mProvider)
        {
            OleDbCommand mCmd1 = null;
            DbDataReader dr = null;
            string mSessionId = "";
            try
            {
                // A zero employee code or empty provider writes "Session Expired." to the
                // ErrorInfo folder, whose path comes from HttpContext.Current, so this branch
                // needs a live web request.
                if (mEmpCode == 0 || Convert.ToString(mProvider ?? "") == string.Empty)
                {
                    GlobalFunctions.LogFilePath = HttpContext.Current.Server.MapPath("~/ErrorInfo/");
                    GlobalFunctions.WriteLog("Session Expired.", "SessionExpire", "");
                    return string.Empty;
                }
                // A static method cannot reach the instance objDB, so a wrapper is created per
                // call from the provider string.
                IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
                SpineGlobal.GetCommand(ref mCmd1);

                // Type 2 adds the SQL Server NOLOCK hint so the read does not wait on row locks;
                // types 3 and 4 use the plain query, and other values set no text here.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        mCmd1.CommandText = "Select UserInst from EmpUserLogin WITH (NOLOCK) Where emp_code=?  ";
                        break;
                    case 3:
                    case 4:
                        mCmd1.CommandText = "Select UserInst from EmpUserLogin Where emp_code=?  ";
                        break;
                }

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    mSessionId = Convert.ToString(dr["UserInst"]);
                }
                dr.Close();
                return mSessionId;
            }
            catch (Exception ex)
            {
                return mSessionId;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }
        /// <summary>
        /// Checks mSessionId against the stored value for the employee: true only when exactly one
        /// matching row is read, so zero or duplicate rows give false.
        /// </summary>
        public static bool GetSessionID(int mEmpCode, string mProvider, string mSessionId, bool isPayUser)
        {
            OleDbCommand mCmd1 = null;
            DbDataReader dr = null;
            int count = 0;
            try
            {
                if (mEmpCode == 0 || Convert.ToString(mProvider ?? "") == string.Empty)
                {
                    GlobalFunctions.LogFilePath = HttpContext.Current.Server.MapPath("~/ErrorInfo/");
                    GlobalFunctions.WriteLog("Session Expired.", "SessionExpire", "");
                    return false;
                }
                IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
                SpineGlobal.GetCommand(ref mCmd1);

                // Pay users are checked against users.userkey; the same two parameters bind to
                // user_code and userkey by position despite their names.
                if (isPayUser)
                {
                    mCmd1.CommandText = "Select userkey from users Where user_code=? And userkey=?  ";
                }
                else
                {
                    // The same database-type switch as the single-result overload, with the
                    // session value as a second condition.
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case 2:
                            mCmd1.CommandText = "Select UserInst from EmpUserLogin WITH (NOLOCK) Where emp_code=? And UserInst=?  ";
                            break;
                        case 3:
                        case 4:
                            mCmd1.CommandText = "Select UserInst from EmpUserLogin Where emp_code=? And UserInst=?  ";
                            break;
                    }
                }

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@SessionId", OleDbType.VarChar);
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                mCmd1.Parameters["@SessionId"].Value = mSessionId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                count = 0;
                if (dr.HasRows)
                {
                    // Every row is counted, e.g. two login rows holding the same value make count
                    // 2 and the result false.
                    while (dr.Read())
                    {
                        count++;
                    }
                }
                dr.Close();
                if (count == 1)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }
        /// <summary>
        /// Clear Current Session.
        /// </summary>
        /// <param name="mSessionId"></param>
        /// <param name="mProvider"></param>
        /// <returns></returns>
        public static void ClearSessionID(string mSessionId, string mProvider)
        {
            // Blanks UserInst on every EmpUserLogin row holding this session value, so that value
            // no longer passes the checking overload above; failures inside the try are swallowed.
            OleDbCommand mCmd1 = null;
            DbDataReader dr = null;
            int count = 0;

            IDatabase objDB;
            // The wrapper is created before the try, so an exception from the factory reaches the
            // caller instead of being swallowed.
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                // Rows are matched by session value rather than employee code, so every row
                // carrying the value is cleared in one statement.
                mCmd1.CommandText = "Update EmpUserLogin set UserInst='' Where ( UserInst=? )";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SessionId", OleDbType.VarChar);
                mCmd1.Parameters["@SessionId"].Value = mSessionId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return;
            }
            catch (Exception ex)
            {
            }
            finally
            {
            }
        }
        #endregion
    }
}
