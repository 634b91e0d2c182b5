/*
 * Builds the month's salary journal as Tally ledger lines, writes those lines as a Tally voucher
 * import XML, and stores the Tally account names that feed the lines. GetJVTallyData reads the
 * column master and the month's ALLOWSAL rows through the class's objDB and sums each head's
 * amount per cost centre, keeping a running net per centre for the closing Net Pay credits.
 * GenerateXMLFile takes those lines back as JSON and turns each one into a ledger entry of one
 * voucher. SaveTallyTransData writes the TlyBasicName, TlyNetSalName, TlyColName and TlyLoanAcName
 * values that GetJVTallyData later reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using DraroTro.BO;
using DraroTro.BO.Loan;
using DraroTro.BO.Salary;
using DraroTro.BO.Salary.Helpers;
using Newtonsoft.Json;
using SpineDBHelper;

namespace SpineSalary.BLL
{
    public partial class JVManager
    {
        /// <summary>
        /// The Tally journal of the month objJvFilters.mnth_year for the filtered employees: one line per
        /// salary head (or per head and cost centre, the employee's branch, when BreakUpRequired) with its
        /// amount from ALLOWSAL; pay heads are debits, deductions (col_mast.sal_reg D) credits, and the net
        /// pay (debits less credits) is the last credit line. The Tally account name is the head's
        /// TlyColName, the grade's TlyBasicName for BASIC and TlyNetSalName for the net pay.
        /// Columns: DR/CR, Particular, Cost Center, DebitAmt, CreditAmt, Tally A/c Name.
        /// </summary>
        public DataTable GetJVTallyData(JvFilters objJvFilters)
        {
            // The PrintOrder, col_code order sets the order of the output lines, because a line is
            // created the first time a head with an amount is met, walking employees in emp_t_code
            // order and heads in this order.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT col_code, col_name, sal_reg, TlyColName, GradeId FROM col_mast ORDER BY PrintOrder, col_code ";
            DataTable dtCols = PayrollQuery.ReadTable(objDB, cmd);

            cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT ALLOWSAL.*, EmpInfo.GradeId AS EmpGradeId, BranchMaster.BranchName, empgrade.TlyBasicName, empgrade.TlyNetSalName ");
            sb.Append(" FROM ALLOWSAL INNER JOIN EmpInfo ON EmpInfo.emp_code = ALLOWSAL.emp_code ");
            sb.Append(" LEFT JOIN BranchMaster ON BranchMaster.BranchId = EmpInfo.BranchId ");
            sb.Append(" LEFT JOIN empgrade ON empgrade.GradeId = EmpInfo.GradeId ");
            sb.Append(" WHERE ALLOWSAL.mnth_year = ? ");
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = objJvFilters.mnth_year;
            // OleDb binds '?' placeholders by position, so the mnth_year parameter must stay
            // first, matching the first placeholder.
            sb.Append(SpinePayFilters.BuildStdCondition(objJvFilters.objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" ORDER BY EmpInfo.emp_t_code ");
            cmd.CommandText = sb.ToString();
            DataTable dtSal = PayrollQuery.ReadTable(objDB, cmd);

            DataTable dt = new DataTable();
            foreach (string col in new[] { "DR/CR", "Particular", "Cost Center" })
                dt.Columns.Add(col);
            dt.Columns.Add("DebitAmt", typeof(double));
            dt.Columns.Add("CreditAmt", typeof(double));
            dt.Columns.Add("Tally A/c Name");

            // Lines are keyed by "col_code|centre". netByCentre keeps the running net per centre,
            // and netName keeps the TlyNetSalName of the first employee seen in each centre.
            Dictionary<string, DataRow> lines = new Dictionary<string, DataRow>();
            Dictionary<string, double> netByCentre = new Dictionary<string, double>();
            Dictionary<string, string> netName = new Dictionary<string, string>();
            foreach (DataRow drSal in dtSal.Rows)
            {
                // Without break-up every centre is the empty string, so all employees collapse
                // into one line per head and a single net pay line.
                string centre = objJvFilters.BreakUpRequired ? Convert.ToString(drSal["BranchName"]) : string.Empty;
                foreach (DataRow drCol in dtCols.Rows)
                {
                    string colCode = Convert.ToString(drCol["col_code"]);
                    int colGrade = PayrollQuery.ToInt(drCol["GradeId"]);
                    // This skips heads that have no matching ALLOWSAL column, and heads tied to a
                    // grade (GradeId not 0) when the employee is in another grade. A GradeId of 0
                    // applies the head to every grade.
                    if (!dtSal.Columns.Contains(colCode) || (colGrade != 0 && colGrade != PayrollQuery.ToInt(drSal["EmpGradeId"])))
                        continue;
                    double amount = PayrollQuery.ToDouble(drSal[colCode]);
                    // Zero amounts create no line and do not touch the net, so a head that is zero
                    // for every employee does not appear.
                    if (amount == 0)
                        continue;
                    // A sal_reg starting with D, after trimming and in any case, makes the head a
                    // deduction. Any other value, empty included, makes it a pay head.
                    bool isDeduction = Convert.ToString(drCol["sal_reg"]).Trim().ToUpper().StartsWith("D");
                    string key = colCode + "|" + centre;
                    DataRow row;
                    if (!lines.TryGetValue(key, out row))
                    {
                        row = dt.NewRow();
                        row["DR/CR"] = isDeduction ? "Cr" : "Dr";
                        row["Particular"] = drCol["col_name"];
                        row["Cost Center"] = centre;
                        row["DebitAmt"] = 0d;
                        row["CreditAmt"] = 0d;
                        string tallyName = Convert.ToString(drCol["TlyColName"]);
                        // When BASIC has no TlyColName, the grade name of the employee who first
                        // creates the line is used; later employees of other grades adding to the
                        // same line do not change it.
                        if (string.IsNullOrEmpty(tallyName) && colCode.ToUpper() == "BASIC")
                            tallyName = Convert.ToString(drSal["TlyBasicName"]);
                        row["Tally A/c Name"] = tallyName;
                        lines[key] = row;
                        dt.Rows.Add(row);
                    }
                    string amtCol = isDeduction ? "CreditAmt" : "DebitAmt";
                    // The running total is rounded to 2 places after each addition.
                    row[amtCol] = Math.Round((double)row[amtCol] + amount, 2);
                    double net;
                    netByCentre.TryGetValue(centre, out net);
                    // Example: BASIC 30000 and HRA 5000 as debits with PF 3600 as a credit leave a
                    // centre net of 35000 - 3600 = 31400.
                    netByCentre[centre] = net + (isDeduction ? -amount : amount);
                    if (!netName.ContainsKey(centre))
                        netName[centre] = Convert.ToString(drSal["TlyNetSalName"]);
                }
            }
            // Net pay lines are added when catNetPay is set, or when neither allowances nor
            // deductions are chosen; the category flags are read only here.
            if (objJvFilters.catNetPay || !objJvFilters.catAllowance && !objJvFilters.catDeductions)
            {
                foreach (KeyValuePair<string, double> pair in netByCentre)
                {
                    DataRow row = dt.NewRow();
                    row["DR/CR"] = "Cr";
                    row["Particular"] = "Net Pay";
                    row["Cost Center"] = pair.Key;
                    row["DebitAmt"] = 0d;
                    row["CreditAmt"] = Math.Round(pair.Value, 2);
                    row["Tally A/c Name"] = netName[pair.Key];
                    dt.Rows.Add(row);
                }
            }
            return dt;
        }

        /// <summary>
        /// Writes the journal lines (jvString: the grid rows as JSON, JvTallyData) as one Tally journal
        /// voucher (ENVELOPE / TALLYMESSAGE / VOUCHER with a ledger entry per line: debits negative,
        /// credits positive) dated objJVFilters.dt to path\fileName. True when written.
        /// </summary>
        public bool GenerateXMLFile(string jvString, JvFilters objJVFilters, string path, string fileName)
        {
            // A null string, "[]" or JSON "null" all give an empty list, so no file is written and
            // the method returns false.
            List<JvTallyData> lstData = JsonConvert.DeserializeObject<List<JvTallyData>>(jvString ?? "[]") ?? new List<JvTallyData>();
            if (lstData.Count == 0)
                return false;
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            XmlDocument doc = new XmlDocument();
            XmlElement envelope = doc.CreateElement("ENVELOPE");
            doc.AppendChild(envelope);
            XmlElement header = Add(doc, envelope, "HEADER", null);
            Add(doc, header, "TALLYREQUEST", "Import Data");
            XmlElement importData = Add(doc, Add(doc, envelope, "BODY", null), "IMPORTDATA", null);
            XmlElement requestDesc = Add(doc, importData, "REQUESTDESC", null);
            Add(doc, requestDesc, "REPORTNAME", "Vouchers");
            if (!string.IsNullOrEmpty(objJVFilters.CompCode))
                Add(doc, Add(doc, requestDesc, "STATICVARIABLES", null), "SVCURRENTCOMPANY", objJVFilters.CompCode);
            XmlElement message = Add(doc, Add(doc, importData, "REQUESTDATA", null), "TALLYMESSAGE", null);
            XmlElement voucher = Add(doc, message, "VOUCHER", null);
            // The same voucher type goes into both the VCHTYPE attribute and VOUCHERTYPENAME, and
            // defaults to Journal when none is given.
            string voucherType = string.IsNullOrEmpty(objJVFilters.voucherType) ? "Journal" : objJVFilters.voucherType;
            voucher.SetAttribute("VCHTYPE", voucherType);
            voucher.SetAttribute("ACTION", "Create");
            // The date is written as yyyyMMdd; for example, 31 Mar of a year Y becomes "Y0331".
            Add(doc, voucher, "DATE", objJVFilters.dt.ToString("yyyyMMdd"));
            Add(doc, voucher, "VOUCHERTYPENAME", voucherType);
            Add(doc, voucher, "NARRATION", objJVFilters.Narration);
            foreach (JvTallyData line in lstData)
            {
                double debit = PayrollQuery.ToDouble(line.DebitAmt);
                double credit = PayrollQuery.ToDouble(line.CreditAmt);
                // A line with a zero or unparseable debit and credit produces no ledger entry.
                if (debit == 0 && credit == 0)
                    continue;
                XmlElement entry = Add(doc, voucher, "ALLLEDGERENTRIES.LIST", null);
                Add(doc, entry, "LEDGERNAME", string.IsNullOrEmpty(line.TallyAcName) ? line.Particular : line.TallyAcName);
                // A debit takes precedence. If a line has both amounts, the credit is dropped and
                // the entry is written as a debit.
                Add(doc, entry, "ISDEEMEDPOSITIVE", debit != 0 ? "Yes" : "No");
                // Debits are written negative and credits positive, in invariant culture so '.' is
                // the decimal mark. For example, a debit of 35000 gives "-35000.00" and a credit
                // of 3600 gives "3600.00".
                Add(doc, entry, "AMOUNT", (debit != 0 ? -debit : credit).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                // The whole entry amount is allocated to the single centre of the line, under the
                // given cost category or "Primary Cost Category" when none is given.
                if (objJVFilters.BreakUpRequired && !string.IsNullOrEmpty(line.CostCenter))
                {
                    XmlElement category = Add(doc, entry, "CATEGORYALLOCATIONS.LIST", null);
                    Add(doc, category, "CATEGORY", string.IsNullOrEmpty(objJVFilters.costCategoryName) ? "Primary Cost Category" : objJVFilters.costCategoryName);
                    XmlElement centre = Add(doc, category, "COSTCENTREALLOCATIONS.LIST", null);
                    Add(doc, centre, "NAME", line.CostCenter);
                    Add(doc, centre, "AMOUNT", (debit != 0 ? -debit : credit).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            // XmlDocument.Save creates the file, or overwrites it if a file with that name already
            // exists.
            doc.Save(Path.Combine(path, fileName));
            return true;
        }

        /// <summary>
        /// Saves the Tally account names of a grade: the grade's basic and net salary names (empgrade),
        /// each salary column's name (col_mast, by grade and column code) and each loan's name (emploan,
        /// by employee and loan number). Empty string on success, else the error.
        /// </summary>
        public string SaveTallyTransData(Grade objGrade, List<SalaryColumn> lstSalaryColumn, List<LoanMaster> lstLoanMaster)
        {
            // This check returns before any transaction is opened.
            if (objGrade == null)
                return "Grade is not selected.";
            try
            {
                // All updates share one transaction. Any exception rolls back every update and
                // returns the exception message instead of throwing.
                objDB.BeginTrans();
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = " UPDATE empgrade SET TlyBasicName = ?, TlyNetSalName = ? WHERE GradeId = ? ";
                // Null names are stored as empty strings and all names are trimmed; the parameters
                // follow the placeholder order because OleDb binds by position.
                cmd.Parameters.Add("@TlyBasicName", OleDbType.VarChar).Value = Convert.ToString(objGrade.TlyBasicName ?? "").Trim();
                cmd.Parameters.Add("@TlyNetSalName", OleDbType.VarChar).Value = Convert.ToString(objGrade.TlyNetSalName ?? "").Trim();
                cmd.Parameters.Add("@GradeId", OleDbType.Integer).Value = objGrade.GradeId;
                objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                foreach (SalaryColumn col in lstSalaryColumn ?? new List<SalaryColumn>())
                {
                    cmd = new OleDbCommand();
                    // Only col_mast rows of this grade match, so a head with GradeId 0 is not
                    // updated by this statement.
                    cmd.CommandText = " UPDATE col_mast SET TlyColName = ? WHERE GradeId = ? AND col_code = ? ";
                    cmd.Parameters.Add("@TlyColName", OleDbType.VarChar).Value = Convert.ToString(col.TlyColName ?? "").Trim();
                    cmd.Parameters.Add("@GradeId", OleDbType.Integer).Value = objGrade.GradeId;
                    cmd.Parameters.Add("@col_code", OleDbType.VarChar).Value = Convert.ToString(col.col_code ?? "");
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                foreach (LoanMaster loan in lstLoanMaster ?? new List<LoanMaster>())
                {
                    cmd = new OleDbCommand();
                    // Loans are matched by employee and loan number alone, so this update is not
                    // limited to the grade's employees.
                    cmd.CommandText = " UPDATE emploan SET TlyLoanAcName = ? WHERE emp_code = ? AND Loan_No = ? ";
                    cmd.Parameters.Add("@TlyLoanAcName", OleDbType.VarChar).Value = Convert.ToString(loan.TlyLoanAcName ?? "").Trim();
                    cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = loan.emp_code;
                    cmd.Parameters.Add("@Loan_No", OleDbType.Integer).Value = loan.loan_no;
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                objDB.CommitTrans();
                return string.Empty;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans();
                return ex.Message;
            }
        }

        /// <summary>
        /// Creates the element, appends it to the parent and returns it so calls can be nested. A
        /// null text leaves the element empty, which is how container elements and a null narration
        /// are written.
        /// </summary>
        private static XmlElement Add(XmlDocument doc, XmlElement parent, string name, string text)
        {
            XmlElement el = doc.CreateElement(name);
            if (text != null)
                el.InnerText = text;
            parent.AppendChild(el);
            return el;
        }
    }
}
