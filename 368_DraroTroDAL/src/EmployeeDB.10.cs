/*
 * Builds and runs two read queries for the employee data layer over an OLE DB command, using
 * positional "?" placeholders. Both methods reuse the instance fields mCmd1, sb and dr instead of
 * locals, so each call overwrites what the previous call left in them. GetListOld assembles a
 * dialect-specific common table expression that filters, searches, numbers and pages employees,
 * then maps every row to an anonymous object and reports the overall match count. GetSalaryList
 * reads one caller-chosen column from emppayhis for a range of months. On failure, both methods
 * log through SpineException.ExceptionLog and return null rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data.Common;

using DraroTro.BO;
using SpineDBCommon;
using SpineCommonLib;
using DatabaseType = WebConnection.SpineGlobal.DatabaseType;

namespace DraroTro.DAL
{
    public partial class EmployeeDB : SpineCommonLib.Interface.IMaster<DraroTro.BO.Employee, int>
    {
        /// <summary>
        /// Returns one page of employees as anonymous objects and writes the overall match count
        /// into totalRecords. It returns null when orderByColumn or orderByDirection fails
        /// validation, or when any exception occurs. It returns an empty list when no row matches,
        /// and totalRecords is then left as the caller passed it. The SQL is built as text, and its
        /// "?" markers are filled in order by the parameters added later. Any edit that adds,
        /// removes or moves a placeholder must make the same change to the parameter list.
        /// </summary>
        public List<object> GetListOld(DraroTro.BO.StandardFilters filters, ref int totalRecords)
        {
            try
            {
                // Prepares mCmd1 for reuse. Its text and parameters are replaced below, so nothing
                // from an earlier call is kept.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                // The sort column is pasted into the SQL as raw text, so only letters, digits,
                // underscore, dot and square brackets are accepted. Examples are "emp_name" and
                // "empinfo.[do_join]". Anything else, including an empty value, ends the call with
                // null before any query is built.
                if (string.IsNullOrEmpty(filters.orderByColumn) || !System.Text.RegularExpressions.Regex.IsMatch(filters.orderByColumn, @"^[A-Za-z0-9_.\[\]]+$"))
                {
                    return null;
                }
                // The direction may be empty, in which case the database default order applies.
                // Otherwise it must be "asc" or "desc" in any case, with optional surrounding
                // spaces. Other text returns null.
                if (!string.IsNullOrEmpty(filters.orderByDirection) && !System.Text.RegularExpressions.Regex.IsMatch(filters.orderByDirection, @"^\s*(?i:asc|desc)\s*$"))
                {
                    return null;
                }

                //fields inside object class passed are created as per required fields from employee list
                List<object> appList = new List<object>();
                // sb is an instance field, so this assignment discards whatever text a previous
                // call built.
                sb = new StringBuilder();
                // Holds the status condition, which is inserted twice: once in the count subquery
                // and once in the main WHERE. Each insertion therefore needs its own pair of date
                // parameters later.
                StringBuilder empStatusSB = new StringBuilder();
                // Only the exact strings "Current" and "Left" add a condition. Any other value,
                // including null, lists employees regardless of their join and leave dates.
                if (filters.EmployeeStatus == "Current")
                {
                    // "Current" keeps employees whose leave date is on or after now and whose join
                    // date is on or before now. Both markers are filled with DateTime.Now.
                    empStatusSB.Append(" AND (empinfo.do_left >= ? and empinfo.do_join <= ?) ");
                }
                else if (filters.EmployeeStatus == "Left")
                {
                    // "Left" keeps employees whose leave date is on or before now, filled with
                    // DateTime.Now.
                    empStatusSB.Append(" AND (empinfo.do_left <= ?) ");
                }

                // The column list comes back with table prefixes. It is used as is inside the
                // select, and with the prefixes removed as the column names of the EMP expression.
                string empInfoColumns = this.GetEmpInfoColumns();

                // The CTE's named column list must match the select list one for one: every column
                // from GetEmpInfoColumns, then the count subquery, then the row number.
                sb.Append(" WITH EMP (");
                // Strips the four join table prefixes so the CTE column names are bare. For
                // example, "empinfo.emp_name, empgrade.grade" becomes "emp_name, grade".
                sb.Append(empInfoColumns.Replace("empinfo.", "").Replace("empgrade.", "").Replace("empbranch.", "").Replace("empdept.", ""));
                // These two extra names label the count subquery and the ROW_NUMBER expression
                // appended after the columns. The outer query filters on RowNumber, and the reader
                // reads TotalRows.
                sb.Append(" ,TotalRows, RowNumber) AS ");
                sb.Append(" (select ");
                // Only SQL Server and Oracle get a select body. The two branches differ in the TOP
                // clause, string concatenation and date formatting.
                if (mGDatabaseType == (int)DatabaseType.SqlServer)
                {
                    // Limits the inner result to the rows up to the end of the requested page. The
                    // first two parameters, PageIndex1 and PageSize1, fill this. With PageIndex 2
                    // and PageSize 10, TOP returns 30 rows.
                    sb.Append(@" TOP((?+1)*?) ");
                    sb.Append(empInfoColumns);
                    // The correlated count repeats the status and search filters over empinfo
                    // alone, without the joins. Every row carries this same total, which later
                    // becomes totalRecords.
                    sb.Append(@" , (select Count(1) from empinfo WHERE 1=1 ");
                    sb.Append(empStatusSB);
                    // The search works on one concatenated string of code, name, age, marital
                    // status, birth date, sex and join date. A single LIKE then matches the search
                    // text anywhere within those fields.
                    sb.Append(" AND emp_t_code + emp_name + Convert(varchar(12), age) + marital_status + ");
                    // Style 6 yields dates such as "05 Jan 90", and replacing spaces gives
                    // "05-Jan-90". This matches the text the Oracle branch produces with
                    // DD-MON-YY.
                    sb.Append(@" Replace(Convert(varchar(12), do_birth, 6), ' ', '-')");
                    sb.Append(@" + sex +");
                    sb.Append(@" Replace(Convert(varchar(12), do_join, 6), ' ', '-')");
                    sb.Append(" like '%");
                    // The search text is embedded as a literal. Single quotes are doubled so the
                    // text stays inside the quoted pattern, and a null search becomes an empty
                    // pattern, "%%".
                    sb.Append((filters.SearchText ?? "").Replace("'", "''"));
                    sb.Append("%' and emp_code NOT IN (");
                    // Only digits, commas and spaces survive from EmployeeID, so "12, 15;x"
                    // becomes "12, 15". A null value becomes "0", which excludes only emp_code 0.
                    sb.Append(filters.EmployeeID == null ? "0" : System.Text.RegularExpressions.Regex.Replace(filters.EmployeeID, "[^0-9, ]", ""));
                    sb.Append(" )),");

                    // Both the partition and the first order key are the same constant subquery,
                    // so all rows fall into one partition. The numbering therefore follows the
                    // caller's sort column and direction.
                    sb.Append(" ROW_Number() over (partition by (select count(1) from empinfo)");
                    sb.Append(" order by (select count(1) from empinfo), ");
                    sb.Append(filters.orderByColumn + " " + filters.orderByDirection);
                    sb.Append(") ");
                    // Inner joins drop employees without a matching grade, branch or department.
                    // The count subquery above has no such joins.
                    sb.Append(" from empinfo ");
                    sb.Append(" INNER JOIN empgrade on empinfo.GradeId = empgrade.GradeId ");
                    sb.Append(" INNER JOIN empbranch on empinfo.branchId = empbranch.branchId ");
                    sb.Append(" INNER JOIN empdept on empinfo.deptId = empdept.deptId ");
                    // "1=1" lets every following condition start with AND, whether or not a status
                    // condition is present.
                    sb.Append(" WHERE 1=1 ");
                    sb.Append(empStatusSB);
                    sb.Append(" AND emp_t_code + emp_name + Convert(varchar(12), age) + marital_status + ");
                    sb.Append(@" Replace(Convert(varchar(12), do_birth, 6), ' ', '-')");
                    sb.Append(@" + sex +");
                    sb.Append(@" Replace(Convert(varchar(12), do_join, 6), ' ', '-')");
                }
                else if (mGDatabaseType == (int)DatabaseType.Oracle)
                {
                    // The Oracle branch has no TOP clause, so no leading page parameters are added
                    // for it below. Paging rests only on the outer RowNumber filter.
                    sb.Append(empInfoColumns);
                    sb.Append(@" , (select Count(1) from empinfo WHERE 1=1 ");
                    sb.Append(empStatusSB);
                    // Oracle joins strings with "||" instead of "+". The remaining structure
                    // mirrors the SQL Server branch, so the placeholder order for the status dates
                    // is the same.
                    sb.Append(" AND emp_t_code || emp_name ||  Convert(varchar(12), age) || marital_status || ");
                    // TO_CHAR with DD-MON-YY produces dates in the same dashed shape as the SQL
                    // Server branch, so the same search text matches on either database.
                    sb.Append(" TO_CHAR(do_birth, 'DD-MON-YY') ");
                    sb.Append(@" || sex ||");
                    sb.Append(@" TO_CHAR(do_join, 'DD-MON-YY')");
                    sb.Append(" like '%");
                    sb.Append((filters.SearchText ?? "").Replace("'", "''"));
                    sb.Append("%' and emp_code NOT IN (");
                    sb.Append(filters.EmployeeID == null ? "0" : System.Text.RegularExpressions.Regex.Replace(filters.EmployeeID, "[^0-9, ]", ""));
                    sb.Append(" )),");

                    sb.Append(" ROW_Number() over (partition by (select count(1) from empinfo)");
                    sb.Append(" order by (select count(1) from empinfo), ");
                    sb.Append(filters.orderByColumn + " " + filters.orderByDirection);
                    sb.Append(") ");
                    sb.Append(" from empinfo ");
                    sb.Append(" INNER JOIN empgrade on empinfo.GradeId = empgrade.GradeId ");
                    sb.Append(" INNER JOIN empbranch on empinfo.branchId = empbranch.branchId ");
                    sb.Append(" INNER JOIN empdept on empinfo.deptId = empdept.deptId ");
                    sb.Append(" WHERE 1=1 ");
                    sb.Append(empStatusSB);
                    sb.Append(" AND emp_t_code || emp_name || Convert(varchar(12), age) || marital_status || ");
                    sb.Append(" TO_CHAR(do_birth, 'DD-MON-YY') ");
                    sb.Append(@" || sex ||");
                    sb.Append(@" TO_CHAR(do_join, 'DD-MON-YY')");
                }

                // Finishes the main WHERE shared by both branches: the same search literal and
                // exclusion list as in the count subquery, built the same way.
                sb.Append(" like '%");
                sb.Append((filters.SearchText ?? "").Replace("'", "''"));
                sb.Append("%' and emp_code NOT IN (");
                // The same digit-only filtering as above, so the count and the listed rows exclude
                // the same employee codes.
                sb.Append(filters.EmployeeID == null ? "0" : System.Text.RegularExpressions.Regex.Replace(filters.EmployeeID, "[^0-9, ]", ""));
                sb.Append(" )");
                // Sorting the CTE body by the caller's column keeps the rows picked by TOP in line
                // with the ROW_NUMBER order.
                sb.Append(" order by ");
                sb.Append(filters.orderByColumn + " " + filters.orderByDirection);

                // The outer select returns every CTE column, including TotalRows and RowNumber.
                // The reader loop below relies on this.
                sb.Append(" ) select * from EMP ");

                // Keeps rows numbered from PageIndex*PageSize+1 up to PageIndex*PageSize+PageSize,
                // so PageIndex starts at zero. With PageIndex 2 and PageSize 10, this gives rows
                // 21 through 30, and PageIndex 0 gives rows 1 through 10.
                sb.Append(" WHERE (RowNumber > (?*?)) and (RowNumber <= ((?*?)+?)) ");

                // OLE DB binds "?" markers strictly by position. The names given to the parameters
                // below are labels only, and their order is what must match the SQL text.
                mCmd1.CommandText = sb.ToString();
                // Clears parameters left on the shared command by any previous call before this
                // call's values are added.
                mCmd1.Parameters.Clear();
                // These two fill TOP((?+1)*?) and are added only for SQL Server, because only that
                // branch emits the TOP clause.
                if (mGDatabaseType == (int)DatabaseType.SqlServer)
                {
                    mCmd1.Parameters.Add("@PageIndex1", OleDbType.Integer).Value = filters.PageIndex;
                    mCmd1.Parameters.Add("@PageSize1", OleDbType.Integer).Value = filters.PageSize;
                }

                // The first pair fills the status markers inside the count subquery, and the
                // second pair fills those in the main WHERE, in that textual order.
                if (filters.EmployeeStatus == "Current")
                {
                    mCmd1.Parameters.Add("@do_left_1", OleDbType.DBDate).Value = DateTime.Now;
                    mCmd1.Parameters.Add("@do_join_1", OleDbType.DBDate).Value = DateTime.Now;

                    // The second copy of the status condition, in the main WHERE, needs its own
                    // values, because each "?" consumes one parameter.
                    mCmd1.Parameters.Add("@do_left_2", OleDbType.DBDate).Value = DateTime.Now;
                    mCmd1.Parameters.Add("@do_join_2", OleDbType.DBDate).Value = DateTime.Now;
                }
                else if (filters.EmployeeStatus == "Left")
                {
                    // "Left" has one marker in each copy of the condition, so one date goes to the
                    // count subquery and one to the main WHERE.
                    mCmd1.Parameters.Add("@do_left_1", OleDbType.DBDate).Value = DateTime.Now;

                    mCmd1.Parameters.Add("@do_left_2", OleDbType.DBDate).Value = DateTime.Now;
                }

                // Fills the lower bound RowNumber > (?*?), which is PageIndex times PageSize.
                mCmd1.Parameters.Add("@PageIndex2", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize2", OleDbType.Integer).Value = filters.PageSize;

                // Together with PageSize4, fills the upper bound ((?*?)+?), which is PageIndex
                // times PageSize plus PageSize.
                mCmd1.Parameters.Add("@PageIndex3", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize3", OleDbType.Integer).Value = filters.PageSize;

                mCmd1.Parameters.Add("@PageSize4", OleDbType.Integer).Value = filters.PageSize;

                // The text and parameters of mCmd1 are handed to objDB, which executes them and
                // returns the reader kept in the field dr.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // A null reader or a reader without rows leaves appList empty. The method then
                // returns an empty list, not null.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Each row becomes an anonymous object. Numeric columns go through Val on
                        // their string form, so empty or null values become 0. Null dates become
                        // DateTime.MinValue, because Convert.ToDateTime returns that for null.
                        // WebPass is passed through GlobalFunctions.dCodePwd with the byte 27.
                        // TotalRows is kept as the raw database value. A byte column above 255
                        // throws here, which leads to the catch and a null result.
                        while (dr.Read())
                        {
                            //fields from database row read passed to object class
                            appList.Add(new
                            {
                                pk = "",
                                emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["emp_code"]))),
                                emp_name = Convert.ToString(String.Concat(dr["emp_name"])),
                                loc_add1 = Convert.ToString(String.Concat(dr["loc_add1"])),
                                loc_add2 = Convert.ToString(String.Concat(dr["loc_add2"])),
                                loc_add3 = Convert.ToString(String.Concat(dr["loc_add3"])),
                                do_birth = Convert.ToDateTime(dr["do_birth"] == DBNull.Value ? null : dr["do_birth"]),
                                do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]),
                                qly = Convert.ToString(String.Concat(dr["qly"])),
                                ref_person = Convert.ToString(String.Concat(dr["ref_person"])),
                                do_left = Convert.ToDateTime(dr["do_left"] == DBNull.Value ? null : dr["do_left"]),
                                sex = Convert.ToString(String.Concat(dr["sex"])),
                                marital_status = Convert.ToString(String.Concat(dr["marital_status"])),
                                age = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["age"]))),
                                grade = Convert.ToString(String.Concat(dr["grade"])),
                                branch = Convert.ToString(String.Concat(dr["branch"])),
                                pt_no = Convert.ToString(String.Concat(dr["pt_no"])),
                                pf_no = Convert.ToString(String.Concat(dr["pf_no"])),
                                pan_no = Convert.ToString(String.Concat(dr["pan_no"])),
                                esic_no = Convert.ToString(String.Concat(dr["esic_no"])),
                                ticket_no = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["ticket_no"]))),
                                pf_flag = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["pf_flag"]))),
                                esic_flag = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["esic_flag"]))),
                                lab_flag = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["lab_flag"]))),
                                father_name = Convert.ToString(String.Concat(dr["father_name"])),
                                bank_acno = Convert.ToString(String.Concat(dr["bank_acno"])),
                                desig = Convert.ToString(String.Concat(dr["desig"])),
                                tel_no = Convert.ToString(String.Concat(dr["tel_no"])),
                                date_cm = Convert.ToDateTime(dr["date_cm"] == DBNull.Value ? null : dr["date_cm"]),
                                child = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["child"]))),
                                emp_t_code = Convert.ToString(String.Concat(dr["emp_t_code"])),
                                eps = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["eps"]))),
                                comp_adn = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["comp_adn"]))),
                                loc_add4 = Convert.ToString(String.Concat(dr["loc_add4"])),
                                fpf_no = Convert.ToString(String.Concat(dr["fpf_no"])),
                                per_tel = Convert.ToString(String.Concat(dr["per_tel"])),
                                dt_promot = Convert.ToDateTime(dr["dt_promot"] == DBNull.Value ? null : dr["dt_promot"]),
                                dept = Convert.ToString(String.Concat(dr["dept"])),
                                pfgt = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["pfgt"]))),
                                photo = Convert.ToString(String.Concat(dr["photo"])),
                                mode = Convert.ToString(String.Concat(dr["mode"])),
                                stayingin = Convert.ToString(String.Concat(dr["stayingin"])),
                                cost_of_fur = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["cost_of_fur"]))),
                                rent_per_a = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["rent_per_a"]))),
                                vehicle1 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["vehicle1"]))),
                                vehi1expby = Convert.ToString(String.Concat(dr["vehi1expby"])),
                                vehicle2 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["vehicle2"]))),
                                vehi2expby = Convert.ToString(String.Concat(dr["vehi2expby"])),
                                vehicle3 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["vehicle3"]))),
                                vehi3expby = Convert.ToString(String.Concat(dr["vehi3expby"])),
                                other_ame = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["other_ame"]))),
                                rem_paid = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["rem_paid"]))),
                                i_n = Convert.ToString(String.Concat(dr["i_n"])),
                                rent_value = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["rent_value"]))),
                                providedfor1 = Convert.ToString(String.Concat(dr["providedfor1"])),
                                driver1 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["driver1"]))),
                                providedfor2 = Convert.ToString(String.Concat(dr["providedfor2"])),
                                driver2 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["driver2"]))),
                                providedfor3 = Convert.ToString(String.Concat(dr["providedfor3"])),
                                driver3 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["driver3"]))),
                                hp1 = Convert.ToString(String.Concat(dr["hp1"])),
                                hp2 = Convert.ToString(String.Concat(dr["hp2"])),
                                hp3 = Convert.ToString(String.Concat(dr["hp3"])),
                                password = Convert.ToString(String.Concat(dr["password"])),
                                AccountCode = Convert.ToString(String.Concat(dr["AccountCode"])),
                                Email = Convert.ToString(String.Concat(dr["Email"])),
                                no_years = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["no_years"]))),
                                Vehicle2Value = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Vehicle2Value"]))),
                                Vehicle3Value = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Vehicle3Value"]))),
                                BankId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["BankId"]))),
                                DesigId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["DesigId"]))),
                                Village = Convert.ToString(String.Concat(dr["Village"])),
                                UnionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["UnionId"]))),
                                MukadamId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["MukadamId"]))),
                                Remark1 = Convert.ToString(String.Concat(dr["Remark1"])),
                                Remark2 = Convert.ToString(String.Concat(dr["Remark2"])),
                                GroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["GroupId"]))),
                                WklyOff = Convert.ToString(String.Concat(dr["WklyOff"])),
                                Freeze = Convert.ToString(String.Concat(dr["Freeze"])),
                                DivisionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["DivisionId"]))),
                                CardPunch = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["CardPunch"]))),
                                PfSettleDate = Convert.ToDateTime(dr["PfSettleDate"] == DBNull.Value ? null : dr["PfSettleDate"]),
                                ReasonOfLeave = Convert.ToString(String.Concat(dr["ReasonOfLeave"])),
                                Remarks = Convert.ToString(String.Concat(dr["Remarks"])),
                                PfRemarks = Convert.ToString(String.Concat(dr["PfRemarks"])),
                                EsicRemarks = Convert.ToString(String.Concat(dr["EsicRemarks"])),
                                MakerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["MakerCode"]))),
                                Checker = Convert.ToString(String.Concat(dr["Checker"])),
                                CheckerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["CheckerCode"]))),
                                NameTitle = Convert.ToString(String.Concat(dr["NameTitle"])),
                                do_resign = Convert.ToDateTime(dr["do_resign"] == DBNull.Value ? null : dr["do_resign"]),
                                PFType = Convert.ToString(String.Concat(dr["PFType"])),
                                TDSRate = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["TDSRate"]))),
                                off_tel = Convert.ToString(String.Concat(dr["off_tel"])),
                                ext_no = Convert.ToString(String.Concat(dr["ext_no"])),
                                mob_tel = Convert.ToString(String.Concat(dr["mob_tel"])),
                                VouBankID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["VouBankID"]))),
                                ESICIMPNo = Convert.ToString(String.Concat(dr["ESICIMPNo"])),
                                ESICIMPName = Convert.ToString(String.Concat(dr["ESICIMPName"])),
                                FreezeDate = Convert.ToDateTime(dr["FreezeDate"] == DBNull.Value ? null : dr["FreezeDate"]),
                                FreezeReason = Convert.ToString(String.Concat(dr["FreezeReason"])),
                                SplEmployee = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["SplEmployee"]))),
                                Emp_Type = Convert.ToString(String.Concat(dr["Emp_Type"])),
                                pf_empcode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["pf_empcode"]))),
                                esic_empcode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["esic_empcode"]))),
                                vpf_percent = Convert.ToString(String.Concat(dr["vpf_percent"])),
                                UnitID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["UnitID"]))),
                                CategoryID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["CategoryID"]))),
                                SurchargeApp = Convert.ToString(String.Concat(dr["SurchargeApp"])),
                                Add80D = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Add80D"]))),
                                Add80DD = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Add80DD"]))),
                                pf_noncont = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["pf_noncont"]))),
                                AltBankAccNo = Convert.ToString(String.Concat(dr["AltBankAccNo"])),
                                AltBankAccNo1 = Convert.ToString(String.Concat(dr["AltBankAccNo1"])),
                                AltBankAccNo2 = Convert.ToString(String.Concat(dr["AltBankAccNo2"])),
                                AltEmailID = Convert.ToString(String.Concat(dr["AltEmailID"])),
                                EmpStatus = Convert.ToString(String.Concat(dr["EmpStatus"])),
                                ProbDate = Convert.ToDateTime(dr["ProbDate"] == DBNull.Value ? null : dr["ProbDate"]),
                                LstPassDt = Convert.ToDateTime(dr["LstPassDt"] == DBNull.Value ? null : dr["LstPassDt"]),
                                FirstLogFlag = Convert.ToString(String.Concat(dr["FirstLogFlag"])),
                                PassExpFlag = Convert.ToString(String.Concat(dr["PassExpFlag"])),
                                NRIFlag = Convert.ToString(String.Concat(dr["NRIFlag"])),
                                Add80D1 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Add80D1"]))),
                                GratuityCode = Convert.ToString(String.Concat(dr["GratuityCode"])),
                                WebFlag = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["WebFlag"]))),
                                IsLwfManager = Convert.ToString(String.Concat(dr["IsLwfManager"])),
                                IsProfessional = Convert.ToString(String.Concat(dr["IsProfessional"])),
                                IsSupervisor = Convert.ToString(String.Concat(dr["IsSupervisor"])),
                                do_resignOffer = Convert.ToDateTime(dr["do_resignOffer"] == DBNull.Value ? null : dr["do_resignOffer"]),
                                esic_empcode_t = Convert.ToString(String.Concat(dr["esic_empcode_t"])),
                                Group1 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group1"]))),
                                Group2 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group2"]))),
                                Group3 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group3"]))),
                                Group4 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group4"]))),
                                Group5 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group5"]))),
                                Group6 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group6"]))),
                                Group7 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group7"]))),
                                Group8 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group8"]))),
                                Group9 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group9"]))),
                                Group10 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group10"]))),
                                Group11 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group11"]))),
                                Group12 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group12"]))),
                                Group13 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group13"]))),
                                Group14 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group14"]))),
                                Group15 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group15"]))),
                                ESICDisCode = Convert.ToString(String.Concat(dr["ESICDisCode"])),
                                P_CITY = Convert.ToString(String.Concat(dr["P_CITY"])),
                                P_DIST = Convert.ToString(String.Concat(dr["P_DIST"])),
                                P_STATE = Convert.ToString(String.Concat(dr["P_STATE"])),
                                P_PIN = Convert.ToString(String.Concat(dr["P_PIN"])),
                                IsDirector = Convert.ToString(String.Concat(dr["IsDirector"])),
                                PMSCategoryId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["PMSCategoryId"]))),
                                NickName = Convert.ToString(String.Concat(dr["NickName"])),
                                EmpGreet = Convert.ToString(String.Concat(dr["EmpGreet"])),
                                WebUserGroupIds = Convert.ToString(String.Concat(dr["WebUserGroupIds"])),
                                EmpCalendar = Convert.ToString(String.Concat(dr["EmpCalendar"])),
                                ResGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["ResGroupId"]))),
                                SysUserName = Convert.ToString(String.Concat(dr["SysUserName"])),
                                Husband_name = Convert.ToString(String.Concat(dr["Husband_name"])),
                                Compid = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Compid"]))),
                                MarkWebAtten = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["MarkWebAtten"]))),
                                PassEncryptFlag = Convert.ToString(String.Concat(dr["PassEncryptFlag"])),
                                PF_joindt = Convert.ToDateTime(dr["PF_joindt"] == DBNull.Value ? null : dr["PF_joindt"]),
                                pranno = Convert.ToString(String.Concat(dr["pranno"])),
                                groupjoindt = Convert.ToDateTime(dr["groupjoindt"] == DBNull.Value ? null : dr["groupjoindt"]),
                                AdharNo = Convert.ToString(String.Concat(dr["AdharNo"])),
                                Group16 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group16"]))),
                                Group17 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group17"]))),
                                Group18 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group18"]))),
                                Group19 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group19"]))),
                                Group20 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group20"]))),
                                Group21 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group21"]))),
                                Group22 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group22"]))),
                                Group23 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group23"]))),
                                Group24 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group24"]))),
                                Group25 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group25"]))),
                                Group26 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group26"]))),
                                Group27 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group27"]))),
                                Group28 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group28"]))),
                                Group29 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group29"]))),
                                Group30 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["Group30"]))),
                                ENCR = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["ENCR"]))),
                                WebPass = GlobalFunctions.dCodePwd(Convert.ToString(String.Concat(dr["WebPass"])), (byte)27),
                                GradeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["GradeId"]))),
                                BranchId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["BranchId"]))),
                                DeptId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(String.Concat(dr["DeptId"]))),
                                TotalRows = dr[dr.GetOrdinal("TotalRows")]

                            });
                        }
                        // The reader is closed here, after the last row has been read.
                        dr.Close();
                    }
                }
                // Every row carries the same TotalRows, so the first row is enough. With no rows,
                // totalRecords keeps its incoming value.
                if (appList.Count > 0)
                {
                    // The anonymous type is not visible outside its construction site, so dynamic
                    // is used to read TotalRows. The runtime then converts the stored database
                    // value to int.
                    totalRecords = ((dynamic)appList[0]).TotalRows;
                }

                // This is a list of anonymous objects, so callers can only read the fields by
                // reflection, dynamic access or serialization.
                return appList;
            }
            catch (Exception ex)
            {
                // The type named by MYNAMESPACE is resolved and passed to the logger with the DAL
                // category, and null is returned to the caller.
                Type excType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee list.", ex, excType, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                return null;
            }
        }

        /// <summary>
        /// Returns the rows of one emppayhis column for one employee. Rows must fall within a
        /// mnth_year range and match the given mnth value, and they come newest first. It returns
        /// null when col_code is invalid, when nothing matches, or when an error occurs, and it
        /// never returns an empty list. The finally block closes the reader on every path that
        /// opened it.
        /// </summary>
        public List<BO.Salary.SalaryCard> GetSalaryList(int emp_code, string col_code, int from_mnth_year, int to_mnth_year, int month)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                // The list stays null until at least one row is read, so "no data" shows up as
                // null instead of an empty list.
                List<BO.Salary.SalaryCard> appList = null;
                BO.Salary.SalaryCard app = null;
                sb = new StringBuilder();

                // col_code is written into the SQL as a column name, so only letters, digits and
                // underscore are allowed. Anything else, or an empty value, returns null.
                if (string.IsNullOrEmpty(col_code) || !System.Text.RegularExpressions.Regex.IsMatch(col_code, "^[A-Za-z0-9_]+$"))
                {
                    return null;
                }

                // DISTINCT removes rows where both mnth_year and the chosen column repeat. Two
                // different values for the same mnth_year still produce two entries.
                sb.Append(" select distinct mnth_year, ");
                sb.Append(col_code);
                sb.Append(" from emppayhis ");
                sb.Append(" where ");
                // The four markers are bound in order: employee code, lower and upper mnth_year,
                // then mnth.
                sb.Append(@" emp_code= ? ");
                sb.Append(" and mnth_year >= ? and mnth_year <= ? and mnth = ? ");
                sb.Append(" order by mnth_year desc ");

                // The command text is rebuilt and the parameters are cleared on every call,
                // because mCmd1 is shared with the other methods of this class.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Positional binding means these four Add calls must stay in the same order as the
                // markers in the query text.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@from_mnth_year", OleDbType.Integer).Value = from_mnth_year;
                mCmd1.Parameters.Add("@to_mnth_year", OleDbType.Integer).Value = to_mnth_year;
                mCmd1.Parameters.Add("@month", OleDbType.Integer).Value = month;

                // The reader is stored in the shared field dr, which the finally block below
                // checks and closes.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is created only once the reader reports rows, so a call that
                        // finds rows always returns a non-empty list.
                        appList = new List<BO.Salary.SalaryCard>();
                        while (dr.Read())
                        {
                            app = new BO.Salary.SalaryCard();
                            // mnth_year is turned into its decimal string so the leading four
                            // digits can be cut off. A value such as 123406 gives the string
                            // "123406".
                            String _year = Convert.ToString(Convert.ToInt32(dr["mnth_year"]));
                            // Substring(0, 4) takes the first four characters, so 123406 yields
                            // year 1234. A value with fewer than four digits throws, and the catch
                            // then returns null.
                            app.year = Convert.ToInt32(_year.Substring(0, 4));
                            app.mnth_year = Convert.ToInt32(dr["mnth_year"]);
                            // The chosen column is read by the same name used in the select. A
                            // null value throws on conversion, which also ends in the catch.
                            app.yearly_ctc =  Convert.ToDouble(dr[col_code]);

                            appList.Add(app);
                        }
                    }
                    // The reader is closed whether or not it had rows. The finally block then
                    // finds it already closed and skips the second close.
                    dr.Close();
                }

                // Holds the rows read, or null when there were none.
                return appList;
            }
            catch (Exception ex)
            {
                // The error is logged with the DAL category, and the caller sees only a null
                // result.
                Type excType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Salary list.", ex, excType, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                return null;
            }
            finally
            {
                // The finally block covers the exception path, where the reader may still be open.
                // The IsClosed check avoids closing it twice after the normal path.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }
    }
}
