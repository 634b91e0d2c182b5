/*
 * Imports reimbursement transaction rows from a tab- or comma-delimited file, and also lists and
 * deletes stored transactions, writing a user-log entry for each saved or deleted row. The
 * constructor decrypts the company code once and builds the database objects that the methods
 * share. ImportReimTransData checks the header against the page fields for "reim_trans", then
 * handles each data row cell by cell in header order. The transdate step reads the grade set by
 * the employee step, and the column step narrows the master list built by the transdate step, so a
 * row's result depends on that order. The first error stops the import and is returned through
 * ErrorMsg, while rows saved before it stay saved. DeleteReimTrans loads the month's transactions
 * before deleting so that SaveLog can describe each deleted row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic;
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.DAL;
using DraroTro.BO;
using DraroTro.BO.Reim;
using DraroTro.DAL.Reim;
using SpineSalary.DAL;
using SpineCommonLib;
using DraroTro.BO.Salary;
using System.ComponentModel;


namespace DraroTro.BLL.Reim
{
    public class ReimTransManager
    {
        /// <summary>
        /// Passed to Type.GetType in each catch block to tag the exception log entry.
        /// </summary>
        private const String MYNAMESPACE = "DraroTro.BLL.Reim";
        /// <summary>
        /// Context object supplying the encrypted company code and the UserId written into user-log
        /// entries.
        /// </summary>
        private DalriTra objDalriTra;
        public static String MODULENAME = "Reimbursement Trans";
        private ReimbursementTransDB objReimbursementTransDB = null;
        private StandardReimbursementDB objStandardReimbursementDB = null;
        private ReimbursementMasterDB objReimbursementMasterDB = null;
        private SalaryColumnDB objSalaryColumnDB = null;
        private EntityConstantManager objEntityConstantManager = null;
        private PageFieldManager objPageFieldManager = null;
        private SalaryMonthDB objSalaryMonthDB = null;
        private ReimMasterManager objReimMasterManager = null;        
        /// <summary>
        /// Holds the import error text. The row loop checks it at the start of every row and stops
        /// once it is set. Validate.InputDouble also receives it by reference and can write into
        /// it.
        /// </summary>
        public String ErrorMsg = "";
        private int retVal = 0;
        /// <summary>
        /// Decrypted company code; every database object in this class is built with it.
        /// </summary>
        private string mCompanyCode = string.Empty;

        /// <summary>
        /// Decrypts the company code from the context and creates the transaction,
        /// standard-reimbursement and master DB objects. The salary-column, entity-constant and
        /// salary-month objects are created later, inside the import.
        /// </summary>
        public ReimTransManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objReimbursementTransDB = new ReimbursementTransDB(mCompanyCode);
            objStandardReimbursementDB = new StandardReimbursementDB(mCompanyCode, objDalriTra);
            objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);
            
            objPageFieldManager = new PageFieldManager(objDalriTra);
        }

        /// <summary>
        /// Validate Month-Year
        /// </summary>
        /// <param name="data">string</param>
        /// <param name="mnth_year">ref</param>
        /// <returns></returns>
        public bool ValidateMonthYear(String data, ref int mnth_year)
        {
            try
            {
                if (data.Contains("-"))
                {
                    String[] val = data.Split('-');
                    if (val[0].Trim().Length != 3)
                    {
                        return false;
                    }
                    if (val[1].Trim().Length != 4)
                    {
                        return false;
                    }
                    // The conversion throws for a non-numeric year such as "Apr-20x3", which sends
                    // control to the catch and a false result; the value itself is not used.
                    int y = Convert.ToInt32(val[1]);
                    mnth_year = SpineStdFunctions.MonthYear(Convert.ToDateTime(data));

                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes a "Voucher Entry" user-log row with action id 7 (import) and returns true when
        /// UserLogManager.Save returns an empty string. Convert.ToByte requires UserId to fit in
        /// 0–255, or it throws.
        /// </summary>
        private bool AddLog(string remark)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);

            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = "Voucher Entry"; ;
            objUserLog.ActionId = Convert.ToByte(7); // 7 for Import
            objUserLog.Remarks = remark ?? "";
            UserLogManager userLogManager = new UserLogManager(objDalriTra);
            if (userLogManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string when every row is saved. Otherwise it returns the first
        /// validation message, or "Error: Line no. …" when an exception escapes.
        /// </summary>
        public String ImportReimTransData(String FileWithPath)
        {
            // Declared outside the try so the catch can report the line and header caption being
            // processed when an exception occurred.
            int iColumnNo = 0;
            int RecordNo = 0;
            string strColumnName = "";
            try
            {
                bool columnMatched = true;
                List<string> listColumnCodes = new List<string>();
                List<SalaryColumn> SQLColumnList = new List<SalaryColumn>();
                DataTable dtEmployeeInfo = null;
                Type type = null;
                TypeConverter tc = null;
                object ConConvColValue = null;
                Dictionary<string, string> listDataType = new Dictionary<string, string>();
                PageField pFieldValue = new PageField();
                int IdxColCode = -1;

                #region Take SQLColumnList
                // Only Record, Earning and Reimbursement salary columns are loaded. SQLColumnList
                // later maps a column name plus grade to its col_code.
                List<object> lst = new List<object>();
                lst.Add(SalaryColumn.SalaryColumnType.Record);
                lst.Add(SalaryColumn.SalaryColumnType.Earning);
                lst.Add(SalaryColumn.SalaryColumnType.Reimbursement);

                objSalaryColumnDB = new SalaryColumnDB(mCompanyCode, objDalriTra);
                SQLColumnList = objSalaryColumnDB?.GetList(0, lst);

                #endregion

                #region Take EmployeeInfo

                // Maps each employee field to its source table. The resulting table is searched by
                // emp_t_code to find the employee's code, name and grade.
                Dictionary<string, string> dicTblCol = new Dictionary<string, string>
                {
                    {"emp_code" , "empinfo"},
                    {"emp_t_code" , "empinfo"},
                    {"emp_name" , "empinfo"},
                    {"gradeid" , "empinfo"},
                    {"grade" , "empgrade"}
                };
                dtEmployeeInfo = new EmployeeManager(objDalriTra).GetList((StandardFilters)null, dicTblCol, 0);

                #endregion

                #region Constant Fields

                objEntityConstantManager = new EntityConstantManager(objDalriTra);
                // Exemption-flag constants: the file holds the ItemText, and the matching ItemVal
                // is stored on the transaction.
                List<EntityConstant> lstConFieldInfo = objEntityConstantManager.GetList("REIM_TRANS", "ExmptFlag");

                // The page fields for "reim_trans" set the expected header captions, the field
                // name behind each caption and its data type. The five captions below are used for
                // header matching and in error messages.
                List<PageField> PageFieldColumn = objPageFieldManager.GetList("reim_trans", false, true);
                var emp_t_code = PageFieldColumn?.Where(a => a.FieldName == "emp_t_code".ToLower()).FirstOrDefault()?.FieldCaption;
                var transdate = PageFieldColumn?.Where(a => a.FieldName == "transdate".ToLower()).FirstOrDefault()?.FieldCaption;
                var columnCaption = PageFieldColumn?.Where(a => a.FieldName == "col_code".ToLower()).FirstOrDefault()?.FieldCaption;
                var amount = PageFieldColumn?.Where(a => a.FieldName == "Amt_Approve").FirstOrDefault()?.FieldCaption;
                var exempFlag = PageFieldColumn?.Where(a => a.FieldName == "ExmptFlag").FirstOrDefault()?.FieldCaption;

                #endregion

                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(FileWithPath))
                {
                    Char delimiter = '\0';
                    // The delimiter is chosen by a substring test on the whole path, so "x.txt"
                    // and even "x.txt.csv" are read as tab-separated; anything else is
                    // comma-separated.
                    if (FileWithPath.Contains(".txt"))
                        delimiter = '\t';
                    else
                        delimiter = ',';

                    //Here we will set Column Name
                    string input = streamReader.ReadLine();
                    if (!string.IsNullOrEmpty(input))
                    {
                        // The header counts as record 1, so the numbers in row messages match file
                        // line numbers.
                        RecordNo++;
                        string[] dataLine = input.Split(delimiter);
                        string[] headerLine = dataLine;

                        // Remembers where the column-caption cell sits. The transdate step needs
                        // the row's column name to pick the grade's cal value, possibly before the
                        // column cell itself is reached. IndexOf uses the untrimmed header cell
                        // found here, so it matches exactly.
                        if (dataLine.Where(a => a.ToLower().Trim() == columnCaption.ToLower()).Count() > 0)
                        {
                            string itemCaption = dataLine.Where(a => a.ToLower().Trim() == columnCaption.ToLower()).FirstOrDefault();
                            IdxColCode = Array.IndexOf(dataLine, itemCaption);
                        }
                        // Every page field whose caption is not "emp_code" must appear in the
                        // header, compared trimmed and case-insensitively. The first missing
                        // caption sets ErrorMsg and stops the check.
                        foreach (var cName in PageFieldColumn)
                        {
                            if (cName.FieldCaption != "emp_code")
                            {
                                if (!(dataLine.Where(a => a.ToLower().Trim() == cName.FieldCaption.ToLower()).Count() > 0))
                                {
                                    ErrorMsg = "'" + cName.FieldCaption + "' column is not present. Please refer the name in given table.";
                                    columnMatched = false;
                                    break;
                                }
                            }
                        }
                        //Here we will set column code
                        if (columnMatched)
                        {
                            // The reverse check: every header cell must match a page-field
                            // caption. It fills listColumnCodes and listDataType in header order,
                            // so index iColumnNo lines up with the cell position. A duplicated
                            // header caption makes Dictionary.Add throw, and that ends in the
                            // catch.
                            foreach (var data in dataLine)
                            {
                                pFieldValue = PageFieldColumn.Where(a => a.FieldCaption.ToLower().Trim() == data.ToLower().Trim()).FirstOrDefault();
                                if (pFieldValue != null)
                                {
                                    listColumnCodes.Add(pFieldValue.FieldName);
                                    listDataType.Add(pFieldValue.FieldName, pFieldValue.objFieldType.FieldTypeName);
                                }
                                else
                                {
                                    columnMatched = false;
                                    ErrorMsg = "Column '" + data + "' is an invalid column. Please refer the name in given table.";
                                    break;
                                }
                            }
                        }
                        if (columnMatched)
                        {
                            if (!streamReader.EndOfStream)
                            {
                                int year = 0;
                                ReimbursementTrans objReimbursementTrans = null;
                                SalaryMonth objSalaryMonth = null;
                                // Declared outside the row loop so the master list found in a
                                // row's transdate step is still available to that row's column
                                // step.
                                List<StandardReimbursement> objGradeReims = new List<StandardReimbursement>();
                                List<ReimbursementMaster> objReimbursementMasters = new List<ReimbursementMaster>();

                                while (!streamReader.EndOfStream)
                                {
                                    objReimbursementTrans = new ReimbursementTrans();

                                    objSalaryMonth = new SalaryMonth();
                                    objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);

                                    bool isDataAdded = true;

                                    RecordNo++;
                                    input = streamReader.ReadLine();

                                    dataLine = input.Split(delimiter);
                                    iColumnNo = 0;

                                    if (ErrorMsg != "")
                                    {
                                        break;
                                    }

                                    // Skips blank lines. A row needs more than one cell and at
                                    // least one non-blank cell, so ",,,," is ignored without an
                                    // error.
                                    if (dataLine.Length > 1 && dataLine.Any(a => !a.Trim().Equals("")))
                                    {
                                        // Rejects short rows. With 5 page fields, a row needs at
                                        // least 4 cells, so a 3-cell row stops the import with
                                        // "Record missing".
                                        if (dataLine.Length < PageFieldColumn.Count - 1)
                                        {
                                            ErrorMsg = "Record missing at line no. " + RecordNo + ".";
                                            isDataAdded = false;
                                            break;
                                        }

                                        // Dispatches on the field name mapped to this cell's
                                        // header position. Cells of any other page field are
                                        // passed over without effect.
                                        foreach (string data in dataLine)
                                        {
                                            strColumnName = headerLine[iColumnNo];
                                            if (listColumnCodes[iColumnNo].ToLower() == "emp_t_code".ToLower())
                                            {
                                                if (data.Trim() != "")
                                                {
                                                    // Looks up the employee by emp_t_code, ignoring
                                                    // case, and copies the code, name and grade onto the
                                                    // transaction. The later steps of this row depend on
                                                    // them.
                                                    DataRow dtRow = dtEmployeeInfo?.AsEnumerable().Where(a => Convert.ToString(a["emp_t_code"]).ToLower() == data.ToLower()).FirstOrDefault();
                                                    if (dtRow != null)
                                                    {
                                                        // Appending "" before Conversion.Val turns a DBNull
                                                        // cell into 0 instead of throwing.
                                                        objReimbursementTrans.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dtRow["emp_code"] + ""));
                                                        objReimbursementTrans.objEmployee.emp_name = Convert.ToString(dtRow["emp_name"] + "");
                                                        objReimbursementTrans.objEmployee.emp_t_code = Convert.ToString(dtRow["emp_t_code"] + "");

                                                        objReimbursementTrans.objGrade.GradeId = Convert.ToInt32(Conversion.Val(dtRow["gradeid"] + ""));
                                                        objReimbursementTrans.objGrade.grade = Convert.ToString(dtRow["grade"] + "");
                                                    }
                                                    else
                                                    {
                                                        ErrorMsg = emp_t_code + " is incorrect at line no. " + RecordNo + ".";
                                                        isDataAdded = false;
                                                        break;
                                                    } 
                                                }
                                                else
                                                {
                                                    ErrorMsg = emp_t_code + " is missing at line no. " + RecordNo + ".";
                                                    isDataAdded = false;
                                                    break;
                                                }
                                            }
                                            else if (listColumnCodes[iColumnNo].ToLower() == "transdate".ToLower())
                                            {
                                                if (data.Trim() != "")
                                                {
                                                    int mnth_year = 0;
                                                    String monthYear = "";
                                                    // The file's month sets mnth_year. The stored
                                                    // transdate is the salary month's DtTo1, not the
                                                    // text from the file, and a month without a
                                                    // salary-month record is rejected.
                                                    if (ValidateMonthYear(data, ref mnth_year))
                                                    {
                                                        objReimbursementTrans.mnth_year = mnth_year;
                                                        monthYear = SpineStdFunctions.GetMonthYearName(mnth_year, "MMM");
                                                        year = SpineStdFunctions.GetYearFromMnthYear(mnth_year);
                                                        objSalaryMonth = objSalaryMonthDB.GetItem(mnth_year);
                                                        if (objSalaryMonth == null)
                                                        {
                                                            ErrorMsg = $"{transdate} : {monthYear} is not defined, at line no.{RecordNo}.";
                                                            isDataAdded = false;
                                                            break;
                                                        }
                                                        objReimbursementTrans.transdate = objSalaryMonth.DtTo1;
                                                    }
                                                    else
                                                    {
                                                        ErrorMsg = $"{transdate} is not valid at line no. {RecordNo}.";
                                                        isDataAdded = false;
                                                        break;
                                                    }

                                                    // Loads the standard reimbursements for the
                                                    // employee's grade. A null result means
                                                    // reimbursement does not apply to that grade.
                                                    objGradeReims = objStandardReimbursementDB.GetList(objReimbursementTrans.objGrade.GradeId);
                                                    if (objGradeReims != null)
                                                    {
                                                        int pMonth = 0, eMonth = 0, eyear = 0;
                                                        // cal starts as the first value for the grade. It is
                                                        // replaced by the value tied to this row's salary
                                                        // column when the column-caption cell resolves to a
                                                        // col_code for the grade.
                                                        byte? cal = objGradeReims?.Where(a => a.objGrade.GradeId == objReimbursementTrans.objGrade.GradeId).Select(a => a.cal).FirstOrDefault();
                                                        // get column code
                                                        if (IdxColCode != -1)
                                                        {
                                                            string col_code = SQLColumnList?.Where(a => a.col_name.ToLower() == dataLine[IdxColCode].ToLower() && a.objGrade.GradeId == objReimbursementTrans.objGrade.GradeId)?.Select(a => a.col_code)?.FirstOrDefault();
                                                            if (!String.IsNullOrWhiteSpace(col_code))
                                                            {
                                                                cal = objGradeReims?.Where(a => (a.objGrade.GradeId == objReimbursementTrans.objGrade.GradeId) && (a.objSalaryColumn.col_code.ToLower() == col_code.ToLower()))?.Select(a => a.cal)?.FirstOrDefault();
                                                            }
                                                        }

                                                        // eyear starts equal to year and is overwritten
                                                        // below by the end period returned from
                                                        // ReturnPeriod.
                                                        year = eyear = year;

                                                        // cal 1 uses a calendar year. Any other value uses a
                                                        // spanned year in which January–March belong to the
                                                        // previous year: a February 2024 row passes 2023.
                                                        // ReturnPeriod returns the start period into pMonth
                                                        // and the end through eMonth.
                                                        if (cal == 1)// Normal Year
                                                        {
                                                            pMonth = SpineStdFunctions.ReturnPeriod(SpineStdFunctions.YearPatternType.Normal, year, ref eMonth);
                                                            eyear = eMonth;
                                                        }
                                                        else
                                                        {
                                                            if ((SpineStdFunctions.GetMnthFromMnthYear(mnth_year) >= 1) && (SpineStdFunctions.GetMnthFromMnthYear(mnth_year) <= 3))
                                                            {
                                                                year = year - 1;
                                                            }
                                                            pMonth = SpineStdFunctions.ReturnPeriod(SpineStdFunctions.YearPatternType.Spaned, year, ref eMonth);
                                                            eyear = eMonth;
                                                        }

                                                        //get period as per caf
                                                        List<ReimbursementMaster> reimbursementMasters = objReimbursementMasterDB.GetList(objReimbursementTrans.objGrade.GradeId, pMonth, eyear, "")?.Where(x => x.objEmployee.emp_code == objReimbursementTrans.objEmployee.emp_code)?.ToList();
                                                        objReimbursementMasters = reimbursementMasters;

                                                        if (objReimbursementMasters == null || objReimbursementMasters.Count == 0)
                                                        {
                                                            ErrorMsg = "No record found in Reimbursement Master For " + emp_t_code + " : " + objReimbursementTrans.objEmployee.emp_t_code + " " + $"for Month-Year : {monthYear}, at line no. {RecordNo}.";
                                                            isDataAdded = false;
                                                            break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ErrorMsg = "Cannot import data as Reimbursement not apply for " + emp_t_code + " : " + objReimbursementTrans.objEmployee.emp_t_code + " , " + $"grade : {objReimbursementTrans.objGrade.grade},at line no. {RecordNo}.";
                                                        isDataAdded = false;
                                                        break;
                                                    }                                                    
                                                }
                                                else
                                                {
                                                    ErrorMsg = $"'{transdate} is missing at line no. {RecordNo}.";
                                                    isDataAdded = false;
                                                    break;
                                                }
                                            }
                                            else if (listColumnCodes[iColumnNo].ToLower() == "col_code".ToLower())
                                            {
                                                String columnCode = "";
                                                if (data.Trim() != "")
                                                {
                                                    // Resolves the column name to its col_code for the
                                                    // employee's grade, then narrows the master list
                                                    // from the transdate step to that code. An unknown
                                                    // name leaves no match and rejects the row.
                                                    columnCode = SQLColumnList?.Where(a => a.col_name.ToLower() == data.ToLower() && a.objGrade.GradeId == objReimbursementTrans.objGrade.GradeId)?.Select(a => a.col_code)?.FirstOrDefault();
                                                    objReimbursementMasters = objReimbursementMasters.Where(x => x.objSalaryColumn.col_code == columnCode).ToList();
                                                    if (objReimbursementMasters != null && objReimbursementMasters.Count != 0)
                                                    {
                                                        objReimbursementTrans.objSalaryColumn.col_code = columnCode;
                                                        objReimbursementTrans.objSalaryColumn.col_name = data;
                                                    }
                                                    else
                                                    {
                                                        ErrorMsg = "Cannot import data for " + emp_t_code + " : " + objReimbursementTrans.objEmployee.emp_t_code + " ," + $"{columnCaption} : '{data}' is not present in Reimbursement master, at line no. {RecordNo}.";
                                                        isDataAdded = false;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    ErrorMsg = $"'{columnCaption} is missing at line no. {RecordNo}.";
                                                    isDataAdded = false;
                                                    break;
                                                }
                                            }
                                            else if (listColumnCodes[iColumnNo].ToLower() == "ExmptFlag".ToLower())
                                            {
                                                if (data.Trim() != "")
                                                {
                                                    // Matches the cell against the constant texts for
                                                    // ExmptFlag, ignoring case, and stores the matched
                                                    // ItemVal.
                                                    EntityConstant objEntityConstant = lstConFieldInfo?.Where(a => a.FieldName.ToLower() == listColumnCodes[iColumnNo].ToLower() && a.ItemText.ToLower() == Convert.ToString(data).ToLower())?.FirstOrDefault();
                                                    if (objEntityConstant != null)
                                                    {
                                                        objReimbursementTrans.ExmptFlag = objEntityConstant.ItemVal;
                                                    }
                                                    else
                                                    {
                                                        ErrorMsg = $"{exempFlag} is not valid at line no. {RecordNo}.";
                                                        isDataAdded = false;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    ErrorMsg = $"'{exempFlag} is missing at line no. {RecordNo}.";
                                                    isDataAdded = false;
                                                    break;
                                                }
                                            }
                                            else if (listColumnCodes[iColumnNo].ToLower() == "Amt_Approve".ToLower())
                                            {
                                                if (data.Trim() != "")
                                                {
                                                    // Converts the cell with the TypeConverter for the
                                                    // page field's declared type name. Converter or type
                                                    // failures throw and end in the catch.
                                                    type = Type.GetType(listDataType[listColumnCodes[iColumnNo]]);
                                                    tc = TypeDescriptor.GetConverter(type);
                                                    ConConvColValue = tc.ConvertFromString(data.ToString());
                                                    // The amount must lie between 1 and 999999999.99. On
                                                    // failure the row is marked not to be saved but the
                                                    // loop continues. The message already in ErrorMsg
                                                    // then stops the import at the next row.
                                                    if (!SpineCommonLib.Validate.InputDouble(Convert.ToDouble(ConConvColValue), ref ErrorMsg, false, true, 1, 999999999.99))
                                                    {
                                                        isDataAdded = false;
                                                        ErrorMsg = $"{amount} {ErrorMsg} , at line no. {RecordNo}";
                                                    }
                                                    // Conversion.Val over the converted value stores the
                                                    // amount as a double.
                                                    objReimbursementTrans.Amt_Approve = Convert.ToDouble(Conversion.Val(ConConvColValue + ""));
                                                }
                                                else
                                                {
                                                    ErrorMsg = $"'{amount} is missing at line no. {RecordNo}.";
                                                    isDataAdded = false;
                                                    break;
                                                }
                                            }
                                            iColumnNo = iColumnNo + 1;
                                        }

                                        if (objReimbursementTrans != null && isDataAdded)
                                        {
                                            // A result of 1 or more means saved, and -1 stops the
                                            // import. Any other result leaves no message and moves
                                            // on to the next row.
                                            int add = objReimbursementTransDB.Save(objReimbursementTrans);
                                            if (add >= 1)
                                            {
                                                // The log remark names the employee, the month, the
                                                // column name and the approved amount of the saved
                                                // row.
                                                string remarks = "Voucher imported for employee " + objReimbursementTrans.objEmployee.emp_t_code + " : " + objReimbursementTrans.objEmployee.emp_name + " of Month - Year : " + SpineStdFunctions.GetMonthYearName(objReimbursementTrans.mnth_year, "MMM") + $" for column : {objReimbursementTrans.objSalaryColumn.col_name} with amount : {objReimbursementTrans.Amt_Approve}";
                                                AddLog(remarks);
                                                
                                                // After each saved row, the employee's master
                                                // amounts are updated for the year used in the
                                                // period lookup. Under a spanned year that is
                                                // already one less for January–March.
                                                objReimMasterManager = new ReimMasterManager(objDalriTra);
                                                StandardFilters standardFilters = new StandardFilters();
                                                standardFilters.EmployeeID = Convert.ToString(objReimbursementTrans.objEmployee.emp_code);
                                                bool isUpdated =objReimMasterManager.UpdateOtherAmount(standardFilters, year, 4,null, SQLColumnList, false);
                                            }
                                            else if (add == -1)
                                            {
                                                ErrorMsg = "Record not saved at line no " + RecordNo + ".";
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Reaching here with an empty ErrorMsg means every non-blank row was saved.
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog(SpineCommonLib.Properties.Resources.ImportFailed, ex, t, SpineException.SpineExceptionType.NonTrappedError);
                // Strips the file path from the exception text and prefixes the record number and
                // header caption reached.
                return "Error: Line no. " + RecordNo + " column name " + strColumnName + ", " + ex.Message?.Replace(FileWithPath, "");
            }
        }

        /// <summary>
        /// Loads the salary month for mnth_year and passes it, with the filters and context, to the
        /// database query. Any exception is logged and null is returned.
        /// </summary>
        public List<ReimbursementTrans> GetReimTrans(StandardFilters obj, int mnth_year)
        {
            try
            {
                ReimbursementTransDB objTransDB = new ReimbursementTransDB(mCompanyCode);
                SalaryMonthDB objMnth_yearlDB = new SalaryMonthDB(mCompanyCode);
                SalaryMonth objMonthYear = objMnth_yearlDB.GetItem(mnth_year);
                return objTransDB.GetReimTrans(obj, mnth_year, objMonthYear, objDalriTra);                
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Fail to get reim trans", ex, t, SpineException.SpineExceptionType.NonTrappedError);
                return null;
            }
        }

        /// <summary>
        /// Deletes the given transaction numbers one by one and logs each deletion that affected a
        /// row. It returns true even when some ids deleted nothing, and false only when an
        /// exception is thrown.
        /// </summary>
        public bool DeleteReimTrans( StandardFilters obj, int mnth_year, List<int> ids)
        {
            try
            {
                ReimbursementTrans reimTransOBJ = new ReimbursementTrans();               
                ReimbursementTransDB objTransDB = new ReimbursementTransDB(mCompanyCode);
                // Loaded before any delete so the log can still describe the rows after they are
                // removed. A null result makes the lookup at 509 throw, which returns false.
                List<ReimbursementTrans> reimbursementTrans = GetReimTrans(obj, mnth_year);
                var mnthYear = SpineStdFunctions.GetMonthYearName(mnth_year, "MMM");
                foreach (int id in ids)
                {
                    // One object is reused, and only transno changes between deletes.
                    reimTransOBJ.transno = id;
                    int delete = objTransDB.Delete(reimTransOBJ);
                    if (delete > 0)
                    {
                        // Passes the pre-delete row with this transno. SaveLog swallows any
                        // failure, including when no such row was in the list.
                        SaveLog(reimbursementTrans.Where(x => x.transno == id).FirstOrDefault(), mnthYear);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Fail to delete reim trans", ex, t, SpineException.SpineExceptionType.NonTrappedError);
                return false;
            }
        }

        /// <summary>
        /// Writes a "Voucher Entry" user-log row with action id 3 describing a deleted transaction,
        /// using its applied amount. Every error is ignored so logging cannot interrupt the
        /// deletes.
        /// </summary>
        private void SaveLog(ReimbursementTrans obj, string mnthYear)
        {
            try
            {
                SoldaFen.BO.UserLog userLog = new SoldaFen.BO.UserLog();
                userLog.UserId = Convert.ToByte(objDalriTra.UserId);
                userLog.EntryTime = DateTime.Now;
                userLog.ModuleId = "Voucher Entry"; ;
                userLog.ActionId = Convert.ToByte(3);
                userLog.Remarks = $"Voucher entry deleted for employee {obj.objEmployee.emp_t_code} - {obj.objEmployee.emp_name} of month year: {mnthYear} for column: {obj.objSalaryColumn.col_code} - {obj.objSalaryColumn.col_name} with amount {obj.Amt_Apply}";
                UserLogManager userLogManager = new UserLogManager(objDalriTra);
                userLogManager.Save(userLog);
            }
            catch (Exception)
            {
            }
        }
        
    }
}
