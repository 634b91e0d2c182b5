/*
 * Builds reimbursement balance reports, imports reimbursement master rows from a delimited text
 * file, and works out one employee's remaining reimbursement balance. The report methods load
 * master rows through ReimbursementMasterDB, fetch paid salary-column totals through
 * ReportWriterDB.GetReportWriter, and write used, balance and available figures back into the same
 * rows. The import reads a header, maps captions to field names through the "reim_mas" page
 * fields, then resolves and checks each data row and saves it before the next row is read. It
 * reports through the shared ErrorMsg and remark fields and stops at the first row that fails.
 * GetBalAmount pairs one master record with salary paid over a period to give what is left.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using Microsoft.VisualBasic;
using DraroTro.BO;
using DraroTro.DAL.Reim;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineSalary.DAL;
using SpineSalary.DAL.ReportWriter;
using DraroTro.BO.Salary;
using DraroTro.BO.Leave;
using SpineCommonLib;
using SpineCommonLib.Properties;
using DraroTro.BO.Reim;
using System.ComponentModel;
using SoldaFen.BLL;
using DraroTro.DAL;

namespace DraroTro.BLL.Reim
{
    public partial class ReimMasterManager
    {
        /// <summary>
        /// Loads the balance report rows (only for rptType 7) and runs a separate report-writer
        /// query for every row, each limited to that row's employee and to that row's own
        /// year1–year2 period. It returns null for any other report type.
        /// </summary>
        public DataTable GetReimbursementListReportData(ReimReport objReimReportBO)
        {
            DataTable dtReimMast = null;
            Dictionary<string, string> toPick = null;
            DataTable dtt = null;
            // Replaces the shared objReimbursementMasterDB field with one bound to the current
            // transaction; GetReimEmployees and GetReportData below also call through this field.
            objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, this.objDalriTra);
            ReportWriterDB rp = new ReportWriterDB(mCompanyCode);

            int year1 = 0;
            int year2 = 0;
            double usedAmt = 0.0d;

            if (objReimReportBO.rptType == 7) // 7 will get the Reimbursement Balance Report.
                dtReimMast = objReimbursementMasterDB.GetReportData(objReimReportBO, this.objDalriTra);

            if (dtReimMast != null)
            {
                foreach (DataRow drReimMast in dtReimMast.Rows)
                {
                    usedAmt = 0;
                    // A fresh pick list is built per row because each row may name a different
                    // salary column; it asks for the employee code plus that row's col_code as an
                    // ALLOWSAL.S value.
                    toPick = new Dictionary<string, string>();
                    toPick.Add("emp_code", "empinfo.M");
                    toPick.Add(Convert.ToString(drReimMast["col_code"]), "ALLOWSAL.S");
                    // Appending "" turns DBNull into an empty string, which Conversion.Val reads
                    // as 0, so a missing period bound becomes 0 instead of throwing.
                    year1 = Convert.ToInt32(Conversion.Val(drReimMast["year1"] + ""));
                    year2 = Convert.ToInt32(Conversion.Val(drReimMast["year2"] + ""));
                    DraroTro.BO.StandardFilters objStandardFilters = new DraroTro.BO.StandardFilters();
                    objStandardFilters.EmployeeID = Convert.ToString(drReimMast["emp_code"]);
                    dtt = rp.GetReportWriter(toPick, objStandardFilters, objDalriTra, null, null, year1, year2, EmpSettleType.None, null);
                    // Employees are matched by numeric value on both sides, so codes that differ
                    // only in text form still match; no match leaves dr null and the used amount
                    // at 0.
                    DataRow dr = dtt.AsEnumerable().Where(a => Convert.ToInt32(Conversion.Val(a["emp_code"] + "")) == Convert.ToInt32(Conversion.Val(drReimMast["emp_code"] + ""))).FirstOrDefault();
                    if (dr != null)
                    {
                        // Reads the paid total from the column named by col_code, which exists in
                        // dtt because that code was put in the pick list above.
                        usedAmt = Conversion.Val(dr[Convert.ToString(drReimMast["col_code"])] + "");
                    }
                    drReimMast["used_amount"] = usedAmt;
                    // bal_amount is stored as text; for example amount 12000 and used 4500 give
                    // "7500". AvailableBal reads used_amount back from the row just set, so these
                    // two lines must stay in this order.
                    drReimMast["bal_amount"] = Convert.ToString(Convert.ToDouble(drReimMast["amount"]) - usedAmt);
                    drReimMast["AvailableBal"] = Convert.ToDouble(drReimMast["AvailableAmt"]) - Convert.ToDouble(drReimMast["used_amount"]);
                }
            }
            return dtReimMast;
        }

        /// <summary>
        /// This report will load data faster than earlier.
        /// </summary>
        public DataTable GetReimbursementListReportData_New(ReimReport objReimReportBO)
        {
            DataTable dtReimMast = null;
            Dictionary<string, string> toPick = null;
            DataTable dtt = null;
            objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);
            ReportWriterDB rp = new ReportWriterDB(mCompanyCode);

            int year1 = 0; // service period year, from
            int year2 = 0; // service period year, to
            double usedAmt = 0.0d; // total used amount
            int emp_code = 0;

            if (objReimReportBO.rptType == 7) // 7 will get the Reimbursement Balance Report.
                dtReimMast = objReimbursementMasterDB.GetReportData(objReimReportBO, objDalriTra);

            if (dtReimMast != null)
            {
                // MonthYear folds year and month into the single period value that GetReportWriter
                // takes as its year bounds.
                year1 = SpineStdFunctions.MonthYear(objReimReportBO.fromYear, objReimReportBO.fromMonth);
                year2 = SpineStdFunctions.MonthYear(objReimReportBO.toYear, objReimReportBO.toMonth);
                toPick = new Dictionary<string, string>();
                toPick.Add("emp_code", "empinfo.M");
                foreach (string columns in objReimReportBO.lstCols)
                {
                    // A column code that contains a lowercase "a" is picked as ALLOWSAL.S and any
                    // other as VARSAL.S; the test is case-sensitive.
                    var type = columns.Contains("a") ? "ALLOWSAL.S" : "VARSAL.S";
                    // Dictionary.Add throws ArgumentException if lstCols repeats a code or
                    // includes "emp_code", which is already added.
                    toPick.Add(columns, type);
                }
                dtt = rp.GetReportWriter(toPick, objReimReportBO.objStandardFilters, objDalriTra, null, null, year1, year2, EmpSettleType.None, null);

                DataRow dr = null;
                //Now fetch only those record for which employee code different and get their reimbursement balance data.
                for (int i = 0; i < dtReimMast.Rows.Count; i++)
                {
                    usedAmt = 0;
                    // emp_code starts at 0, so if the first row's employee code is 0 no lookup
                    // happens and dr stays null, giving a used amount of 0. Convert.ToInt32 here
                    // throws on DBNull, unlike the Conversion.Val reads elsewhere.
                    if (emp_code != Convert.ToInt32(dtReimMast.Rows[i]["emp_code"]))
                    {
                        emp_code = Convert.ToInt32(dtReimMast.Rows[i]["emp_code"]);
                        dr = dtt.AsEnumerable().Where(a => Convert.ToInt32(Conversion.Val(a["emp_code"] + "")) == emp_code).FirstOrDefault();
                    }
                    if (dr != null)
                    {
                        // The row's col_code must be one of the codes in lstCols, or indexing dr
                        // by it throws.
                        usedAmt = Conversion.Val(dr[Convert.ToString(dtReimMast.Rows[i]["col_code"])] + "");

                    }
                    dtReimMast.Rows[i]["used_amount"] = usedAmt;
                    dtReimMast.Rows[i]["bal_amount"] = Convert.ToString(Convert.ToDouble(dtReimMast.Rows[i]["amount"]) - usedAmt);
                    // As in the per-row version, AvailableBal uses the used_amount value just
                    // written to the row.
                    dtReimMast.Rows[i]["AvailableBal"] = Convert.ToDouble(dtReimMast.Rows[i]["AvailableAmt"]) - Convert.ToDouble(dtReimMast.Rows[i]["used_amount"]);
                }
            }
            return dtReimMast;
        }
        /// <summary>
        /// Uses the shared objReimbursementMasterDB field, so it must already be set; 0 is passed
        /// as the third argument.
        /// </summary>
        public List<DraroTro.BO.Employee> GetReimEmployees(DateTime fromDate, DateTime toDate, List<Int32> lstGradeIds, DraroTro.BO.StandardFilters objStandardFilters)
        {
            return objReimbursementMasterDB.GetReimEmployeeList(fromDate, toDate, 0, lstGradeIds, objStandardFilters, objDalriTra);
        }

        /// <summary>
        /// Pass-through that uses the caller's transaction instead of objDalriTra.
        /// </summary>
        public DataTable GetReportData(ReimReport objReimReportBO, DalriTra objDalriTra)
        {
            return objReimbursementMasterDB.GetReportData(objReimReportBO, objDalriTra);
        }
        /// <summary>
        /// Writes a user-log entry under the page header for "reim_utilities"; Remarks is set only
        /// for action 2 or 3, where a null remark becomes "".
        /// </summary>
        void UtilityLog(ReimbursementMaster obj, Byte pAction, string pRemark)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog objLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws OverflowException if the user id is above 255.
            objLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objLog.EntryTime = DateTime.Now;
            objLog.ModuleId = objUserPageDB.GetPageHeader("reim_utilities");
            objLog.ActionId = pAction;
            if (pAction == 2)
            {
                objLog.Remarks = pRemark ?? "";
            }
            else if (pAction == 3)
            {
                objLog.Remarks = pRemark ?? "";
            }

            UserLogManager objLogManager = new UserLogManager(objDalriTra);
            objLogManager.Save(objLog);
        }

        /// <summary>
        /// Imports reimbursement master values from a tab-separated (.txt) or comma-separated file
        /// and returns ErrorMsg, or on an exception a message with the line number and current
        /// header text. Each row that passes its checks is saved before the next is read, so rows
        /// saved before a failure stay saved.
        /// </summary>
        public string ImportReimData(string FileWithPath)
        {
            // colmn, line and data are declared outside the try block so the catch can report
            // where reading stopped.
            int colmn = 0;
            int line = 0;
            string data = "";
            try
            {
                bool _isValidExcel = true;
                List<string> colVal = new List<string>();
                DataTable dt = null;
                List<DraroTro.BO.Salary.SalaryColumn> objSalaryColumnList = new List<DraroTro.BO.Salary.SalaryColumn>();
                Type type = null;
                TypeConverter converter = null;
                object val = null;
                Dictionary<string, string> fieldType = new Dictionary<string, string>();
                PageField pf = new PageField();
                ///finding the list of salary column to which reimbursement data is provided.
                List<object> columnInfo = new List<object>();
                // Only Variables, Lumpsum and Arrears salary columns are loaded; the Col_code
                // values in the file are matched against these names per grade.
                columnInfo.Add(SalaryColumn.SalaryColumnType.Variables);
                columnInfo.Add(SalaryColumn.SalaryColumnType.Lumpsum);
                columnInfo.Add(SalaryColumn.SalaryColumnType.Arrears);
                objSalaryColumnList = objSalaryColumnDB.GetList<object>(0, columnInfo);

                EmployeeManager empManager = new EmployeeManager(objDalriTra);

                // The full standard reimbursement list is read once and used to look up each
                // employee grade's showIncOpt flag.
                List<StandardReimbursement> objStadReimbList = objStandardReimbursementDB.GetList(); // get standard reimbursment list

                remark = string.Empty;
                List<PageField> objPageFieldList = objPageFieldManager.GetList("reim_mas", false);
                // If any of these page fields is missing, FirstOrDefault returns null and reading
                // FieldCaption throws, which the catch turns into an error message. The captions
                // are used in the error texts below.
                string empcode = objPageFieldList.Where(a => a.FieldName == "emp_t_code".ToLower()).FirstOrDefault().FieldCaption;
                string year = objPageFieldList.Where(a => a.FieldName == "year1".ToLower()).FirstOrDefault().FieldCaption;
                string colcode = objPageFieldList.Where(a => a.FieldName == "col_code".ToLower()).FirstOrDefault().FieldCaption;
                Dictionary<string, string> empSearch = new Dictionary<string, string> { { "emp_code", "empinfo" }, { "emp_t_code", "empinfo" }, { "gradeid", "empinfo" } };
                // Employee code, transfer code and grade are loaded once so each file row can be
                // resolved without a database call.
                dt = empManager.GetList(null, empSearch);
                using (StreamReader str = new StreamReader(FileWithPath))
                {
                    char Delimiter = '\0';
                    // Any path containing ".txt" anywhere selects tab; every other path is split
                    // on commas, and quoted fields are not handled.
                    if (FileWithPath.Contains(".txt"))
                        Delimiter = '\t';
                    else
                        Delimiter = ',';
                    // The first line is the header; an empty file or blank header returns ErrorMsg
                    // without reading further.
                    string line1 = str.ReadLine();
                    if (!string.IsNullOrEmpty(line1))
                    {
                        line++;
                        string[] fieldsLines = line1.Split(Delimiter);
                        string[] fieldcolNamesHeaders = fieldsLines;
                        // Every page-field caption except one exactly equal to "emp code" must
                        // appear in the header, compared trimmed and case-insensitively; the first
                        // missing caption stops the check.
                        foreach (var cName in objPageFieldList)
                        {
                            if (cName.FieldCaption != "emp code")
                            {
                                if (!(fieldsLines.Where(a => a.ToLower().Trim() == cName.FieldCaption.ToLower()).Count() > 0))
                                {
                                    ErrorMsg = "'" + cName.FieldCaption + "' column is not present. Please refer the name in given table.";
                                    _isValidExcel = false;
                                    break;
                                }
                            }
                        }
                        if (_isValidExcel)
                        {
                            // The reverse check: every header cell must match a page-field
                            // caption. colVal records field names in file column order so row
                            // cells can be matched by position; a repeated header makes
                            // fieldType.Add throw.
                            foreach (var data1 in fieldsLines)
                            {
                                pf = objPageFieldList.Where(a => a.FieldCaption.ToLower().Trim() == data1.ToLower().Trim()).FirstOrDefault();
                                if (pf != null)
                                {
                                    colVal.Add(pf.FieldName);
                                    fieldType.Add(pf.FieldName, pf.objFieldType.FieldTypeName);
                                }
                                else
                                {
                                    _isValidExcel = false;
                                    ErrorMsg = "Column '" + data1 + "' is an invalid column. Please refer the name in given table.";
                                    break;
                                }
                            }
                        }

                        if (_isValidExcel)
                        {
                            // A file with only a header returns ErrorMsg without saving anything.
                            if (!str.EndOfStream)
                            {
                                // While reading employee information line by line we are finding the not empty and no. of column present checking, if any blank row and line with less no. of columns it throws error.
                                ReimbursementMaster objReimbursementMaster = new ReimbursementMaster();
                                List<StandardReimbursement> objStandardReimbList = new List<StandardReimbursement>();
                                LeaveInfo objLeaveInfo = new LeaveInfo();
                                bool _isvalid = true;
                                while (!str.EndOfStream)
                                {
                                    _isvalid = true;
                                    line++;
                                    line1 = str.ReadLine();
                                    string[] fieldsLine = line1.Split(Delimiter);
                                    colmn = 0;
                                    // autoIncrement is reset for each row and is set only once the
                                    // employee's grade is known.
                                    int autoIncrement = 0;
                                    // Checked before each row, so an error recorded without a
                                    // break (such as a negative value) stops the import here, at
                                    // the next row.
                                    if (ErrorMsg != "")
                                        break;
                                    // Lines with one cell, or with only blank cells, are skipped
                                    // silently.
                                    if (fieldsLine.Length > 1 && fieldsLine.Any(a => !a.Trim().Equals("")))
                                    {
                                        // A row shorter than the page-field count minus one stops
                                        // the import; a row longer than the header makes
                                        // colVal[colmn] go out of range and ends in the catch.
                                        if (fieldsLine.Length < objPageFieldList.Count - 1)
                                        {
                                            ErrorMsg = string.Format("Record missing at line no. {0}.", line);
                                            _isvalid = false;
                                            break;
                                        }
                                        // columnCode is filled by the Col_code cell and read by
                                        // the Year1 cell, so Col_code must come before Year1 in
                                        // the file; otherwise it is "" here, cal reads as 0 and
                                        // the financial year pattern is used.
                                        string columnCode = "";
                                        foreach (string fields in fieldsLine) // looping on column data.
                                        {
                                            // data holds the header text of the current cell for
                                            // error messages and for the catch.
                                            data = fieldcolNamesHeaders[colmn];

                                            // The employee cell must come before Col_code and
                                            // Year1, because both of those look up by
                                            // objGrade.GradeId, which this branch sets.
                                            if (colVal[colmn].ToLower() == "Emp_T_Code".ToLower()) // it will get the emp_code from the data.
                                            {
                                                if (fields.Trim() != "")
                                                {
                                                    // Transfer codes are compared case-insensitively
                                                    // against the preloaded employee table.
                                                    var val1 = dt?.AsEnumerable()?.Where(a => Convert.ToString(a["emp_t_code"]).ToLower() == fields.ToLower()).FirstOrDefault();
                                                    if (val1 != null)
                                                    {
                                                        objReimbursementMaster.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(val1["emp_code"] + ""));
                                                        objReimbursementMaster.objGrade.GradeId = Convert.ToInt32(Conversion.Val(val1["gradeid"] + ""));
                                                        // Takes showIncOpt from the first standard
                                                        // reimbursement for the grade; with none, the
                                                        // default 0 means yearly amounts are required.
                                                        autoIncrement = objStadReimbList.Where(x => x.objGrade.GradeId == objReimbursementMaster.objGrade.GradeId).Select(x => x.showIncOpt).FirstOrDefault();
                                                    }
                                                    else
                                                    {
                                                        ErrorMsg = string.Format("{0} is incorrect at line no. {1}.", empcode, line);
                                                        _isvalid = false;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    ErrorMsg = string.Format("{0} is missing at line no. {1}.", empcode, line);
                                                    _isvalid = false;
                                                    break;
                                                }
                                            }



                                            else if (colVal[colmn].ToLower() == "Year1".ToLower())
                                            {
                                                if (fields.Trim() != "")
                                                {
                                                    // Standard reimbursements are reloaded per row for
                                                    // the employee's grade; a null list is reported as
                                                    // an incorrect year.
                                                    objStandardReimbList = objStandardReimbursementDB.GetList(objReimbursementMaster.objGrade.GradeId);
                                                    if (objStandardReimbList != null)
                                                    {
                                                        // cal 1 selects the calendar year pattern and
                                                        // anything else the financial one. ReturnPeriod
                                                        // gives the start period and sets mnth to the end,
                                                        // stored as year2. Convert.ToInt32 throws on a
                                                        // non-numeric year, which ends in the catch.
                                                        byte cal = objStandardReimbList.Where(a => a.objGrade.GradeId == objReimbursementMaster.objGrade.GradeId && a.objSalaryColumn.col_code.ToLower() == columnCode.ToLower()).Select(a => a.cal).FirstOrDefault();
                                                        int mnth = 0;
                                                        if (cal == 1)
                                                        {
                                                            objReimbursementMaster.year1 = SpineStdFunctions.ReturnPeriod(SpineStdFunctions.YearPatternType.Calendar, Convert.ToInt32(fields), ref mnth);
                                                            objReimbursementMaster.year2 = mnth;
                                                        }
                                                        else
                                                        {
                                                            objReimbursementMaster.year1 = SpineStdFunctions.ReturnPeriod(SpineStdFunctions.YearPatternType.Financial, Convert.ToInt32(fields), ref mnth);
                                                            objReimbursementMaster.year2 = mnth;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ErrorMsg = string.Format("'{0} is incorrect at line no. {1}.", year, line);
                                                        _isvalid = false;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    ErrorMsg = string.Format("'{0} is missing at line no. {1}.", year, line);
                                                    _isvalid = false;
                                                    break;
                                                }
                                            }
                                            else if (colVal[colmn].ToLower() == "Col_code".ToLower())
                                            {
                                                columnCode = "";
                                                if (fields.Trim() != "")
                                                {
                                                    // The cell holds the column's display name, matched
                                                    // case-insensitively and within the employee's
                                                    // grade; the stored value is the column code.
                                                    columnCode = objSalaryColumnList.Where(a => a.col_name.ToLower() == fields.ToLower() && a.objGrade.GradeId == objReimbursementMaster.objGrade.GradeId).Select(a => a.col_code).FirstOrDefault();
                                                    if (!String.IsNullOrEmpty(columnCode))
                                                    {
                                                        objReimbursementMaster.objSalaryColumn.col_code = columnCode;
                                                    }
                                                    else
                                                    {
                                                        _isvalid = false;
                                                        ErrorMsg = string.Format("Record not saved at line no. {0} with field name '{1}', due to invalid data.", line, data);
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    ErrorMsg = string.Format("'{0} is missing at line no. {1}.", colcode, line);
                                                    _isvalid = false;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                // Every other cell is converted with the
                                                // TypeConverter for the type named in its page field
                                                // and rejected if negative. That rejection sets
                                                // _isvalid without breaking, so the row is not saved
                                                // and the import stops at the next row.
                                                type = Type.GetType(fieldType[colVal[colmn]]);
                                                converter = TypeDescriptor.GetConverter(type);
                                                val = converter.ConvertFromString(fields.ToString());
                                                // Convert.ToInt32 throws when the converted value is
                                                // not numeric, which ends in the catch.
                                                if (Convert.ToInt32(val) < 0)
                                                {
                                                    _isvalid = false;
                                                    ErrorMsg = string.Format("Record not saved at line no. {0} with field name '{1}', due to invalid data.", line, data);
                                                }
                                                // The page-field name must match a property name
                                                // exactly; if there is no such property, the ?. call
                                                // drops the value without error.
                                                objReimbursementMaster.GetType().GetProperty(colVal[colmn])?.SetValue(objReimbursementMaster, val);
                                            }
                                            colmn++;
                                        }


                                        if (objReimbursementMaster != null && _isvalid)
                                        {
                                            List<int> empList = new List<int>() { objReimbursementMaster.objEmployee.emp_code };
                                            // Existing master rows for this employee and period
                                            // are loaded to supply yearly amounts, limits and
                                            // available figures.
                                            List<ReimbursementMaster> objReimbursementMasterList = objReimbursementMasterDB.GetList(objReimbursementMaster.year1, objReimbursementMaster.year2, empList);
                                            // Grades with the increment option must leave the
                                            // yearly amount at 0, and other grades must give a
                                            // non-zero one; either mismatch stops the import.
                                            if ((autoIncrement == 1 && objReimbursementMaster.YearAmt != 0) || (autoIncrement == 0 && objReimbursementMaster.YearAmt == 0))
                                            {
                                                ErrorMsg = string.Format("Record with given employee code and year at line {0} not saved.", line);
                                                if (autoIncrement == 1)
                                                {
                                                    ErrorMsg += " Increment option and yearly amount will not acceptable at the same time.";
                                                }
                                                else
                                                {
                                                    ErrorMsg += " Yearly amount not provided for the employee. ";
                                                }
                                                break;
                                            }
                                            objReimbursementMaster.YearAmt = autoIncrement != 0 ? Convert.ToDouble(objReimbursementMasterList?.Where(x => x.objSalaryColumn.col_code == objReimbursementMaster.objSalaryColumn.col_code)?.FirstOrDefault()?.YearAmt) : objReimbursementMaster.YearAmt;
                                            // Total amount is yearly plus opening balance, e.g.
                                            // 10000 + 2000 = 12000.
                                            objReimbursementMaster.amount = objReimbursementMaster.YearAmt + objReimbursementMaster.OpBal;
                                            ReimbursementMaster objReimMast = objReimbursementMasterList?.Where(a => a.objSalaryColumn.col_code.ToLower() == objReimbursementMaster.objSalaryColumn.col_code.ToLower())?.FirstOrDefault();


                                            // check supporting amount with already taken value and maximim reimburseble amount
                                            if (objReimMast != null)
                                            {
                                                // The new supporting amount may not exceed the
                                                // larger of the stored used amount and stored
                                                // supporting amount; e.g. used 3000 and supporting
                                                // 5000 allow at most 5000.
                                                double MaxAmtQualifying = Math.Max(objReimMast.used_amount, objReimMast.SupportingAmt);
                                                if (objReimbursementMaster.SupportingAmt > MaxAmtQualifying)
                                                {
                                                    ErrorMsg = String.Format("Exemption amount should not be greater than max amount {0} at line {1}.", MaxAmtQualifying, line);
                                                    break;
                                                }
                                                else
                                                {
                                                    objReimbursementMaster.AvailableAmt = objReimMast.AvailableAmt;
                                                    objReimbursementMaster.AvailableBal = objReimMast.AvailableBal;
                                                    // When the stored record has a monthly increment or
                                                    // an increment column, the new opening balance is
                                                    // added to the stored available amount. E.g. OpBal
                                                    // 1000, AvailableAmt 4000 and used 1500 give 5000
                                                    // available and 3500 balance.
                                                    if (objReimMast.MonthlyIncrem > 0 || !string.IsNullOrEmpty(objReimMast.Increment_col_code))
                                                    {
                                                        objReimbursementMaster.AvailableAmt = objReimbursementMaster.OpBal + objReimMast.AvailableAmt;
                                                        objReimbursementMaster.AvailableBal = objReimbursementMaster.AvailableAmt - objReimMast.used_amount;
                                                    }
                                                }
                                            }

                                            // Only these seven values go to Save, keyed by
                                            // employee, year1 and column code; the period end and
                                            // other properties are not passed.
                                            Dictionary<string, object> ReimDictMax = new Dictionary<string, object>();
                                            ReimDictMax.Add("OpBal", objReimbursementMaster.OpBal);
                                            ReimDictMax.Add("MonthlyIncrem", objReimbursementMaster.MonthlyIncrem);
                                            ReimDictMax.Add("SupportingAmt", objReimbursementMaster.SupportingAmt);
                                            ReimDictMax.Add("amount", objReimbursementMaster.amount);
                                            ReimDictMax.Add("YearAmt", objReimbursementMaster.YearAmt);
                                            ReimDictMax.Add("AvailableAmt", objReimbursementMaster.AvailableAmt);
                                            ReimDictMax.Add("AvailableBal", objReimbursementMaster.AvailableBal);


                                            int saveStatus = objReimbursementMasterDB.Save(ReimDictMax, objReimbursementMaster.objEmployee.emp_code, objReimbursementMaster.year1, objReimbursementMaster.objSalaryColumn.col_code);
                                            // A status of 0 is reported as no existing record for
                                            // that key, -1 as a failed save; each ends the import.
                                            if (saveStatus == 0)
                                            {
                                                ErrorMsg = string.Format("Record with given employee code and year at line {0} not found.", line);
                                                break;
                                            }
                                            else if (saveStatus == -1)
                                            {
                                                ErrorMsg = string.Format("Record not saved at line no {0}.", line);
                                                break;
                                            }
                                            else if (saveStatus >= 1)
                                            {
                                                // The saved period is logged through AddLog, once
                                                // per saved row.
                                                remark = objReimbursementMaster.year1 + " - " + objReimbursementMaster.year2;
                                                AddLog(remark);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(Resources.ImportFailed, ex, objType, SpineException.SpineExceptionType.ImportException);
                // The file path is removed from the exception text before it is returned.
                return string.Format("Error: Line no. {0} column name {1}, {2}", line, data, ex.Message?.Replace(FileWithPath, ""));
            }

        }


        /// <summary>
        /// Returns opening balance plus yearly amount minus the amount paid in the period, floored
        /// at 0. With no master record it returns minus the paid amount, and it returns 0 on any
        /// exception.
        /// </summary>
        public double GetBalAmount(int emp_code, int frmMnth_year, int toMnth_year, string col_code)
        {
            try
            {
                var addAmt = 0D;
                double appliedAmt = 0;
                double peq_ot = 0;
                ReimbursementMasterDB objReimbursementMasterDB = null;
                // genrateTaxforHRMS picks a provider-based connection instead of the company-code
                // one; the same choice is made for the report writer below.
                if (genrateTaxforHRMS)
                {
                    objReimbursementMasterDB = new ReimbursementMasterDB(mProvider, objDalriTra, dbType);
                }
                else
                {
                    objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);
                }
                List<ReimbursementMaster> objReimbursementMasterList = objReimbursementMasterDB.GetList(0, null, emp_code, null, 0, frmMnth_year, toMnth_year, col_code, false);
                // Only the first master record matching the employee, period and column is used.
                ReimbursementMaster obj = objReimbursementMasterList?.FirstOrDefault();

                ReportWriterDB objReportWriterDB = null;
                if (genrateTaxforHRMS)
                {
                    objReportWriterDB = new ReportWriterDB(mProvider, dbType);
                }
                else
                {
                    objReportWriterDB = new ReportWriterDB(mCompanyCode);
                }
                Dictionary<string, string> fieldType = new Dictionary<string, string>();
                fieldType.Add(col_code, "ALLOWSAL.S");
                if (obj != null)
                {
                    if (!string.IsNullOrEmpty(obj.Increment_col_code))
                    {
                        // An increment column, when set, is fetched as VARSAL.S next to the
                        // reimbursement column.
                        fieldType.Add(obj.Increment_col_code, "VARSAL.S");
                    }
                }
                DataTable dtt = objReportWriterDB.GetReportWriter(fieldType, new DraroTro.BO.StandardFilters { EmployeeID = emp_code.ToString() }, objDalriTra, null, null, frmMnth_year, toMnth_year, EmpSettleType.None, null);
                if (dtt != null && dtt.Rows.Count > 0)
                {
                    // The filter is a single employee, so the first row is taken as that
                    // employee's totals.
                    DataRow dr = dtt.AsEnumerable().FirstOrDefault();
                    appliedAmt = Conversion.Val(dr[col_code] + "");
                    if (obj != null)
                    {
                        if (!string.IsNullOrEmpty(obj.Increment_col_code))
                        {
                            peq_ot = Conversion.Val(dr[obj.Increment_col_code] + "");
                        }
                    }
                }
                if (obj != null)
                {
                    // E.g. OpBal 2000 and YearAmt 12000 with 5000 paid gives 9000; with 15000 paid
                    // it is floored to 0.
                    addAmt = obj.OpBal + obj.YearAmt - appliedAmt;
                    if (addAmt < 0)
                    {
                        addAmt = 0;
                    }
                }
                else
                {
                    // With no master record the result is negative, e.g. 500 paid gives -500.
                    addAmt = 0 - appliedAmt;
                }
                return addAmt;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
