/*
 * Keeps gratuity slab sets and computes gratuity from them. A slab set is stored as several
 * GratuitySlab_UAE rows that share one SlabID. Each row repeats the set's header (salary column,
 * grade, contract type, exit type, country) and holds one FromDays–ToDays range. Save, GetItem,
 * GetList and Delete manage these sets inside transactions on the payroll database. GetGratuity
 * and GetGratuity_QATAR share Calculate, which differs only in the extra columns each report
 * shows. Calculate reads all slab rows once and matches every employee against them in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DraroTro.BO;
using DraroTro.BO.Salary;
using FarPoint.Mvc.Spread;
using SoldaFen.BO;
using SpineDBCommon.Interface;
using SpineDBHelper;

namespace SpineSalary.BLL
{
    /// <summary>
    /// UAE / Qatar gratuity slabs (table GratuitySlab_UAE: one slab set = the rows of one SlabID for a salary
    /// column, grade, contract type, exit type and country, each row FromDays - ToDays giving GratuityDays)
    /// and the gratuity report: the days served up to the month's end (from the join, confirmation or group
    /// join date), the gratuity days of the employee's slab row holding those days, the formula amount (the
    /// sum of the formula's salary columns of the month) and the amount = formula amount / 30 * gratuity days.
    /// </summary>
    public class GratuitySlabManager_UAE
    {
        /// <summary>
        /// A plain identifier pattern. It admits formula parts into SQL as column names, because
        /// those names are concatenated into the query text rather than passed as parameters.
        /// </summary>
        private static readonly Regex ColumnName = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        /// <summary>
        /// Both fields are set only here; every method below runs its queries through objDB.
        /// </summary>
        public GratuitySlabManager_UAE(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>Saves a slab set (a new SlabID when obj.SlabID is 0, else its rows are replaced).</summary>
        public bool Save(GratuitySlab_UAE obj, List<PageField> lstPageField, ref string message)
        {
            // Validate returns the first problem it finds, so the user sees one message at a time
            // and nothing is written until the set passes.
            message = Validate(obj);
            if (message != string.Empty)
                return false;
            try
            {
                objDB.BeginTrans();
                OleDbCommand cmd = new OleDbCommand();
                if (obj.SlabID == 0)
                {
                    // A new set takes the next number after the largest SlabID. For example, a
                    // highest SlabID of 4 gives 5, and an empty table gives ISNULL(NULL, 0) + 1 =
                    // 1. The read runs inside the transaction that also performs the inserts.
                    DataTable dt = PayrollQuery.ReadTable(objDB, new OleDbCommand(" SELECT ISNULL(MAX(SlabID), 0) + 1 FROM GratuitySlab_UAE "));
                    obj.SlabID = dt.Rows.Count > 0 ? PayrollQuery.ToInt(dt.Rows[0][0]) : 1;
                    // Falls back to 1 if the read gives no usable number, so a new set is never
                    // saved under SlabID 0. SlabID 0 is the value that means "new" on the next
                    // save.
                    if (obj.SlabID == 0) obj.SlabID = 1;
                }
                else
                {
                    // An edited set is replaced wholesale: its old rows are deleted and the
                    // current list is inserted. Because both steps share one transaction, a failed
                    // insert rolls back the delete too.
                    cmd.CommandText = " DELETE FROM GratuitySlab_UAE WHERE SlabID = ? ";
                    cmd.Parameters.Add("@SlabID", OleDbType.Integer).Value = obj.SlabID;
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                // Each slab row repeats the set's header values, which lets GetList's DISTINCT
                // collapse a set to one entry and lets Calculate match a single row without a
                // join.
                foreach (SlabMast_UAE slab in obj.lstSlabMast)
                {
                    cmd = new OleDbCommand(" INSERT INTO GratuitySlab_UAE (SlabID, col_code, GradeId, ContractType, ExitType, CountryId, FromDays, ToDays, GratuityDays) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?) ");
                    cmd.Parameters.Add("@SlabID", OleDbType.Integer).Value = obj.SlabID;
                    cmd.Parameters.Add("@col_code", OleDbType.VarWChar).Value = obj.col_code;
                    cmd.Parameters.Add("@GradeId", OleDbType.Integer).Value = obj.GradeId;
                    cmd.Parameters.Add("@ContractType", OleDbType.UnsignedTinyInt).Value = obj.ContractType;
                    cmd.Parameters.Add("@ExitType", OleDbType.UnsignedTinyInt).Value = obj.ExitType;
                    cmd.Parameters.Add("@CountryId", OleDbType.Integer).Value = obj.CountryId;
                    cmd.Parameters.Add("@FromDays", OleDbType.Double).Value = slab.FromDays;
                    cmd.Parameters.Add("@ToDays", OleDbType.Double).Value = slab.ToDays;
                    // The slab's Graduity property holds the gratuity days that are written to the
                    // GratuityDays column.
                    cmd.Parameters.Add("@GratuityDays", OleDbType.Double).Value = slab.Graduity;
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                objDB.CommitTrans();
                message = SpineCommonLib.Properties.Resources.SaveSuccess;
                return true;
            }
            catch (Exception ex)
            {
                // Any failure in the delete, the insert or the commit undoes the whole save. The
                // exception text is then returned as the message.
                objDB.RollbackTrans();
                message = ex.Message;
                return false;
            }
        }

        /// <summary>The rows of a slab set; null when there is none.</summary>
        public GratuitySlab_UAE GetItem(int SlabId)
        {
            // Ordering by FromDays returns the slab list in ascending ranges. For example, 0–364
            // comes before 365–1824.
            OleDbCommand cmd = new OleDbCommand(" SELECT * FROM GratuitySlab_UAE WHERE SlabID = ? ORDER BY FromDays ");
            cmd.Parameters.Add("@SlabID", OleDbType.Integer).Value = SlabId;
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            if (dt.Rows.Count == 0)
                return null;
            // The header fields come from the first row only, since Save writes identical header
            // values to every row of a set.
            GratuitySlab_UAE obj = FromRow(dt.Rows[0]);
            foreach (DataRow dr in dt.Rows)
                obj.lstSlabMast.Add(new SlabMast_UAE { FromDays = PayrollQuery.ToInt(dr["FromDays"]), ToDays = PayrollQuery.ToInt(dr["ToDays"]), Graduity = PayrollQuery.ToDouble(dr["GratuityDays"]) });
            return obj;
        }

        /// <summary>One entry a slab set, with the grade and country names.</summary>
        public List<GratuitySlab_UAE> GetList()
        {
            StringBuilder sb = new StringBuilder();
            // DISTINCT over the header columns alone turns the many slab rows of a set into one
            // list entry. The day ranges are not selected here.
            sb.Append(" SELECT DISTINCT GratuitySlab_UAE.SlabID, GratuitySlab_UAE.col_code, GratuitySlab_UAE.GradeId, GratuitySlab_UAE.ContractType, GratuitySlab_UAE.ExitType, GratuitySlab_UAE.CountryId, ");
            sb.Append(" empgrade.grade, CountryMaster.CountryName ");
            // The LEFT JOINs keep a set listed even when its grade or country has no matching
            // master row; the name is then empty.
            sb.Append(" FROM GratuitySlab_UAE LEFT JOIN empgrade ON empgrade.GradeId = GratuitySlab_UAE.GradeId ");
            sb.Append(" LEFT JOIN CountryMaster ON CountryMaster.CountryId = GratuitySlab_UAE.CountryId ORDER BY GratuitySlab_UAE.SlabID ");
            List<GratuitySlab_UAE> lst = new List<GratuitySlab_UAE>();
            foreach (DataRow dr in PayrollQuery.ReadTable(objDB, new OleDbCommand(sb.ToString())).Rows)
            {
                GratuitySlab_UAE obj = FromRow(dr);
                obj.Grade = Convert.ToString(PayrollQuery.Value(dr, "grade"));
                obj.CountryIdName = Convert.ToString(PayrollQuery.Value(dr, "CountryName"));
                lst.Add(obj);
            }
            return lst;
        }

        /// <summary>Deletes the chosen slab sets.</summary>
        public bool Delete(List<int> slabIds, List<GratuitySlab_UAE> dataParaList)
        {
            // A null or empty list deletes nothing and reports false, the same result as a failed
            // delete.
            if (slabIds == null || slabIds.Count == 0)
                return false;
            try
            {
                // All chosen sets are deleted in one transaction, so either every set is removed
                // or, on an error, none is.
                objDB.BeginTrans();
                foreach (int id in slabIds)
                {
                    OleDbCommand cmd = new OleDbCommand(" DELETE FROM GratuitySlab_UAE WHERE SlabID = ? ");
                    cmd.Parameters.Add("@SlabID", OleDbType.Integer).Value = id;
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                objDB.CommitTrans();
                return true;
            }
            catch (Exception)
            {
                objDB.RollbackTrans();
                return false;
            }
        }

        /// <summary>The report inputs' errors; empty when they are valid.</summary>
        public string ValidateFields(FpSpread sp, string formula)
        {
            // Only the formula is checked. Each '+'-separated part must be a plain column name.
            if (string.IsNullOrWhiteSpace(formula))
                return "Please enter the formula.";
            if (FormulaColumns(formula) == null)
                return "Formula may hold salary column names joined by + only.";
            return string.Empty;
        }

        /// <summary>The UAE report rows: emp_T_code, emp_name, countryIdName, contractTypeName, exitTypeName, totalDays, gratuityDays, formulaAmt, amount.</summary>
        public List<Dictionary<string, object>> GetGratuity(StandardFilters objStandardFilters, int fromMonthYear, string calculateOn, string formula, bool chkOnSalStruct, string contractType, string exitType, string countryId, string sponsor, out string message)
        {
            // The final false selects the UAE column set: country, contract type and exit type
            // names.
            return Calculate(objStandardFilters, fromMonthYear, calculateOn, formula, chkOnSalStruct, contractType, exitType, countryId, sponsor, false, out message);
        }

        /// <summary>The Qatar report rows: emp_T_code, emp_name, joinDays, resignDays, formulaAmt, totalDays, gratuityDays, amount.</summary>
        public List<Dictionary<string, object>> GetGratuity_QATAR(StandardFilters objStandardFilters, int fromMonthYear, string calculateOn, string formula, bool chkOnSalStruct, string contractType, string exitType, string countryId, string sponsor, out string message)
        {
            // The final true selects the Qatar column set: the start and end dates of the counted
            // period.
            return Calculate(objStandardFilters, fromMonthYear, calculateOn, formula, chkOnSalStruct, contractType, exitType, countryId, sponsor, true, out message);
        }

        private List<Dictionary<string, object>> Calculate(StandardFilters objStandardFilters, int fromMonthYear, string calculateOn, string formula, bool chkOnSalStruct, string contractType, string exitType, string countryId, string sponsor, bool qatar, out string message)
        {
            message = string.Empty;
            List<string> cols = FormulaColumns(formula);
            if (cols == null)
            {
                message = "Formula may hold salary column names joined by + only.";
                return null;
            }
            // The formula columns are read from the salary structure (atten_basket) when
            // chkOnSalStruct is set; otherwise they come from the month's processed allowances
            // (ALLOWSAL).
            string table = chkOnSalStruct ? "atten_basket" : "ALLOWSAL";
            // calculateOn "C" counts service from the confirmation date, "G" from the group join
            // date, and any other value from the join date.
            string fromColumn = calculateOn == "C" ? "ConfirmDate" : (calculateOn == "G" ? "GroupJoinDt" : "do_join");
            // The month's last day. For example, 202402 becomes 1 Feb 2024, plus one month gives 1
            // Mar 2024, minus one day gives 29 Feb 2024.
            DateTime monthEnd = new DateTime(fromMonthYear / 100, fromMonthYear % 100, 1).AddMonths(1).AddDays(-1);

            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpInfo.emp_code, EmpInfo.GradeId, EmpInfo.emp_t_code, EmpInfo.emp_name, EmpInfo." + fromColumn + " AS FromDate, EmpInfo.do_resign, ");
            sb.Append(" EmpInfo_Int.ContractType_UAE, EmpInfo_Int.ExitType_UAE, EmpInfo_Int.CountryId, CountryMaster.CountryName, ");
            sb.Append(" CT.ItemText AS ContractTypeName, ET.ItemText AS ExitTypeName ");
            foreach (string col in cols)
                sb.Append(", " + table + "." + col);
            sb.Append(" FROM EmpInfo LEFT JOIN EmpInfo_Int ON EmpInfo_Int.emp_code = EmpInfo.emp_code ");
            sb.Append(" LEFT JOIN CountryMaster ON CountryMaster.CountryId = EmpInfo_Int.CountryId ");
            sb.Append(" LEFT JOIN ConstMast CT ON CT.TabName = 'EmpInfo_Int' AND CT.FieldName = 'ContractType_UAE' AND CT.ItemVal = EmpInfo_Int.ContractType_UAE ");
            sb.Append(" LEFT JOIN ConstMast ET ON ET.TabName = 'EmpInfo_Int' AND ET.FieldName = 'ExitType_UAE' AND ET.ItemVal = EmpInfo_Int.ExitType_UAE ");
            // The salary table is a LEFT JOIN so employees with no row for the month are still
            // listed. Their formula columns then come back as DBNull.
            sb.Append(" LEFT JOIN " + table + " ON " + table + ".emp_code = EmpInfo.emp_code AND " + table + ".mnth_year = ? ");
            // OleDb binds '?' by position. The month's '?' sits in the JOIN, before any WHERE
            // filter, so its parameter must be added before AddFilter adds the others.
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = fromMonthYear;
            // Employees without the chosen start date are left out, because their service period
            // cannot be counted.
            sb.Append(" WHERE EmpInfo." + fromColumn + " IS NOT NULL ");
            AddFilter(sb, cmd, "EmpInfo_Int.ContractType_UAE", contractType);
            AddFilter(sb, cmd, "EmpInfo_Int.ExitType_UAE", exitType);
            AddFilter(sb, cmd, "EmpInfo_Int.CountryId", countryId);
            AddFilter(sb, cmd, "EmpInfo_Int.SponsorId_UAE", sponsor);
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" ORDER BY EmpInfo.emp_t_code ");
            cmd.CommandText = sb.ToString();

            // All slab rows are read in one query before the employee loop, and each employee is
            // then matched in memory.
            DataTable slabs = PayrollQuery.ReadTable(objDB, new OleDbCommand(" SELECT * FROM GratuitySlab_UAE "));
            List<Dictionary<string, object>> lst = new List<Dictionary<string, object>>();
            foreach (DataRow dr in PayrollQuery.ReadTable(objDB, cmd).Rows)
            {
                DateTime fromDate = Convert.ToDateTime(dr["FromDate"]);
                DateTime toDate = monthEnd;
                if (dr["do_resign"] != DBNull.Value && Convert.ToDateTime(dr["do_resign"]) < monthEnd)
                    toDate = Convert.ToDateTime(dr["do_resign"]);
                // Both end dates count. For example, 1 Mar 2023 to 29 Feb 2024 is 365 days apart,
                // plus 1 gives 366 days.
                double totalDays = (toDate - fromDate).TotalDays + 1;
                // A start date after the period's end gives zero or fewer days, and that employee
                // is skipped.
                if (totalDays <= 0)
                    continue;
                double formulaAmt = 0;
                foreach (string col in cols)
                    formulaAmt += PayrollQuery.ToDouble(dr[col]);
                // Takes the first slab row whose grade, contract type, exit type and country equal
                // the employee's and whose range holds the day count, with both bounds included.
                // For example, 366 days matches the row 365–1824.
                DataRow slab = slabs.Rows.Cast<DataRow>().FirstOrDefault(s =>
                    PayrollQuery.ToInt(s["GradeId"]) == PayrollQuery.ToInt(dr["GradeId"])
                    && PayrollQuery.ToInt(s["ContractType"]) == PayrollQuery.ToInt(dr["ContractType_UAE"])
                    && PayrollQuery.ToInt(s["ExitType"]) == PayrollQuery.ToInt(dr["ExitType_UAE"])
                    && PayrollQuery.ToInt(s["CountryId"]) == PayrollQuery.ToInt(dr["CountryId"])
                    && PayrollQuery.ToDouble(s["FromDays"]) <= totalDays && totalDays <= PayrollQuery.ToDouble(s["ToDays"]));
                // An employee with no matching slab row is still listed, with 0 gratuity days and
                // so an amount of 0.
                double gratuityDays = slab == null ? 0 : PayrollQuery.ToDouble(slab["GratuityDays"]);

                Dictionary<string, object> row = new Dictionary<string, object>();
                row["emp_T_code"] = dr["emp_t_code"];
                row["emp_name"] = dr["emp_name"];
                if (qatar)
                {
                    row["joinDays"] = fromDate.ToString("dd/MM/yyyy");
                    row["resignDays"] = toDate.ToString("dd/MM/yyyy");
                }
                else
                {
                    row["countryIdName"] = dr["CountryName"];
                    row["contractTypeName"] = dr["ContractTypeName"];
                    row["exitTypeName"] = dr["ExitTypeName"];
                }
                row["totalDays"] = totalDays;
                row["gratuityDays"] = gratuityDays;
                row["formulaAmt"] = formulaAmt;
                // Each gratuity day is worth one thirtieth of the formula amount. For example,
                // 3000 / 30 × 21 days = 2100.00.
                row["amount"] = Math.Round(formulaAmt / 30 * gratuityDays, 2);
                lst.Add(row);
            }
            if (lst.Count == 0)
                message = "No details available.";
            return lst;
        }

        /// <summary>
        /// An empty or non-integer value adds no condition, so that filter means "all". An integer
        /// adds a parameter in the same order as its '?', which keeps the positional binding
        /// aligned.
        /// </summary>
        private static void AddFilter(StringBuilder sb, OleDbCommand cmd, string column, string value)
        {
            int id;
            if (!string.IsNullOrEmpty(value) && int.TryParse(value, out id))
            {
                sb.Append(" AND " + column + " = ? ");
                cmd.Parameters.Add("@" + column.Replace(".", "_"), OleDbType.Integer).Value = id;
            }
        }

        /// <summary>The save errors; empty when the slab set may be saved.</summary>
        private static string Validate(GratuitySlab_UAE obj)
        {
            if (string.IsNullOrEmpty(obj.col_code))
                return "Please select the column.";
            if (obj.GradeId <= 0)
                return "Please select the grade.";
            // ContractType and ExitType are bytes, so only 0 counts as not selected. Grade and
            // country ids must be positive.
            if (obj.ContractType == 0)
                return "Please select the contract type.";
            if (obj.ExitType == 0)
                return "Please select the exit type.";
            if (obj.CountryId <= 0)
                return "Please select the country.";
            if (obj.lstSlabMast == null || obj.lstSlabMast.Count == 0)
                return "Please enter the slabs.";
            // Each range must run from low to high. Overlaps and gaps between ranges are not
            // checked; where ranges overlap, Calculate takes the first matching row.
            foreach (SlabMast_UAE slab in obj.lstSlabMast)
                if (slab.FromDays > slab.ToDays)
                    return "From days must not be greater than to days.";
            return string.Empty;
        }

        /// <summary>
        /// Maps one table row to a set. The day values are read through PayrollQuery.Value, the
        /// same way GetList reads the columns that its query does not select.
        /// </summary>
        private static GratuitySlab_UAE FromRow(DataRow dr)
        {
            return new GratuitySlab_UAE
            {
                SlabID = PayrollQuery.ToInt(dr["SlabID"]),
                col_code = Convert.ToString(dr["col_code"]),
                GradeId = PayrollQuery.ToInt(dr["GradeId"]),
                ContractType = (byte)PayrollQuery.ToInt(dr["ContractType"]),
                ExitType = (byte)PayrollQuery.ToInt(dr["ExitType"]),
                CountryId = PayrollQuery.ToInt(dr["CountryId"]),
                FromDays = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "FromDays")),
                ToDays = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "ToDays")),
                GratuityDays = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "GratuityDays")),
            };
        }

        /// <summary>The column names of a formula "a+b+c"; null when a part is not a plain name.</summary>
        private static List<string> FormulaColumns(string formula)
        {
            // Splits on '+' and trims each part. For example, " basic + hra " gives [basic, hra].
            // An empty part, such as from "basic++hra", fails the pattern and makes the whole
            // formula null.
            List<string> cols = new List<string>();
            foreach (string part in Convert.ToString(formula).Split('+'))
            {
                string col = part.Trim();
                if (!ColumnName.IsMatch(col))
                    return null;
                cols.Add(col);
            }
            return cols;
        }
    }
}
