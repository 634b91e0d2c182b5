// Written for the build (no part holds BridaFen.EmpUserLogin): the onboarding login record of a new joinee
// (table EmpUserLogin: the code-of-conduct agreement, the submission of the joinee's details and the manager's
// approval of the login), with the members its callers use: startcoc.aspx (200_ASP), COCInfoTop/COCInfoBottom.aspx
// (439_part, 249_part), ApproveEmpUserLogin.aspx (470_ASP), LoginReqListReport.aspx (471_part) and the
// startcoc/startcocApr masters. The sections of the joinee's details (Personal, Contact, Immigration, ...) keep
// their state in EmpUserLoginStatus (emp_code, ModuleName, ApproveStatus: 'S' submitted, 'A' approved).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;

namespace BridaFen
{
    public partial class EmpUserLogin
    {
        /// <summary>
        /// Provider name handed to the database factory in the constructor; it picks which
        /// implementation objDB gets.
        /// </summary>
        private string mProvider;
        /// <summary>
        /// Created once per instance and used by every call; SaveEmpUserLogin also uses its
        /// BeginTrans/TransDataSet/ExecTrans/CommitTrans calls, so both of its writes share one
        /// transaction.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;

        /// <summary>The last failure of a call (the call returns false/null and leaves it here).</summary>
        public Exception ex = null;

        /// <summary>
        /// Key for every read and write: set it before calling FillEmpUserLogin, SaveEmpUserLogin,
        /// getUserCompletionStatus or ApproveEmpLogin. It is also the last positional parameter of
        /// those statements.
        /// </summary>
        public int emp_code { get; set; }
        /// <summary>
        /// Starts empty rather than null; a null is still sent to the database as "".
        /// </summary>
        public string userkey { get; set; } = string.Empty;
        /// <summary>1 once the joinee has agreed to the code of conduct.</summary>
        public byte CheckAgree { get; set; }
        /// <summary>
        /// Not nullable, so DateTime.MinValue means no agreement date: SaveEmpUserLogin writes
        /// DBNull for it, and FillEmpUserLogin leaves it unchanged when the column is NULL.
        /// </summary>
        public DateTime AgreeDate { get; set; }
        /// <summary>1 once the joinee has submitted the details for approval.</summary>
        public byte SubmitDetails { get; set; }
        /// <summary>
        /// Null is written as DBNull by both save methods and read back as null when the column is
        /// NULL.
        /// </summary>
        public DateTime? SubmitDate { get; set; }
        /// <summary>The manager who approved or rejected the login.</summary>
        public int emp_code_Apr { get; set; }
        /// <summary>
        /// Shared by SaveEmpUserLogin and ApproveEmpLogin; null becomes DBNull in both.
        /// </summary>
        public DateTime? ApproveDate { get; set; }
        /// <summary>I in process, A approved, R rejected.</summary>
        public string ApproveStatus { get; set; } = string.Empty;
        /// <summary>
        /// Written as "" when null, so a saved record never holds NULL here from this class.
        /// </summary>
        public string Appr_Remark { get; set; } = string.Empty;
        /// <summary>
        /// Read from empinfo by FillEmpUserLogin only; no method here writes it back.
        /// </summary>
        public string EmpTcode { get; set; } = string.Empty;
        public string EmpName { get; set; } = string.Empty;
        /// <summary>
        /// When non-blank after trimming, SaveEmpUserLogin copies it to empinfo.email; when blank,
        /// the stored e-mail is left as it is.
        /// </summary>
        public string EmpEmail { get; set; } = string.Empty;
        /// <summary>
        /// Same rule as EmpEmail, for empinfo.mob_tel.
        /// </summary>
        public string EmpMobile { get; set; } = string.Empty;

        /// <summary>
        /// Takes the provider from the session key "Provider"; with no request or session, and with
        /// a missing key, Convert.ToString turns null into "" and the factory gets an empty
        /// provider.
        /// </summary>
        public EmpUserLogin() : this(HttpContext.Current != null && HttpContext.Current.Session != null ? Convert.ToString(HttpContext.Current.Session["Provider"]) : "")
        {
        }

        public EmpUserLogin(string mProvider)
        {
            this.mProvider = mProvider;
            // Every query of this instance goes through the object built here from the provider
            // name.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>Reads the login record of emp_code with the employee's code, name, e-mail and mobile.</summary>
        public void FillEmpUserLogin()
        {
            try
            {
                // Cleared first so an error left by an earlier call is not taken for this call's
                // failure.
                ex = null;
                OleDbCommand cmd = new OleDbCommand();
                // The LEFT JOIN from empinfo returns a row even when the employee has no login
                // record yet; the EmpUserLogin columns are then DBNull and the code below turns
                // them into "", 0 or null.
                cmd.CommandText = " SELECT empinfo.emp_t_code, empinfo.emp_name, empinfo.email, empinfo.mob_tel, EmpUserLogin.userkey, EmpUserLogin.CheckAgree, " +
                    " EmpUserLogin.AgreeDate, EmpUserLogin.SubmitDetails, EmpUserLogin.SubmitDate, EmpUserLogin.emp_code_Apr, EmpUserLogin.ApproveDate, " +
                    " EmpUserLogin.ApproveStatus, EmpUserLogin.Appr_Remark " +
                    " FROM empinfo LEFT JOIN EmpUserLogin ON EmpUserLogin.emp_code = empinfo.emp_code WHERE empinfo.emp_code = ? ";
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
                // An unknown emp_code returns with every property unchanged and ex still null, so
                // the caller can't tell "not found" from an empty record by ex alone.
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    return;
                DataRow dr = ds.Tables[0].Rows[0];
                EmpTcode = Convert.ToString(dr["emp_t_code"]);
                EmpName = Convert.ToString(dr["emp_name"]);
                EmpEmail = Convert.ToString(dr["email"]);
                EmpMobile = Convert.ToString(dr["mob_tel"]);
                userkey = Convert.ToString(dr["userkey"]);
                // NULL (no login record, or never agreed) reads as 0, the same as "not agreed".
                CheckAgree = dr["CheckAgree"] == DBNull.Value ? (byte)0 : Convert.ToByte(dr["CheckAgree"]);
                // Left untouched on NULL, so a fresh object keeps DateTime.MinValue, which
                // SaveEmpUserLogin writes back as NULL.
                if (dr["AgreeDate"] != DBNull.Value) AgreeDate = Convert.ToDateTime(dr["AgreeDate"]);
                SubmitDetails = dr["SubmitDetails"] == DBNull.Value ? (byte)0 : Convert.ToByte(dr["SubmitDetails"]);
                SubmitDate = dr["SubmitDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["SubmitDate"]);
                // 0 stands for "no approver"; GetApproverNamesForLoginReq leaves such records out
                // with IsNull(..., 0) <> 0.
                emp_code_Apr = dr["emp_code_Apr"] == DBNull.Value ? 0 : Convert.ToInt32(dr["emp_code_Apr"]);
                ApproveDate = dr["ApproveDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["ApproveDate"]);
                ApproveStatus = Convert.ToString(dr["ApproveStatus"]);
                Appr_Remark = Convert.ToString(dr["Appr_Remark"]);
            }
            catch (Exception e)
            {
                // Kept both here and in the global slot; the method returns nothing, so callers
                // must check ex.
                ex = e;
                SpineCommon.GlobalFunctions.gException = e;
            }
        }

        /// <summary>
        /// Saves the joinee's agreement and submission (updating the login record of emp_code, or adding it when there
        /// is none); a given e-mail or mobile is written to the employee as well.
        /// </summary>
        public bool SaveEmpUserLogin()
        {
            try
            {
                ex = null;
                // The transaction starts before the existence check so the count and the write
                // that depends on it run on the same connection and commit or roll back together.
                objDB.BeginTrans();
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = " SELECT COUNT(*) FROM EmpUserLogin WHERE emp_code = ? ";
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                // TransDataSet reads inside the open transaction, unlike ExecDataSet.
                DataSet ds = objDB.TransDataSet(cmd.CommandText, cmd.Parameters);
                // Any null, empty or zero result counts as "no record", which leads to an INSERT.
                bool exists = ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;

                // A fresh command so the @emp_code parameter of the count is not carried into the
                // write.
                cmd = new OleDbCommand();
                if (exists)
                    cmd.CommandText = " UPDATE EmpUserLogin SET userkey = ?, CheckAgree = ?, AgreeDate = ?, SubmitDetails = ?, SubmitDate = ?, emp_code_Apr = ?, ApproveDate = ?, ApproveStatus = ?, Appr_Remark = ? WHERE emp_code = ? ";
                else
                    cmd.CommandText = " INSERT INTO EmpUserLogin (userkey, CheckAgree, AgreeDate, SubmitDetails, SubmitDate, emp_code_Apr, ApproveDate, ApproveStatus, Appr_Remark, emp_code) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
                // OleDb binds ? by position, so the parameters are added in placeholder order;
                // emp_code is last in both the UPDATE (its WHERE) and the INSERT (its last
                // column), which lets one parameter list serve both statements.
                cmd.Parameters.Add("@userkey", OleDbType.VarChar).Value = userkey ?? "";
                cmd.Parameters.Add("@CheckAgree", OleDbType.UnsignedTinyInt).Value = CheckAgree;
                // Example: a record loaded with a NULL AgreeDate keeps MinValue and is saved as
                // NULL again instead of as year 1.
                cmd.Parameters.Add("@AgreeDate", OleDbType.Date).Value = AgreeDate == DateTime.MinValue ? (object)DBNull.Value : AgreeDate;
                cmd.Parameters.Add("@SubmitDetails", OleDbType.UnsignedTinyInt).Value = SubmitDetails;
                cmd.Parameters.Add("@SubmitDate", OleDbType.Date).Value = SubmitDate.HasValue ? (object)SubmitDate.Value : DBNull.Value;
                cmd.Parameters.Add("@emp_code_Apr", OleDbType.Integer).Value = emp_code_Apr;
                cmd.Parameters.Add("@ApproveDate", OleDbType.Date).Value = ApproveDate.HasValue ? (object)ApproveDate.Value : DBNull.Value;
                cmd.Parameters.Add("@ApproveStatus", OleDbType.VarChar).Value = ApproveStatus ?? "";
                cmd.Parameters.Add("@Appr_Remark", OleDbType.VarChar).Value = Appr_Remark ?? "";
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                objDB.ExecTrans(cmd.CommandText, cmd.Parameters);

                // The empinfo update runs only when at least one of the two values is non-blank;
                // this block never clears an existing e-mail or mobile.
                if ((EmpEmail ?? "").Trim() != "" || (EmpMobile ?? "").Trim() != "")
                {
                    cmd = new OleDbCommand();
                    // Builds the SET list piece by piece; each placeholder is appended in the same
                    // order as its parameter.
                    StringBuilder sb = new StringBuilder(" UPDATE empinfo SET ");
                    // Empty until the e-mail clause is added, so a mobile-only update gets no
                    // leading comma.
                    string sep = "";
                    if ((EmpEmail ?? "").Trim() != "")
                    {
                        sb.Append("email = ?");
                        cmd.Parameters.Add("@email", OleDbType.VarChar).Value = EmpEmail.Trim();
                        // With both values the SQL becomes "email = ?, mob_tel = ?"; with only a
                        // mobile it is "mob_tel = ?".
                        sep = ", ";
                    }
                    if ((EmpMobile ?? "").Trim() != "")
                    {
                        sb.Append(sep + "mob_tel = ?");
                        cmd.Parameters.Add("@mob_tel", OleDbType.VarChar).Value = EmpMobile.Trim();
                    }
                    sb.Append(" WHERE emp_code = ? ");
                    // Added last to match the WHERE placeholder appended just before it.
                    cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                    cmd.CommandText = sb.ToString();
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                // Reached only after both writes succeed; a throw from either jumps to the
                // rollback.
                objDB.CommitTrans();
                return true;
            }
            catch (Exception e)
            {
                // The rollback's own failure is swallowed so the exception that caused it is the
                // one kept in ex.
                try { objDB.RollbackTrans(); } catch (Exception) { }
                ex = e;
                SpineCommon.GlobalFunctions.gException = e;
                return false;
            }
        }

        /// <summary>
        /// The sections of emp_code's details in the given state: "approved" those approved, "pending" those submitted
        /// and not yet approved, "submitted" or "" every section the joinee has completed. Null on failure.
        /// </summary>
        public List<string> getUserCompletionStatus(string pStatus)
        {
            try
            {
                ex = null;
                OleDbCommand cmd = new OleDbCommand();
                // DISTINCT because a section may have more than one status row; each ModuleName is
                // listed once.
                StringBuilder sb = new StringBuilder(" SELECT DISTINCT ModuleName FROM EmpUserLoginStatus WHERE emp_code = ? ");
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                // Convert.ToString makes a null pStatus "", and "", "submitted" or any unknown
                // word add no condition, so every section with a row is returned.
                switch (Convert.ToString(pStatus).Trim().ToLower())
                {
                    case "approved":
                        sb.Append(" AND ApproveStatus = 'A' ");
                        break;
                    case "pending":
                        // IsNull with 'S' counts a row with no status as submitted, so it is
                        // listed as pending rather than dropped.
                        sb.Append(" AND IsNull(ApproveStatus, 'S') <> 'A' ");
                        break;
                }
                cmd.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
                List<string> lst = new List<string>();
                if (ds != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                        lst.Add(Convert.ToString(dr["ModuleName"]).Trim());
                }
                // An empty list means no matching sections; only a failure returns null.
                return lst;
            }
            catch (Exception e)
            {
                ex = e;
                SpineCommon.GlobalFunctions.gException = e;
                return null;
            }
        }

        /// <summary>
        /// The onboarding counts of the employees who joined on or after pOnboardImpDate (all when empty): table
        /// mDTNotStarted (mCount: those who have not agreed yet) and mDTInitiated (mCount: those who agreed and wait for
        /// the login approval).
        /// </summary>
        public DataSet GetOnboardCountStatus(string pOnboardImpDate)
        {
            try
            {
                ex = null;
                DataSet result = new DataSet();
                // The two arrays are paired by index: names[i] names the table for the count under
                // conds[i].
                string[] names = { "mDTNotStarted", "mDTInitiated" };
                // IsNull(CheckAgree, 0) also counts active employees with no login record at all
                // (the LEFT JOIN gives NULL) as not started; the second condition treats a missing
                // status as 'I', in process.
                string[] conds = { " AND IsNull(EmpUserLogin.CheckAgree, 0) = 0 ", " AND EmpUserLogin.CheckAgree = 1 AND IsNull(EmpUserLogin.ApproveStatus, 'I') = 'I' " };
                for (int i = 0; i < names.Length; i++)
                {
                    OleDbCommand cmd = new OleDbCommand();
                    // Only active employees (EmpStatus 'A') are counted.
                    StringBuilder sb = new StringBuilder(" SELECT COUNT(*) AS mCount FROM empinfo LEFT JOIN EmpUserLogin ON EmpUserLogin.emp_code = empinfo.emp_code WHERE empinfo.EmpStatus = 'A' ");
                    sb.Append(conds[i]);
                    DateTime mDate;
                    // An empty or unparsable date adds no limit; TryParse uses the server's
                    // current culture to read it.
                    if (DateTime.TryParse(Convert.ToString(pOnboardImpDate), out mDate))
                    {
                        sb.Append(" AND empinfo.do_join >= ? ");
                        cmd.Parameters.Add("@do_join", OleDbType.Date).Value = mDate;
                    }
                    cmd.CommandText = sb.ToString();
                    DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
                    // Each table holds exactly one row with one int column mCount, 0 when the
                    // query returned nothing.
                    DataTable dt = new DataTable(names[i]);
                    dt.Columns.Add("mCount", typeof(int));
                    int count = 0;
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                        count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    dt.Rows.Add(count);
                    result.Tables.Add(dt);
                }
                return result;
            }
            catch (Exception e)
            {
                ex = e;
                SpineCommon.GlobalFunctions.gException = e;
                return null;
            }
        }

        /// <summary>
        /// Points the data source at the joinees' login records in the grid's column order (emp_code, emp_t_code,
        /// emp_name, gr_code, br_code, desig, userkey, CheckAgree, AgreeDate, SubmitDetails, SubmitDate, emp_code_Apr,
        /// Appr_emp_t_code, Appr_emp_name, ApproveStatus, ApproveDate, Appr_Remark) with the approval status pStatus
        /// (all when empty), within pFilter (conditions beginning " and "); pSubmittedOnly keeps submitted records.
        /// </summary>
        public void FillEmpUserLoginList(ref SqlDataSource pSqlDataSource, string pStatus, string pFilter, bool pSubmittedOnly)
        {
            objDB.GetSqlDataSource(ref pSqlDataSource);
            // A data source reused across postbacks would otherwise keep parameters from an
            // earlier call and bind them to the wrong placeholders.
            pSqlDataSource.SelectParameters.Clear();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpUserLogin.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.gr_code, empinfo.br_code, empinfo.desig, ");
            sb.Append(" EmpUserLogin.userkey, EmpUserLogin.CheckAgree, EmpUserLogin.AgreeDate, EmpUserLogin.SubmitDetails, EmpUserLogin.SubmitDate, ");
            sb.Append(" EmpUserLogin.emp_code_Apr, Apr.emp_t_code AS Appr_emp_t_code, Apr.emp_name AS Appr_emp_name, EmpUserLogin.ApproveStatus, ");
            sb.Append(" EmpUserLogin.ApproveDate, EmpUserLogin.Appr_Remark ");
            sb.Append(" FROM EmpUserLogin INNER JOIN empinfo ON empinfo.emp_code = EmpUserLogin.emp_code ");
            // INNER JOIN keeps only employees with a login record and CheckAgree = 1 only those
            // who agreed; the LEFT JOIN on Apr keeps undecided records, whose approver columns are
            // NULL.
            sb.Append(" LEFT JOIN empinfo Apr ON Apr.emp_code = EmpUserLogin.emp_code_Apr WHERE EmpUserLogin.CheckAgree = 1 ");
            // Convert.ToString guards a null pStatus, so the Trim on the next lines runs only on a
            // non-empty value.
            if (Convert.ToString(pStatus).Trim() != "")
            {
                sb.Append(" AND EmpUserLogin.ApproveStatus = ? ");
                // Added as a string parameter, matching the only ? placeholder this query can
                // have.
                pSqlDataSource.SelectParameters.Add("@ApproveStatus", pStatus.Trim());
            }
            if (pSubmittedOnly)
                sb.Append(" AND EmpUserLogin.SubmitDetails = 1 ");
            // pFilter goes last in the WHERE and adds no parameters, so it must not contain ?
            // placeholders.
            sb.Append(pFilter ?? "");
            sb.Append(" ORDER BY empinfo.emp_name ");
            pSqlDataSource.SelectCommand = sb.ToString();
        }

        /// <summary>Records the manager's decision (ApproveStatus, emp_code_Apr, ApproveDate, Appr_Remark) on emp_code's login.</summary>
        public bool ApproveEmpLogin()
        {
            try
            {
                ex = null;
                OleDbCommand cmd = new OleDbCommand();
                // Only the decision columns change; the agreement and submission values stay as
                // saved.
                cmd.CommandText = " UPDATE EmpUserLogin SET ApproveStatus = ?, emp_code_Apr = ?, ApproveDate = ?, Appr_Remark = ? WHERE emp_code = ? ";
                cmd.Parameters.Add("@ApproveStatus", OleDbType.VarChar).Value = ApproveStatus ?? "";
                cmd.Parameters.Add("@emp_code_Apr", OleDbType.Integer).Value = emp_code_Apr;
                cmd.Parameters.Add("@ApproveDate", OleDbType.Date).Value = ApproveDate.HasValue ? (object)ApproveDate.Value : DBNull.Value;
                cmd.Parameters.Add("@Appr_Remark", OleDbType.VarChar).Value = Appr_Remark ?? "";
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                // The changed-row count is not checked: true means the statement ran without an
                // exception, also when no record matched emp_code.
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                SpineCommon.GlobalFunctions.gException = e;
                return false;
            }
        }

        /// <summary>The managers who have decided on login requests: emp_code_Apr and Approver (name - code), with an "All" line first.</summary>
        public DataTable GetApproverNamesForLoginReq(string pFilter)
        {
            try
            {
                ex = null;
                OleDbCommand cmd = new OleDbCommand();
                // IsNull(..., 0) <> 0 drops undecided records; the INNER JOIN also drops approvers
                // missing from empinfo.
                cmd.CommandText = " SELECT DISTINCT EmpUserLogin.emp_code_Apr, Apr.emp_name + ' - ' + Apr.emp_t_code AS Approver FROM EmpUserLogin " +
                    " INNER JOIN empinfo Apr ON Apr.emp_code = EmpUserLogin.emp_code_Apr WHERE IsNull(EmpUserLogin.emp_code_Apr, 0) <> 0 " + (pFilter ?? "") +
                    " ORDER BY Approver ";
                DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
                DataTable dt = new DataTable();
                dt.Columns.Add("emp_code_Apr");
                dt.Columns.Add("Approver");
                // The "All" row carries an empty code, which GetLoginReqListReport reads as "no
                // approver filter".
                dt.Rows.Add("", "All");
                if (ds != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                        dt.Rows.Add(Convert.ToString(dr["emp_code_Apr"]), Convert.ToString(dr["Approver"]));
                }
                return dt;
            }
            catch (Exception e)
            {
                ex = e;
                // Unlike the other methods, a failure here is not copied to the global exception.
                return null;
            }
        }

        /// <summary>
        /// The login request report: the joinees with their agreement, submission and approval, filtered by submission
        /// ("1" submitted, "0" not, "" all), submission dates, approval status, approval dates, approver, employee status
        /// and the page's filter (conditions beginning " and "); pPendingOnboard keeps those not yet decided on.
        /// </summary>
        public DataTable GetLoginReqListReport(string pSubmitted, string pSubFromDate, string pSubToDate, string pStatus, string pApprFromDate, string pApprToDate, string pApprover, string pEmpStatus, string pFilter, bool pPendingOnboard)
        {
            try
            {
                ex = null;
                OleDbCommand cmd = new OleDbCommand();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.br_code, empinfo.dept, empinfo.gr_code, empinfo.desig, ");
                sb.Append(" empinfo.do_join, EmpUserLogin.CheckAgree, EmpUserLogin.AgreeDate, EmpUserLogin.SubmitDetails, EmpUserLogin.SubmitDate, ");
                sb.Append(" EmpUserLogin.ApproveStatus, EmpUserLogin.ApproveDate, EmpUserLogin.Appr_Remark, EmpUserLogin.emp_code_Apr, ");
                sb.Append(" Apr.emp_t_code AS Appr_emp_t_code, Apr.emp_name AS Appr_emp_name ");
                sb.Append(" FROM EmpUserLogin INNER JOIN empinfo ON empinfo.emp_code = EmpUserLogin.emp_code ");
                sb.Append(" LEFT JOIN empinfo Apr ON Apr.emp_code = EmpUserLogin.emp_code_Apr WHERE 1 = 1 ");
                // "1" keeps submitted records, "0" keeps those not submitted (NULL counts as 0),
                // and any other value adds no condition.
                if (Convert.ToString(pSubmitted).Trim() == "1")
                    sb.Append(" AND EmpUserLogin.SubmitDetails = 1 ");
                else if (Convert.ToString(pSubmitted).Trim() == "0")
                    sb.Append(" AND IsNull(EmpUserLogin.SubmitDetails, 0) = 0 ");
                // Parameters are appended in the same order as their ? placeholders; each AddDate
                // call adds both or neither.
                AddDate(cmd, sb, "EmpUserLogin.SubmitDate", ">=", pSubFromDate, "@SubFromDate");
                // A to-date of day D becomes "< D+1 at midnight", so records submitted any time on
                // D are kept.
                AddDate(cmd, sb, "EmpUserLogin.SubmitDate", "<", pSubToDate, "@SubToDate");
                if (Convert.ToString(pStatus).Trim() != "")
                {
                    sb.Append(" AND EmpUserLogin.ApproveStatus = ? ");
                    cmd.Parameters.Add("@ApproveStatus", OleDbType.VarChar).Value = pStatus.Trim();
                }
                AddDate(cmd, sb, "EmpUserLogin.ApproveDate", ">=", pApprFromDate, "@ApprFromDate");
                AddDate(cmd, sb, "EmpUserLogin.ApproveDate", "<", pApprToDate, "@ApprToDate");
                if (Convert.ToString(pApprover).Trim() != "")
                {
                    sb.Append(" AND EmpUserLogin.emp_code_Apr = ? ");
                    // A non-numeric approver code throws here, and the method returns an empty
                    // table with ex set.
                    cmd.Parameters.Add("@emp_code_Apr", OleDbType.Integer).Value = Convert.ToInt32(pApprover);
                }
                if (pPendingOnboard)
                    sb.Append(" AND IsNull(EmpUserLogin.ApproveStatus, 'I') = 'I' ");
                // Appended after the other conditions, so any condition and parameter it adds
                // through the ref arguments come after those already on cmd.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref cmd, ref sb, pEmpStatus);
                // Added last and adds no parameters, so it must hold no ? placeholders.
                sb.Append(pFilter ?? "");
                sb.Append(" ORDER BY empinfo.emp_name ");
                cmd.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
                // An empty table, never null, is returned when the query yields no table.
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            }
            catch (Exception e)
            {
                ex = e;
                // A failure also returns an empty table, so ex is the only way to tell an error
                // from an empty report.
                return new DataTable();
            }
        }

        // A "to" date takes the whole day: the condition is "< the next day".
        private static void AddDate(OleDbCommand cmd, StringBuilder sb, string pColumn, string pOp, string pDate, string pName)
        {
            DateTime mDate;
            // An empty or unparsable date adds nothing, which leaves that bound open.
            if (!DateTime.TryParse(Convert.ToString(pDate), out mDate))
                return;
            if (pOp == "<")
                mDate = mDate.Date.AddDays(1);
            // pColumn and pOp are set by the callers in this class; only the date goes in as a
            // parameter.
            sb.Append(" AND " + pColumn + " " + pOp + " ? ");
            cmd.Parameters.Add(pName, OleDbType.Date).Value = mDate;
        }
    }
}
