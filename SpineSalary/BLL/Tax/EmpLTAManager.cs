using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DraroTro.BO;
using DraroTro.BO.Tax;
using SoldaFen.BO;
using SpineCommonLib;
using SpineDBCommon.Interface;

namespace SpineSalary.BLL.Tax
{
    /// <summary>
    /// The LTA (leave travel) exemption of the employees in a block of four calendar years: the years of a block in
    /// which an employee's LTA column (Col_code) is exempted (table EmpLTA: emp_code, col_code, LtaYear, as the
    /// LTA control page keeps them), with the column's salary paid and whether a Form 16 is issued in each year.
    /// </summary>
    public class EmpLTAManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.Tax.EmpLTAManager";
        // The LTA blocks are four calendar years long, counted from 1986.
        private const int FIRSTBLOCK = 1986;
        // At most two journeys of a block are exempted; a row claiming more is not saved.
        private const int MAXEXEMPTIONS = 2;
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        /// <summary>The page's header, set by the controller.</summary>
        public static string MODULENAME { get; set; }

        public EmpLTAManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>The blocks from 2014 to the current one (key and text "2022-2025").</summary>
        public Dictionary<string, string> GetBlockYear()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            int current = FIRSTBLOCK + (DateTime.Today.Year - FIRSTBLOCK) / 4 * 4;
            for (int year = 2014; year <= current; year += 4)
            {
                string block = year + "-" + (year + 3);
                dic.Add(block, block);
            }
            return dic;
        }

        /// <summary>
        /// The employees of the grades (objStandardFilters.GradeID, a comma list; none: all) and company (CompId, 0: all) with, for each
        /// year ExmpYear1..4, whether the column Col_code is exempted ("Y"/"N"), the column's salary paid in that
        /// year and whether a Form 16 is issued for it; null when none or the column is not a plain name.
        /// </summary>
        public List<EmpLTA> GetList(EmpLTA obj)
        {
            if (!PayrollQuery.IsColumnName(obj.Col_code))
                return null;
            int[] years = Years(obj);
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name ");
            for (int i = 0; i < 4; i++)
            {
                sb.Append(", (SELECT COUNT(1) FROM EmpLTA WHERE EmpLTA.emp_code = empinfo.emp_code AND EmpLTA.col_code = ? AND EmpLTA.LtaYear = ?) AS Year" + (i + 1));
                cmd.Parameters.Add("@col_code" + i, OleDbType.VarChar).Value = obj.Col_code;
                cmd.Parameters.Add("@LtaYear" + i, OleDbType.Integer).Value = years[i];
                sb.Append(", (SELECT SUM(DAYSSAL." + obj.Col_code + ") FROM DAYSSAL WHERE DAYSSAL.emp_code = empinfo.emp_code AND DAYSSAL.mnth_year BETWEEN ? AND ?) AS Amount" + (i + 1));
                cmd.Parameters.Add("@From" + i, OleDbType.Integer).Value = years[i] * 100 + 1;
                cmd.Parameters.Add("@To" + i, OleDbType.Integer).Value = years[i] * 100 + 12;
                sb.Append(", (SELECT COUNT(1) FROM form16 WHERE form16.emp_code = empinfo.emp_code AND form16.ForYear = ?) AS Form16" + (i + 1));
                cmd.Parameters.Add("@ForYear" + i, OleDbType.Integer).Value = years[i];
            }
            sb.Append(" FROM empinfo WHERE 1 = 1 ");
            List<int> grades = Convert.ToString(obj.objStandardFilters == null ? "" : obj.objStandardFilters.GradeID ?? "")
                .Split(',').Select(x => PayrollQuery.ToInt(x)).Where(x => x != 0).Distinct().ToList();
            if (grades.Count > 0)
            {
                sb.Append(" AND empinfo.GradeId IN (" + string.Join(", ", grades.Select(x => "?")) + ") ");
                for (int i = 0; i < grades.Count; i++)
                    cmd.Parameters.Add("@GradeId" + i, OleDbType.Integer).Value = grades[i];
            }
            if (obj.CompId != 0)
            {
                sb.Append(" AND empinfo.CompId = ? ");
                cmd.Parameters.Add("@CompId", OleDbType.Integer).Value = obj.CompId;
            }
            sb.Append(" ORDER BY empinfo.emp_t_code ");
            cmd.CommandText = sb.ToString();
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            if (dt.Rows.Count == 0)
                return null;
            List<EmpLTA> lst = new List<EmpLTA>();
            foreach (DataRow dr in dt.Rows)
            {
                EmpLTA item = new EmpLTA();
                item.Col_code = obj.Col_code;
                item.CompId = obj.CompId;
                item.FromYear = obj.FromYear;
                item.ToYear = obj.ToYear;
                item.ExmpYear1 = years[0]; item.ExmpYear2 = years[1]; item.ExmpYear3 = years[2]; item.ExmpYear4 = years[3];
                item.objEmployee.emp_code = PayrollQuery.ToInt(PayrollQuery.Value(dr, "emp_code"));
                item.objEmployee.emp_t_code = Convert.ToString(PayrollQuery.Value(dr, "emp_t_code"));
                item.objEmployee.emp_name = Convert.ToString(PayrollQuery.Value(dr, "emp_name"));
                item.ExemptedYear1 = YesNo(PayrollQuery.ToInt(PayrollQuery.Value(dr, "Year1")) > 0);
                item.ExemptedYear2 = YesNo(PayrollQuery.ToInt(PayrollQuery.Value(dr, "Year2")) > 0);
                item.ExemptedYear3 = YesNo(PayrollQuery.ToInt(PayrollQuery.Value(dr, "Year3")) > 0);
                item.ExemptedYear4 = YesNo(PayrollQuery.ToInt(PayrollQuery.Value(dr, "Year4")) > 0);
                item.Amount1 = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "Amount1"));
                item.Amount2 = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "Amount2"));
                item.Amount3 = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "Amount3"));
                item.Amount4 = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "Amount4"));
                item.IsForm16ExistFY1 = PayrollQuery.ToInt(PayrollQuery.Value(dr, "Form161")) > 0;
                item.IsForm16ExistFY2 = PayrollQuery.ToInt(PayrollQuery.Value(dr, "Form162")) > 0;
                item.IsForm16ExistFY3 = PayrollQuery.ToInt(PayrollQuery.Value(dr, "Form163")) > 0;
                item.IsForm16ExistFY4 = PayrollQuery.ToInt(PayrollQuery.Value(dr, "Form164")) > 0;
                lst.Add(item);
            }
            return lst;
        }

        /// <summary>
        /// Replaces each employee's exempted years of the block (ExmpYear1..ExmpYear4) for the column by the years
        /// marked "Y"; a row with more than two years marked is skipped. "" when saved, else the reason.
        /// </summary>
        public string Save(List<EmpLTA> objLst)
        {
            if (objLst == null || objLst.Count == 0)
                return SpineCommonLib.Properties.Resources.NoRecordToSave;
            if (objLst.Any(x => x != null && !PayrollQuery.IsColumnName(x.Col_code)))
                return "Please select the LTA column.";
            try
            {
                objDB.BeginTrans();
                foreach (EmpLTA obj in objLst.Where(x => x != null && x.objEmployee != null && x.objEmployee.emp_code != 0))
                {
                    int[] years = Years(obj);
                    List<int> exempted = ExemptedYears(obj, years);
                    if (exempted.Count > MAXEXEMPTIONS)
                        continue;
                    BridaFen.TaxProjection.ReplaceLTAYears(objDB, obj.objEmployee.emp_code, obj.Col_code, years[0], years[3], exempted);
                }
                objDB.CommitTrans();
                return string.Empty;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans();
                SpineException.ExceptionLog("Cannot save LTA exemption.", ex, Type.GetType(MYNAMESPACE));
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Marks the listed employees' exempted years from the uploaded sheet (first sheet; a header row, then rows of
        /// employee code and the four years' Y/N). Codes not in the list go to dicEmployeeNotExist, a year marked whose
        /// Form 16 is issued to dicEmptAlreadygenerated (emp_code, year), more than two years to dicEmptretiredresigned;
        /// those rows are left as they were. lstBeginDate gets the block's four years. Null when the file can't be read.
        /// </summary>
        public List<EmpLTA> import(List<EmpLTA> lst, FileUploder objFileUploder, ref string sUploadMessage, ref List<string> lstBeginDate,
            ref Dictionary<string, string> dicEmptAlreadygenerated, ref Dictionary<string, string> dicEmptretiredresigned,
            ref Dictionary<string, string> dicEmployeeNotExist, EmpLTA objEmpLTA)
        {
            int[] years = Years(objEmpLTA);
            lstBeginDate = years.Select(x => Convert.ToString(x)).ToList();
            List<List<string>> rows;
            try
            {
                rows = ReadSheet(Path.Combine(objFileUploder.RootUploadPath ?? "", objFileUploder.savedFileName ?? ""));
            }
            catch (Exception ex)
            {
                SpineException.ExceptionLog("Cannot read LTA import file.", ex, Type.GetType(MYNAMESPACE));
                sUploadMessage = SpineCommonLib.Properties.Resources.ImportFailed;
                return null;
            }
            lst = lst ?? new List<EmpLTA>();
            int imported = 0;
            foreach (List<string> row in rows.Skip(1))
            {
                string code = row.Count > 0 ? row[0].Trim() : string.Empty;
                if (code == string.Empty)
                    continue;
                EmpLTA item = lst.FirstOrDefault(x => string.Equals(Convert.ToString(x.objEmployee.emp_t_code ?? "").Trim(), code, StringComparison.OrdinalIgnoreCase));
                if (item == null)
                {
                    dicEmployeeNotExist[code] = row.Count > 1 ? row[1] : string.Empty;
                    continue;
                }
                string[] marks = new string[4];
                for (int i = 0; i < 4; i++)
                    marks[i] = YesNo(row.Count > i + 1 && IsYes(row[i + 1]));
                bool[] form16 = { item.IsForm16ExistFY1, item.IsForm16ExistFY2, item.IsForm16ExistFY3, item.IsForm16ExistFY4 };
                string[] current = { item.ExemptedYear1, item.ExemptedYear2, item.ExemptedYear3, item.ExemptedYear4 };
                if (Enumerable.Range(0, 4).Any(i => form16[i] && IsYes(marks[i]) != IsYes(current[i])))
                {
                    int i = Enumerable.Range(0, 4).First(k => form16[k] && IsYes(marks[k]) != IsYes(current[k]));
                    dicEmptAlreadygenerated[Convert.ToString(item.objEmployee.emp_code)] = Convert.ToString(years[i]);
                    continue;
                }
                if (marks.Count(IsYes) > MAXEXEMPTIONS)
                {
                    dicEmptretiredresigned[Convert.ToString(item.objEmployee.emp_code)] = code;
                    continue;
                }
                item.ExemptedYear1 = marks[0]; item.ExemptedYear2 = marks[1]; item.ExemptedYear3 = marks[2]; item.ExemptedYear4 = marks[3];
                imported++;
            }
            sUploadMessage = imported + " record(s) read from the file.";
            return lst;
        }

        // The block's four years: ExmpYear1..4 when given, else four years from ExmpYear1 or FromYear.
        private static int[] Years(EmpLTA obj)
        {
            int first = obj.ExmpYear1 != 0 ? obj.ExmpYear1 : obj.FromYear;
            return new[] { first, obj.ExmpYear2 != 0 ? obj.ExmpYear2 : first + 1, obj.ExmpYear3 != 0 ? obj.ExmpYear3 : first + 2, obj.ExmpYear4 != 0 ? obj.ExmpYear4 : first + 3 };
        }

        private static List<int> ExemptedYears(EmpLTA obj, int[] years)
        {
            string[] marks = { obj.ExemptedYear1, obj.ExemptedYear2, obj.ExemptedYear3, obj.ExemptedYear4 };
            return Enumerable.Range(0, 4).Where(i => IsYes(marks[i])).Select(i => years[i]).ToList();
        }

        private static bool IsYes(string value)
        {
            string v = Convert.ToString(value ?? "").Trim().ToUpperInvariant();
            return v == "Y" || v == "YES" || v == "1" || v == "TRUE";
        }

        private static string YesNo(bool value)
        {
            return value ? "Y" : "N";
        }


        // The cell texts of the first sheet of an .xlsx file, row by row (empty cells as "").
        private static List<List<string>> ReadSheet(string path)
        {
            List<List<string>> rows = new List<List<string>>();
            using (SpreadsheetDocument doc = SpreadsheetDocument.Open(path, false))
            {
                WorkbookPart wb = doc.WorkbookPart;
                Sheet sheet = wb.Workbook.Descendants<Sheet>().First();
                WorksheetPart ws = (WorksheetPart)wb.GetPartById(sheet.Id);
                SharedStringTablePart sst = wb.SharedStringTablePart;
                foreach (Row row in ws.Worksheet.Descendants<Row>())
                {
                    List<string> cells = new List<string>();
                    foreach (Cell cell in row.Elements<Cell>())
                    {
                        int col = ColumnIndex(cell.CellReference?.Value);
                        while (cells.Count < col)
                            cells.Add(string.Empty);
                        string text = cell.CellValue?.Text ?? cell.InnerText ?? string.Empty;
                        if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString && sst != null)
                            text = sst.SharedStringTable.Elements<SharedStringItem>().ElementAt(int.Parse(text)).InnerText;
                        cells.Add(text);
                    }
                    rows.Add(cells);
                }
            }
            return rows;
        }

        // "C7" -> 2 (zero-based column of a cell reference); no reference: the next column.
        private static int ColumnIndex(string reference)
        {
            if (string.IsNullOrEmpty(reference))
                return 0;
            int col = 0;
            foreach (char c in reference.TakeWhile(char.IsLetter))
                col = col * 26 + (char.ToUpperInvariant(c) - 'A' + 1);
            return col - 1;
        }
    }
}
