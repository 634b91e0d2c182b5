/*
 * Keeps salary payment batches: one PaymentMast row per batch and PaymentDetail rows per employee
 * payment, linked by BatchId. LoadAddEmployees proposes rows from an employee's month amount in a
 * salary head (an ALLOWSAL column, NETPAID by default) minus what other batches already paid of
 * it. Save writes those rows, IsLock locks the batch, and ApproveRejectBatch either authorises
 * locked batches or rejects and unlocks them. GenerateFiles and GetPaymentReport read saved
 * batches back out. Save and Delete refuse a locked batch and run their statements in a single
 * transaction. All database work goes through the one handle created in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SoldaFen.BO;
using SpineDBHelper;
using SpineDBCommon.Interface;

namespace SpineSalary.BLL
{
    /// <summary>
    /// The salary payment batches (table PaymentMast: one row per payment batch of a pay month).
    /// </summary>
    public class SalaryPaymentManager
    {
        /// <summary>
        /// Context of the signed-in session: it builds the database handle, and its UserId is
        /// stamped as the locking or authorising user.
        /// </summary>
        private readonly DalriTra objDalriTra;
        /// <summary>
        /// The single database handle that every query and write in this class uses. BeginTrans,
        /// ExecTrans and CommitTrans or RollbackTrans in Save and Delete all run on it, so a
        /// transaction is only as wide as the calls made on this object between those steps.
        /// </summary>
        private readonly IDatabase objDB;

        public SalaryPaymentManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>
        /// The payment batches, newest first. type "Locked" keeps the locked batches, "Unlocked" the
        /// unlocked ones, anything else (All, empty) all; authType "Authorized" keeps the authorized
        /// batches, "Unauthorized" / "Pending" the ones not yet authorized, anything else (All) all.
        /// </summary>
        public List<PaymentMast> GetList(string type, string authType)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT mnth_year, PayDate, BatchId, BatchName, TotalPayAmt, IsLocked, Lock_UserId, LockDate, AccBaseType, IsAuthorized, Autho_UserId, AuthoDate, PayMode ");
            sb.Append(" FROM PaymentMast WHERE 1 = 1 ");
            // type and authType are trimmed and lower-cased, so " Locked " and "LOCKED" both
            // match, and null becomes "", which adds no filter. ISNULL(...,0) makes a batch whose
            // flag is NULL count as unlocked or unauthorised.
            string t = Convert.ToString(type ?? "").Trim().ToLower();
            if (t == "locked")
                sb.Append(" AND ISNULL(IsLocked, 0) = 1 ");
            else if (t == "unlocked")
                sb.Append(" AND ISNULL(IsLocked, 0) = 0 ");
            string a = Convert.ToString(authType ?? "").Trim().ToLower();
            if (a == "authorized")
                sb.Append(" AND ISNULL(IsAuthorized, 0) = 1 ");
            else if (a == "unauthorized" || a == "pending")
                sb.Append(" AND ISNULL(IsAuthorized, 0) = 0 ");
            // Newest pay month first, then the higher BatchId within a month. GetEmployeesDetail
            // and GenerateFiles search this whole list for one BatchId.
            sb.Append(" ORDER BY mnth_year DESC, BatchId DESC ");
            cmd.CommandText = sb.ToString();
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            List<PaymentMast> lst = new List<PaymentMast>();
            foreach (DataRow dr in dt.Rows)
            {
                PaymentMast obj = new PaymentMast();
                obj.mnth_year = PayrollQuery.ToInt(PayrollQuery.Value(dr, "mnth_year"));
                obj.PayDate = ToDate(PayrollQuery.Value(dr, "PayDate"));
                obj.BatchId = PayrollQuery.ToInt(PayrollQuery.Value(dr, "BatchId"));
                obj.BatchName = Convert.ToString(PayrollQuery.Value(dr, "BatchName"));
                obj.TotalPayAmt = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "TotalPayAmt"));
                // The flags come back as ints and are narrowed to byte for the business object.
                // Only 1 counts as set elsewhere in this class.
                obj.IsLocked = (byte)PayrollQuery.ToInt(PayrollQuery.Value(dr, "IsLocked"));
                obj.Lock_UserId = PayrollQuery.ToInt(PayrollQuery.Value(dr, "Lock_UserId"));
                obj.LockDate = ToDate(PayrollQuery.Value(dr, "LockDate"));
                obj.AccBaseType = Convert.ToString(PayrollQuery.Value(dr, "AccBaseType"));
                obj.IsAuthorized = (byte)PayrollQuery.ToInt(PayrollQuery.Value(dr, "IsAuthorized"));
                obj.Autho_UserId = PayrollQuery.ToInt(PayrollQuery.Value(dr, "Autho_UserId"));
                obj.AuthoDate = ToDate(PayrollQuery.Value(dr, "AuthoDate"));
                obj.PayMode = Convert.ToString(PayrollQuery.Value(dr, "PayMode"));
                lst.Add(obj);
            }
            return lst;
        }

        /// <summary>True when the payment batch is locked (PaymentMast.IsLocked = 1).</summary>
        public bool IsLockExist(int batchId)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT IsLocked FROM PaymentMast WHERE BatchId = ? ";
            cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = batchId;
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            // A BatchId with no PaymentMast row counts as not locked, so Delete and Save do not
            // stop on a missing batch.
            return dt.Rows.Count > 0 && PayrollQuery.ToInt(dt.Rows[0]["IsLocked"]) == 1;
        }

        /// <summary>The payment rows of a batch with the employee code and name, by employee code.</summary>
        public List<PaymentDetail> GetList(int batchId)
        {
            OleDbCommand cmd = new OleDbCommand();
            // Both joins are inner joins, so a payment row is returned only when its emp_code
            // exists in EmpInfo and its BatchId exists in PaymentMast. The rows are mapped by
            // ToDetail and ordered by the employee's display code.
            cmd.CommandText = " SELECT PaymentDetail.*, EmpInfo.emp_t_code, EmpInfo.emp_name, PaymentMast.BatchName FROM PaymentDetail INNER JOIN EmpInfo ON EmpInfo.emp_code = PaymentDetail.emp_code "
                + " INNER JOIN PaymentMast ON PaymentMast.BatchId = PaymentDetail.BatchId WHERE PaymentDetail.BatchId = ? ORDER BY EmpInfo.emp_t_code ";
            cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = batchId;
            List<PaymentDetail> lst = new List<PaymentDetail>();
            foreach (DataRow dr in PayrollQuery.ReadTable(objDB, cmd).Rows)
                lst.Add(ToDetail(dr));
            return lst;
        }

        /// <summary>
        /// The payment rows of a batch for editing: each with what the employee's salary head of the
        /// batch month comes to (PayableAmount) and what other batches already paid of it
        /// (AlreadyPaidAmount). MonthYearString is set to the batch month's name.
        /// </summary>
        public List<PaymentDetail> GetEmployeesDetail(int batchId, ref string MonthYearString, ref string tmpOutString)
        {
            List<PaymentDetail> lst = GetList(batchId);
            // The batch header is found by loading every batch and searching in memory. If the
            // batch is not found, the rows are returned without PayableAmount and
            // AlreadyPaidAmount, and MonthYearString keeps its incoming value. tmpOutString is
            // never touched.
            PaymentMast objMast = GetList("", "All").Find(x => x.BatchId == batchId);
            if (objMast == null)
                return lst;
            MonthYearString = SpineCommonLib.SpineStdFunctions.GetMonthYearName(objMast.mnth_year, "MMMM");
            foreach (PaymentDetail obj in lst)
            {
                // A row with no VarName is treated as the NETPAID head, which is the same default
                // GetPaidAmount applies to NULL VarName in the database.
                string head = string.IsNullOrEmpty(obj.VarName) ? NETPAID : obj.VarName;
                obj.PayableAmount = GetHeadAmount(obj.emp_code, objMast.mnth_year, head);
                // The batch's own id is passed as the exception, so its own saved rows do not
                // count as already paid. For example, head 10000 with 4000 paid by another batch
                // gives PayableAmount 10000 and AlreadyPaidAmount 4000, whatever this batch itself
                // holds.
                obj.AlreadyPaidAmount = GetPaidAmount(obj.emp_code, objMast.mnth_year, head, batchId);
            }
            return lst;
        }

        /// <summary>Deletes a payment batch (its rows, then the batch); a locked batch is refused. Empty string when deleted.</summary>
        public string Delete(PaymentMast objPaymentMast)
        {
            // The lock check runs before the transaction begins. A locked batch returns this
            // message and nothing is deleted.
            if (IsLockExist(objPaymentMast.BatchId))
                return "Batch is locked it can't be deleted";
            try
            {
                objDB.BeginTrans();
                OleDbCommand cmd = new OleDbCommand();
                // Detail rows are deleted first and the master row second, both inside the same
                // transaction. If either statement throws, the rollback keeps the batch and its
                // rows as they were.
                cmd.CommandText = " DELETE FROM PaymentDetail WHERE BatchId = ? ";
                cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = objPaymentMast.BatchId;
                objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                cmd = new OleDbCommand();
                cmd.CommandText = " DELETE FROM PaymentMast WHERE BatchId = ? ";
                cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = objPaymentMast.BatchId;
                objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                objDB.CommitTrans();
                return string.Empty;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans();
                return ex.Message;
            }
        }

        /// <summary>Locks a payment batch by the signed-in user now. Empty string when locked.</summary>
        public string IsLock(PaymentMast objPaymentMast)
        {
            try
            {
                // The batch is not checked for existence, an existing lock or authorisation. The
                // UPDATE simply sets the flag and stamps the current user and time, without a
                // transaction, and any exception text is returned as the result.
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = " UPDATE PaymentMast SET IsLocked = ?, Lock_UserId = ?, LockDate = ? WHERE BatchId = ? ";
                cmd.Parameters.Add("@IsLocked", OleDbType.TinyInt).Value = 1;
                cmd.Parameters.Add("@Lock_UserId", OleDbType.Integer).Value = objDalriTra.UserId;
                cmd.Parameters.Add("@LockDate", OleDbType.Date).Value = DateTime.Now;
                cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = objPaymentMast.BatchId;
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// The employees of the month objGenerateStatement.objReportFilters.fromMnth_year the filters select
        /// who have an amount in the salary head (PaymentSalaryHead, else NETPAID of ALLOWSAL): each with the
        /// amount (PayableAmount), what earlier batches paid of it (AlreadyPaidAmount) and the balance to pay
        /// (PayAmt), their bank account, IFSC and pay mode. isPayable keeps only those with a balance left.
        /// msg tells when none is found.
        /// </summary>
        public List<PaymentDetail> LoadAddEmployees(GenerateStatement objGenerateStatement, SingleSelection objSingleSelection, bool isPayable, string ServerSavePath, string fileName, out string msg, out string tmpOutStr)
        {
            msg = string.Empty;
            tmpOutStr = string.Empty;
            // Only fromMnth_year is used as the month here. objSingleSelection, ServerSavePath and
            // fileName take no part in the lookup.
            int mnthYear = objGenerateStatement.objReportFilters.fromMnth_year;
            // The head is a column name read from each ALLOWSAL.* row in memory and is never
            // placed in the SQL text. An empty PaymentSalaryHead falls back to NETPAID.
            string head = string.IsNullOrEmpty(objGenerateStatement.PaymentSalaryHead) ? NETPAID : objGenerateStatement.PaymentSalaryHead;
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpInfo.emp_code, EmpInfo.emp_t_code, EmpInfo.emp_name, EmpInfo.bank_acno, EmpInfo.mode, BankDetail.IFSCCode, ALLOWSAL.* ");
            sb.Append(" FROM ALLOWSAL INNER JOIN EmpInfo ON EmpInfo.emp_code = ALLOWSAL.emp_code ");
            // LEFT JOIN so an employee with no BankDetail row is still listed, with an empty IFSC.
            sb.Append(" LEFT JOIN BankDetail ON BankDetail.emp_code = EmpInfo.emp_code ");
            sb.Append(" WHERE ALLOWSAL.mnth_year = ? ");
            // OleDb binds parameters by position, not by name, so they must be added in the same
            // order as the ? marks in the text: mnth_year first, then mode when PayMode is given.
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnthYear;
            if (!string.IsNullOrEmpty(objGenerateStatement.PayMode))
            {
                sb.Append(" AND EmpInfo.mode = ? ");
                cmd.Parameters.Add("@mode", OleDbType.VarChar).Value = objGenerateStatement.PayMode;
            }
            // The standard filter text and the ORDER BY are appended after both placeholders, so
            // the parameter order above stays aligned.
            sb.Append(SpinePayFilters.BuildStdCondition(objGenerateStatement.objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" ORDER BY EmpInfo.emp_t_code ");
            cmd.CommandText = sb.ToString();
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            List<PaymentDetail> lst = new List<PaymentDetail>();
            foreach (DataRow dr in dt.Rows)
            {
                // The amount is rounded to 2 places before the checks. A zero amount is always
                // skipped, and a negative one is kept only when IncludeNegativeRecords is set.
                double amount = Math.Round(PayrollQuery.ToDouble(PayrollQuery.Value(dr, head)), 2);
                if (amount == 0 || (amount < 0 && !objGenerateStatement.IncludeNegativeRecords))
                    continue;
                int empCode = PayrollQuery.ToInt(dr["emp_code"]);
                // An exception id of 0 means every batch counts, since Save gives new batches ids
                // of 1 or more. For example, 12500.456 rounds to 12500.46, and with 5000 already
                // paid the balance is 7500.46.
                double paid = GetPaidAmount(empCode, mnthYear, head, 0);
                double balance = Math.Round(amount - paid, 2);
                // With isPayable, an employee whose head is fully paid or overpaid (balance ≤ 0)
                // is dropped. Without it, such an employee is listed with a zero or negative
                // PayAmt, which Save keeps only when it is non-zero.
                if (isPayable && balance <= 0)
                    continue;
                PaymentDetail obj = new PaymentDetail();
                obj.emp_code = empCode;
                obj.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                obj.emp_name = Convert.ToString(dr["emp_name"]);
                // The beneficiary defaults to the employee name, and GenerateFiles also falls back
                // to emp_name when it is empty.
                obj.BenefiName = obj.emp_name;
                obj.BankAccNo = Convert.ToString(PayrollQuery.Value(dr, "bank_acno"));
                obj.BankIFSC = Convert.ToString(PayrollQuery.Value(dr, "IFSCCode"));
                obj.PayMode = Convert.ToString(PayrollQuery.Value(dr, "mode"));
                obj.mnth_year = mnthYear;
                // VarName records which head the row pays, so later GetPaidAmount calls for the
                // same head count this payment.
                obj.VarName = head;
                obj.PayableAmount = amount;
                obj.AlreadyPaidAmount = paid;
                obj.PayAmt = balance;
                lst.Add(obj);
            }
            if (lst.Count == 0)
                msg = "No employee(s) found.";
            return lst;
        }

        /// <summary>
        /// Saves a payment batch: a new one (BatchId 0) takes the next BatchId; an existing unlocked one is
        /// rewritten with its rows. The batch needs a name and at least one row with an amount; its total is
        /// the sum of the rows. Empty string when saved, else the reason.
        /// </summary>
        public string Save(List<PaymentDetail> lstPaymentDetail, PaymentMast objPaymentMast)
        {
            if (objPaymentMast == null || string.IsNullOrWhiteSpace(objPaymentMast.BatchName))
                return "Please enter the batch name.";
            // Null entries and rows with PayAmt 0 are dropped. Negative amounts are kept and
            // reduce the total.
            List<PaymentDetail> lstRows = (lstPaymentDetail ?? new List<PaymentDetail>()).FindAll(x => x != null && x.PayAmt != 0);
            if (lstRows.Count == 0)
                return "Please select at least one employee with an amount to pay.";
            // Only an existing batch (BatchId > 0) is checked for a lock. A new batch has no row
            // to check.
            if (objPaymentMast.BatchId > 0 && IsLockExist(objPaymentMast.BatchId))
                return "Batch is locked it can't be edited";
            double total = 0;
            // The total is the plain sum of the kept rows, rounded to 2 places when written. For
            // example, rows of 7500.46 and 2499.54 give TotalPayAmt 10000.00.
            lstRows.ForEach(x => total += x.PayAmt);
            try
            {
                objDB.BeginTrans();
                OleDbCommand cmd = new OleDbCommand();
                if (objPaymentMast.BatchId == 0)
                {
                    // The next id is read inside the transaction: the highest existing BatchId
                    // plus 1, or 1 when the table is empty. Math.Max keeps the id at 1 or above.
                    cmd.CommandText = " SELECT ISNULL(MAX(BatchId), 0) + 1 AS NewId FROM PaymentMast ";
                    DataTable dtId = PayrollQuery.ReadTable(objDB, cmd);
                    // The new id is written back into objPaymentMast before the insert, so the
                    // caller sees the assigned BatchId once Save returns an empty string.
                    objPaymentMast.BatchId = dtId.Rows.Count > 0 ? Math.Max(1, PayrollQuery.ToInt(dtId.Rows[0]["NewId"])) : 1;
                    cmd = new OleDbCommand();
                    // A new batch always starts unlocked and unauthorised, whatever flags
                    // objPaymentMast carries.
                    cmd.CommandText = " INSERT INTO PaymentMast (BatchId, BatchName, mnth_year, PayDate, TotalPayAmt, PayMode, AccBaseType, IsLocked, IsAuthorized) VALUES (?, ?, ?, ?, ?, ?, ?, 0, 0) ";
                    cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = objPaymentMast.BatchId;
                    cmd.Parameters.Add("@BatchName", OleDbType.VarChar).Value = objPaymentMast.BatchName.Trim();
                    cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = objPaymentMast.mnth_year;
                    // A missing PayDate is stored as NULL rather than a default date.
                    cmd.Parameters.Add("@PayDate", OleDbType.Date).Value = (object)objPaymentMast.PayDate ?? DBNull.Value;
                    cmd.Parameters.Add("@TotalPayAmt", OleDbType.Double).Value = Math.Round(total, 2);
                    cmd.Parameters.Add("@PayMode", OleDbType.VarChar).Value = objPaymentMast.PayMode ?? "";
                    cmd.Parameters.Add("@AccBaseType", OleDbType.VarChar).Value = objPaymentMast.AccBaseType ?? "";
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                else
                {
                    // An existing batch keeps its lock, authorisation and stamps. Only its
                    // descriptive fields and the recomputed total are replaced.
                    cmd.CommandText = " UPDATE PaymentMast SET BatchName = ?, mnth_year = ?, PayDate = ?, TotalPayAmt = ?, PayMode = ?, AccBaseType = ? WHERE BatchId = ? ";
                    cmd.Parameters.Add("@BatchName", OleDbType.VarChar).Value = objPaymentMast.BatchName.Trim();
                    cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = objPaymentMast.mnth_year;
                    cmd.Parameters.Add("@PayDate", OleDbType.Date).Value = (object)objPaymentMast.PayDate ?? DBNull.Value;
                    cmd.Parameters.Add("@TotalPayAmt", OleDbType.Double).Value = Math.Round(total, 2);
                    cmd.Parameters.Add("@PayMode", OleDbType.VarChar).Value = objPaymentMast.PayMode ?? "";
                    cmd.Parameters.Add("@AccBaseType", OleDbType.VarChar).Value = objPaymentMast.AccBaseType ?? "";
                    cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = objPaymentMast.BatchId;
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                    cmd = new OleDbCommand();
                    // The old rows are deleted and the kept rows are inserted again below, so
                    // after saving, the batch holds exactly lstRows. A row that was removed on
                    // screen disappears here.
                    cmd.CommandText = " DELETE FROM PaymentDetail WHERE BatchId = ? ";
                    cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = objPaymentMast.BatchId;
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                foreach (PaymentDetail obj in lstRows)
                {
                    cmd = new OleDbCommand();
                    cmd.CommandText = " INSERT INTO PaymentDetail (BatchId, emp_code, mnth_year, PayAmt, PayMode, PayType, BenefiName, BankBranch, BankIFSC, BankAccNo, ChequeNo, ChequeDate, TransType, Remarks, VarName) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
                    cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = objPaymentMast.BatchId;
                    cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;
                    // A row with no month of its own takes the batch month, which is the month
                    // GetPaidAmount later matches on.
                    cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = obj.mnth_year != 0 ? obj.mnth_year : objPaymentMast.mnth_year;
                    // Each row is rounded to 2 places on its own, matching how LoadAddEmployees
                    // rounds balances.
                    cmd.Parameters.Add("@PayAmt", OleDbType.Double).Value = Math.Round(obj.PayAmt, 2);
                    cmd.Parameters.Add("@PayMode", OleDbType.VarChar).Value = obj.PayMode ?? "";
                    cmd.Parameters.Add("@PayType", OleDbType.TinyInt).Value = obj.PayType;
                    cmd.Parameters.Add("@BenefiName", OleDbType.VarChar).Value = obj.BenefiName ?? "";
                    cmd.Parameters.Add("@BankBranch", OleDbType.VarChar).Value = obj.BankBranch ?? "";
                    cmd.Parameters.Add("@BankIFSC", OleDbType.VarChar).Value = obj.BankIFSC ?? "";
                    cmd.Parameters.Add("@BankAccNo", OleDbType.VarChar).Value = obj.BankAccNo ?? "";
                    cmd.Parameters.Add("@ChequeNo", OleDbType.VarChar).Value = obj.ChequeNo ?? "";
                    cmd.Parameters.Add("@ChequeDate", OleDbType.Date).Value = (object)obj.ChequeDate ?? DBNull.Value;
                    cmd.Parameters.Add("@TransType", OleDbType.VarChar).Value = obj.TransType ?? "";
                    cmd.Parameters.Add("@Remarks", OleDbType.VarChar).Value = obj.Remarks ?? "";
                    cmd.Parameters.Add("@VarName", OleDbType.VarChar).Value = obj.VarName ?? "";
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                objDB.CommitTrans();
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Any failure rolls back the header change, the delete and all inserts together,
                // and the exception text is returned.
                objDB.RollbackTrans();
                return ex.Message;
            }
        }

        /// <summary>
        /// Authorises (type "A" / "Approve") or rejects (anything else: back to not authorised and
        /// unlocked) the given batches. Only locked batches can be authorised: unlocked ones are left as
        /// they are, and the result tells whether there was any. tmpOutKey stays empty.
        /// </summary>
        public bool ApproveRejectBatch(List<int> batchIds, string type, out string tmpOutKey)
        {
            tmpOutKey = string.Empty;
            // Only "A" or "Approve", in any letter case, approves. Every other value, null
            // included, takes the reject branch.
            bool approve = string.Equals(type, "A", StringComparison.OrdinalIgnoreCase) || string.Equals(type, "Approve", StringComparison.OrdinalIgnoreCase);
            bool isExistsNotLocked = false;
            // A null list is treated as empty and returns false. No transaction wraps the loop,
            // and there is no catch, so each batch is updated on its own and updates already made
            // stay if a later one throws.
            foreach (int batchId in batchIds ?? new List<int>())
            {
                OleDbCommand cmd = new OleDbCommand();
                if (approve)
                {
                    // A batch must be locked before it can be authorised. An unlocked one is
                    // skipped and only raises the flag that is returned.
                    if (!IsLockExist(batchId))
                    {
                        isExistsNotLocked = true;
                        continue;
                    }
                    cmd.CommandText = " UPDATE PaymentMast SET IsAuthorized = 1, Autho_UserId = ?, AuthoDate = ? WHERE BatchId = ? ";
                    cmd.Parameters.Add("@Autho_UserId", OleDbType.Integer).Value = objDalriTra.UserId;
                    cmd.Parameters.Add("@AuthoDate", OleDbType.Date).Value = DateTime.Now;
                }
                else
                {
                    // Rejecting clears both the authorisation and the lock, so the batch can be
                    // edited or deleted again. The rejecting user and time are stored in the
                    // authorisation stamp fields, and the lock is not checked first.
                    cmd.CommandText = " UPDATE PaymentMast SET IsAuthorized = 0, IsLocked = 0, Autho_UserId = ?, AuthoDate = ? WHERE BatchId = ? ";
                    cmd.Parameters.Add("@Autho_UserId", OleDbType.Integer).Value = objDalriTra.UserId;
                    cmd.Parameters.Add("@AuthoDate", OleDbType.Date).Value = DateTime.Now;
                }
                // BatchId is added after either branch because it is the last ? in both UPDATE
                // texts. Positional binding needs this order.
                cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = batchId;
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
            }
            return isExistsNotLocked;
        }

        /// <summary>
        /// Writes one payment file per batch (Batch_BatchId.extension in filePath): a header line and a line
        /// per payment with the beneficiary, account number, IFSC, amount, pay date and remark; formatType 2
        /// puts the amount first (bank upload order), any other the beneficiary first.
        /// </summary>
        public void GenerateFiles(List<int> batchIds, int formatType, string extension, string filePath)
        {
            // The target folder is created when missing, and an existing file of the same name is
            // overwritten by WriteAllText.
            if (!System.IO.Directory.Exists(filePath))
                System.IO.Directory.CreateDirectory(filePath);
            foreach (int batchId in batchIds ?? new List<int>())
            {
                // Every batch is reloaded for each id. A batch with no header row or no PayDate
                // still gets a file, with an empty pay date column.
                PaymentMast objMast = GetList("", "All").Find(x => x.BatchId == batchId);
                // The pay date is fixed as day/month/year, for example 05/03/2024, independent of
                // the machine culture.
                string payDate = objMast != null && objMast.PayDate.HasValue ? objMast.PayDate.Value.ToString("dd/MM/yyyy") : string.Empty;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(formatType == 2 ? "Amount,Beneficiary Name,Account No,IFSC,Pay Date,Remarks" : "Beneficiary Name,Account No,IFSC,Amount,Pay Date,Remarks");
                foreach (PaymentDetail obj in GetList(batchId))
                {
                    string name = Csv(string.IsNullOrEmpty(obj.BenefiName) ? obj.emp_name : obj.BenefiName);
                    // The invariant culture with "0.00" always gives a dot decimal and no
                    // grouping, for example 1234.5 becomes 1234.50. The amount and the date
                    // therefore cannot contain a comma and need no quoting.
                    string amount = obj.PayAmt.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    if (formatType == 2)
                        sb.AppendLine(string.Join(",", amount, name, Csv(obj.BankAccNo), Csv(obj.BankIFSC), payDate, Csv(obj.Remarks)));
                    else
                        sb.AppendLine(string.Join(",", name, Csv(obj.BankAccNo), Csv(obj.BankIFSC), amount, payDate, Csv(obj.Remarks)));
                }
                // The extension is appended after a dot, so "csv" for batch 7 gives Batch_7.csv in
                // filePath.
                System.IO.File.WriteAllText(System.IO.Path.Combine(filePath, "Batch_" + batchId + "." + extension), sb.ToString());
            }
        }

        /// <summary>
        /// The payments of the months fromMnth_year..toMnth_year (BatchId of the filters: that batch only)
        /// for the employees the filters select, ordered by the GroupBy column (employee code, batch, month,
        /// pay date or pay mode) and then the employee code.
        /// </summary>
        public DataTable GetPaymentReport(GenerateStatement objGenerateStatement, SingleSelection objSingleSelection, string GroupBy)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT PaymentDetail.emp_code, EmpInfo.emp_T_code, EmpInfo.emp_name, PaymentMast.BatchName, PaymentDetail.mnth_year, PaymentMast.PayDate, PaymentDetail.PayMode, PaymentDetail.Remarks, ");
            sb.Append(" PaymentDetail.BankAccNo, PaymentDetail.BankIFSC, PaymentDetail.PayAmt, PaymentDetail.VarName ");
            sb.Append(" FROM PaymentDetail INNER JOIN PaymentMast ON PaymentMast.BatchId = PaymentDetail.BatchId ");
            sb.Append(" INNER JOIN EmpInfo ON EmpInfo.emp_code = PaymentDetail.emp_code ");
            sb.Append(" WHERE PaymentDetail.mnth_year BETWEEN ? AND ? ");
            // A null objReportFilters is replaced by a default ReportFilters. Its from month, to
            // month and BatchId are then whatever that type defaults to.
            ReportFilters rf = objGenerateStatement.objReportFilters ?? new ReportFilters();
            cmd.Parameters.Add("@fromMnth_year", OleDbType.Integer).Value = rf.fromMnth_year;
            // A to-month of 0 makes the range a single month: from to from.
            cmd.Parameters.Add("@toMnth_year", OleDbType.Integer).Value = rf.toMnth_year != 0 ? rf.toMnth_year : rf.fromMnth_year;
            if (rf.BatchId > 0)
            {
                sb.Append(" AND PaymentDetail.BatchId = ? ");
                cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = rf.BatchId;
            }
            if (!string.IsNullOrEmpty(objGenerateStatement.PayMode))
            {
                // This filters on the pay mode stored on the payment row, not on the employee's
                // current mode used by LoadAddEmployees.
                sb.Append(" AND PaymentDetail.PayMode = ? ");
                cmd.Parameters.Add("@PayMode", OleDbType.VarChar).Value = objGenerateStatement.PayMode;
            }
            sb.Append(SpinePayFilters.BuildStdCondition(objGenerateStatement.objStandardFilters, objDalriTra, "EmpInfo"));
            // GroupBy only selects one of the fixed column lists below and its text never enters
            // the SQL. Empty or unknown values order by employee code alone.
            string order = "EmpInfo.emp_t_code";
            switch (Convert.ToString(GroupBy ?? "").Trim().ToLower())
            {
                case "batchname": order = "PaymentMast.BatchName, EmpInfo.emp_t_code"; break;
                case "mnth_year": order = "PaymentDetail.mnth_year, EmpInfo.emp_t_code"; break;
                case "paydate": order = "PaymentMast.PayDate, EmpInfo.emp_t_code"; break;
                case "paymode": order = "PaymentDetail.PayMode, EmpInfo.emp_t_code"; break;
            }
            sb.Append(" ORDER BY " + order + " ");
            cmd.CommandText = sb.ToString();
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            // PayableAmt is added as a computed column when the query did not return one, then
            // filled row by row.
            if (!dt.Columns.Contains("PayableAmt"))
                dt.Columns.Add("PayableAmt", typeof(double));
            foreach (DataRow dr in dt.Rows)
            {
                string head = Convert.ToString(dr["VarName"]);
                // Each row triggers its own ALLOWSAL lookup for that employee, month and head,
                // with an empty VarName read as NETPAID. Large reports therefore cost one extra
                // query per payment row.
                dr["PayableAmt"] = GetHeadAmount(PayrollQuery.ToInt(dr["emp_code"]), PayrollQuery.ToInt(dr["mnth_year"]), string.IsNullOrEmpty(head) ? NETPAID : head);
            }
            return dt;
        }

        /// <summary>
        /// The default salary head. It is also the value GetPaidAmount substitutes for a NULL
        /// VarName, so rows saved without a head count against NETPAID.
        /// </summary>
        private const string NETPAID = "NETPAID";

        /// <summary>The employee's amount in a salary head (an ALLOWSAL column) for the month; 0 when none.</summary>
        private double GetHeadAmount(int empCode, int mnthYear, string head)
        {
            // An employee code of 0 or an empty head gives 0 without querying.
            if (empCode == 0 || string.IsNullOrEmpty(head))
                return 0;
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT * FROM ALLOWSAL WHERE emp_code = ? AND mnth_year = ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = empCode;
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnthYear;
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            // The head name picks a column from the first ALLOWSAL row of that employee and month.
            // No row gives 0, and a found amount is rounded to 2 places.
            return dt.Rows.Count > 0 ? Math.Round(PayrollQuery.ToDouble(PayrollQuery.Value(dt.Rows[0], head)), 2) : 0;
        }

        /// <summary>What the payment batches (other than exceptBatchId) paid the employee of the head for the month.</summary>
        private double GetPaidAmount(int empCode, int mnthYear, string head, int exceptBatchId)
        {
            OleDbCommand cmd = new OleDbCommand();
            // ISNULL(VarName, ?) makes a NULL VarName count as NETPAID. BatchId <> ? leaves out
            // one batch, and 0 leaves out none. The parameters below follow the five ? marks in
            // order.
            cmd.CommandText = " SELECT ISNULL(SUM(PayAmt), 0) AS Paid FROM PaymentDetail WHERE emp_code = ? AND mnth_year = ? AND ISNULL(VarName, ?) = ? AND BatchId <> ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = empCode;
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnthYear;
            cmd.Parameters.Add("@VarNameDefault", OleDbType.VarChar).Value = NETPAID;
            cmd.Parameters.Add("@VarName", OleDbType.VarChar).Value = head;
            cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = exceptBatchId;
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            // With no matching payments, SUM is NULL and ISNULL turns it into 0, so the result is
            // 0 rather than empty.
            return dt.Rows.Count > 0 ? Math.Round(PayrollQuery.ToDouble(dt.Rows[0]["Paid"]), 2) : 0;
        }

        /// <summary>
        /// Maps one joined PaymentDetail row into a business object. GetList(batchId) uses it, and
        /// its query supplies the BatchName, emp_t_code and emp_name columns alongside
        /// PaymentDetail.*.
        /// </summary>
        private PaymentDetail ToDetail(DataRow dr)
        {
            PaymentDetail obj = new PaymentDetail();
            obj.BatchId = PayrollQuery.ToInt(PayrollQuery.Value(dr, "BatchId"));
            obj.BatchName = Convert.ToString(PayrollQuery.Value(dr, "BatchName"));
            obj.emp_code = PayrollQuery.ToInt(PayrollQuery.Value(dr, "emp_code"));
            obj.emp_t_code = Convert.ToString(PayrollQuery.Value(dr, "emp_t_code"));
            obj.emp_name = Convert.ToString(PayrollQuery.Value(dr, "emp_name"));
            obj.mnth_year = PayrollQuery.ToInt(PayrollQuery.Value(dr, "mnth_year"));
            obj.PayAmt = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "PayAmt"));
            obj.PayMode = Convert.ToString(PayrollQuery.Value(dr, "PayMode"));
            // PayType is narrowed to byte, the same type Save binds as TinyInt.
            obj.PayType = (byte)PayrollQuery.ToInt(PayrollQuery.Value(dr, "PayType"));
            obj.BenefiName = Convert.ToString(PayrollQuery.Value(dr, "BenefiName"));
            obj.BankBranch = Convert.ToString(PayrollQuery.Value(dr, "BankBranch"));
            obj.BankIFSC = Convert.ToString(PayrollQuery.Value(dr, "BankIFSC"));
            obj.BankAccNo = Convert.ToString(PayrollQuery.Value(dr, "BankAccNo"));
            obj.ChequeNo = Convert.ToString(PayrollQuery.Value(dr, "ChequeNo"));
            obj.ChequeDate = ToDate(PayrollQuery.Value(dr, "ChequeDate"));
            obj.TransType = Convert.ToString(PayrollQuery.Value(dr, "TransType"));
            obj.Remarks = Convert.ToString(PayrollQuery.Value(dr, "Remarks"));
            obj.VarName = Convert.ToString(PayrollQuery.Value(dr, "VarName"));
            return obj;
        }

        /// <summary>
        /// Quotes a field for the comma-separated file only when it holds a comma, a double quote
        /// or a newline, doubling any inner quotes. For example, A,B becomes "A,B" and a"b becomes
        /// "a""b". Null becomes an empty field.
        /// </summary>
        private static string Csv(string value)
        {
            value = Convert.ToString(value ?? "");
            return value.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        private static DateTime? ToDate(object value)
        {
            DateTime d;
            // The value is converted to text and parsed back with TryParse under the current
            // culture. NULL, DBNull or text that does not parse gives null instead of throwing.
            if (value == null || value == DBNull.Value || !DateTime.TryParse(Convert.ToString(value), out d))
                return null;
            return d;
        }
    }
}
