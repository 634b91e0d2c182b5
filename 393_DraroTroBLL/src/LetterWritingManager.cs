/*
 * Business layer for employee letters: it selects employees for a mailing list, turns the macro
 * placeholders a letter template uses into per-employee values, and saves, lists and reports on
 * letter records. Every method uses the company code decrypted once in the constructor from the
 * DalriTra passed in, and builds new data-access objects on each call. GetLetterWritingData is the
 * heavy path: it reads the LetterWriting macro catalogue, turns field-backed macros into
 * report-writer page fields, runs a main query and a separate pay-history query, joins the two by
 * row position, and formats one value per macro per row. Save runs ValidateData first and writes a
 * user log only for new records, with ErrorMsg and retVal as instance fields shared between those
 * calls. Failures are logged and come back as null or an error string instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SoldaFen.BO;
using SoldaFen.DAL;
using SoldaFen.BLL;
using SpineCommonLib;
using DraroTro.BO;
using DraroTro.DAL;
using SpineSalary.DAL;
using SpineDBHelper;
using SpineSalary.DAL.ReportWriter;

namespace DraroTro.BLL
{
    public class LetterWritingManager
    {
        #region variable declaration
         /// <summary>
         /// Passed to Type.GetType in each catch block so the exception log names this class.
         /// </summary>
         private const string MYNAMESPACE = "DraroTro.BLL.LetterWritingManager";
        DalriTra  objDalriTra = null;
 
        /// <summary>
        /// Filled by ValidateData and returned by Save when the save fails; as an instance field it
        /// keeps its text between calls on the same object.
        /// </summary>
        string ErrorMsg = "";
        string  mCompanyCode = string.Empty;
        EmployeeDB objEmployeeDB = null;
        MacroMasterDB objMacroMasterDB = null;
        SalarySlipDB objSalarySlipDB =null;
        EmployeeReportWriterManager objEmployeeReportWriterManager = null;
        /// <summary>
        /// Result of the last LetterInfoDB.Save; Save resets it to 0 first, so a failed validation
        /// reads as a failed save.
        /// </summary>
        int retVal = 0;
        LetterInfoDB objLetterInfoDB = null;
        #endregion variable declaration


        #region Methods
        //Constructor
        public LetterWritingManager(DalriTra objDalriTra )
        {
            this.objDalriTra = objDalriTra;
            // Decrypts the company code carried by objDalriTra with a key from GlobalFunctions;
            // every DB object built by this class receives this decrypted value.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
           
        }

        /// <summary>
        /// Returns code, name and e-mail fields for the employees matching the standard filters,
        /// optionally narrowed on a date column named by DateOption. A non-numeric ForMonth is
        /// ignored, and the range check needs both dates set to something other than
        /// default(DateTime). When the query returns no table the list is empty, never null.
        /// </summary>
        public List<LetterInfo> GetEmployeeList(StandardFilters objStandardFilters, string DateOption, string ForMonth ,DateTime? FrmDate,DateTime? ToDate)  
        {
            DataTable dt = null;
            List<LetterInfo> Lst = new List<LetterInfo>();
            StringBuilder filterCondSb = new StringBuilder();
            FilterAndFields objFilterAndFields = new FilterAndFields();
            // The EmployeeDB gets empty StandardFilters; the caller's filters reach the query
            // through objFilterAndFields.Filters instead.
            objEmployeeDB = new EmployeeDB(mCompanyCode, objDalriTra, new StandardFilters());
           objFilterAndFields.Filters = objStandardFilters;
              objFilterAndFields.PageFieldList.Add(new SoldaFen.BO.PageField { FieldName = "emp_code", TabName = "empinfo" });
              objFilterAndFields.PageFieldList.Add(new SoldaFen.BO.PageField { FieldName = "emp_t_code", TabName = "empinfo" });
              objFilterAndFields.PageFieldList.Add(new SoldaFen.BO.PageField { FieldName = "emp_name", TabName = "empinfo" });
              objFilterAndFields.PageFieldList.Add(new SoldaFen.BO.PageField { FieldName = "email", TabName = "empinfo" });
              objFilterAndFields.PageFieldList.Add(new SoldaFen.BO.PageField { FieldName = "AltEmailID", TabName = "empinfo" });
              objFilterAndFields.PageFieldList.Add(new SoldaFen.BO.PageField { FieldName = "cc_email", TabName = "EmpUserLogin" });
              if (!string.IsNullOrEmpty(DateOption))
              {
                  // The chosen date column is added to the selected fields with caption
                  // DateOption; anvdt is read from PersonalDetail, and every other name from
                  // empinfo.
                  objFilterAndFields.PageFieldList.Add(new SoldaFen.BO.PageField { TabName = (DateOption.ToLower() == "anvdt" ? "PersonalDetail" : "empinfo"), FieldName = DateOption, FieldCaption = "DateOption" });
              }
              objFilterAndFields.ExtraFilterCondition = new ExtraFilterCondition();
            // The caller's own extra condition comes first; the month and range clauses below are
            // appended to it with AND.
            filterCondSb.Append(objStandardFilters.ExtraFilterCond);
            // DateOption is written straight into the SQL text, so both date clauses are added
            // only when it consists solely of letters, digits and underscores; do_join passes,
            // while a name with a space, dot or quote drops both clauses.
            bool isDateColumn = !string.IsNullOrEmpty(DateOption) && DateOption.All(ch => char.IsLetterOrDigit(ch) || ch == '_');
            int month;
            // Example: DateOption dob and ForMonth 7 append AND MONTH(dob)=7, which selects that
            // month in any year.
            if (isDateColumn && !string.IsNullOrEmpty(ForMonth) && int.TryParse(ForMonth, out month))
            {
                filterCondSb.Append(" AND MONTH(");
                filterCondSb.Append(DateOption); filterCondSb.Append(")=");
                filterCondSb.Append(month);
            }
            // Both bounds are written as quoted text from the dates' default string form and are
            // inclusive; the IS NOT NULL clause keeps rows without a date out.
            if (isDateColumn && FrmDate != null && FrmDate != default(DateTime) && ToDate != null && ToDate != default(DateTime))
            {
                filterCondSb.Append(" AND ");
                filterCondSb.Append(DateOption); filterCondSb.Append(">=");
                filterCondSb.Append("'" + FrmDate + "' AND ");
                filterCondSb.Append(DateOption); filterCondSb.Append("<=");
                filterCondSb.Append("'" + ToDate + "'");                
                filterCondSb.Append(" AND ");
                filterCondSb.Append(DateOption);
                filterCondSb.Append(" IS NOT NULL ");                
            }
            objFilterAndFields.ExtraFilterCondition.FilterCondition = filterCondSb.ToString();
            dt = objEmployeeDB.GetList(objFilterAndFields, 0);
            
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    LetterInfo obj = new LetterInfo();
                    // Convert.ToInt32 throws if emp_code comes back as a database null in any row.
                    obj.emp_code = Convert.ToInt32(dr["emp_code"]);
                    obj.EmpTCode = Convert.ToString(dr["emp_t_code"]);
                    obj.EmpName = Convert.ToString(dr["emp_name"]);
                    obj.email = Convert.ToString(dr["email"]);
                    obj.AltEmailID = Convert.ToString(dr["AltEmailID"]);
                    obj.CC_Email = Convert.ToString(dr["cc_email"]);
                    Lst.Add(obj);
                }
            }
            return Lst;
        }

        /// <summary>
        /// Get macro values for letter writing
        /// </summary>
        public Dictionary<List<string>, List<MacroTemplate>> GetLetterWritingData(ReportFilters objReportFilters, StandardFilters objStandardFilters, List<MacroTemplate> lstMacroName, string CategoryName,bool printDecimalPlace = false)
        {
            // Returns at most one dictionary entry whose value is a flat list of macro name/value
            // pairs: for each row of the main query, one pair per field-backed macro, plus
            // @@service_years when needed, then the computed macros once at the end. With two
            // employees and three field macros, the list starts with six row pairs in row order.
            // An empty dictionary means nothing was produced; null means an exception was logged.
            try
            {
                StringBuilder macrosb = new StringBuilder();
                DataTable dtDataTable = null;
                Dictionary<List<string>, List<MacroTemplate>> lstLetterWritingData = new Dictionary<List<string>, List<MacroTemplate>>();
                List<string> lstEmpCode = new List<string>();
                FilterAndFields objFilterAndFields = new FilterAndFields();
                objFilterAndFields.Filters = objStandardFilters;
                objFilterAndFields.ReportFilters = objReportFilters;
                objMacroMasterDB = new MacroMasterDB(mCompanyCode);
                objEmployeeDB = new EmployeeDB(mCompanyCode);
                objSalarySlipDB = new SalarySlipDB(mCompanyCode);
                List<MacroMaster> lstMacroMaster = null;
                List<MacroTemplate> lstFinalMacroMaster = new List<MacroTemplate>();
                List<MacroMaster> lstNormalMacro = null;
                bool IsEmployeeServiceYearRequired = false;
                BankManager objBankManager = new BankManager(objDalriTra);
                List<Bank> lstbankMaster = new List<Bank>();
                lstbankMaster = objBankManager.GetList();
                // These three names are appended to the caller's own lstMacroName, so the caller
                // sees them afterwards; the currency id is needed further down to pick the unit
                // names.
                lstMacroName.Add(new MacroTemplate { MacroName = "@@CurrencyId" });
                lstMacroName.Add(new MacroTemplate { MacroName = "@@currencyunitname" });
                lstMacroName.Add(new MacroTemplate { MacroName = "@@currencydecimalunitname" });
                // Loads the macro catalogue for the LetterWriting module; every name comparison
                // against it ignores case.
                lstMacroMaster = objMacroMasterDB.GetMacroMaster("LetterWriting");
                if (lstMacroMaster != null)
                {
                    // @@EmpCode is added to the request only when the catalogue does not already
                    // define it.
                    if (!lstMacroMaster.Any(x => Convert.ToString(x.MacroName ?? "").ToLower() == Convert.ToString("@@EmpCode").ToLower()))
                    {
                        lstMacroName.Add(new MacroTemplate { MacroName = "@@EmpCode", MacroTabName = "empinfo" });
                    }
                    // When the catalogue defines @@service_years, the years are computed for every
                    // row whether or not the caller asked for them, and the join and resign date
                    // macros are added to the request if missing.
                    if (lstMacroMaster.Any(x => Convert.ToString(x.MacroName ?? "").ToLower() == Convert.ToString("@@service_years").ToLower()))
                    {
                        IsEmployeeServiceYearRequired = true;
                        if (!lstMacroName.Any(x => Convert.ToString(x.MacroName ?? "").ToLower() == Convert.ToString("@@dateJoined").ToLower()))
                        {
                            lstMacroName.Add(new MacroTemplate { MacroName = "@@DateJoined", MacroTabName = "empinfo" });
                        }
                        if (!lstMacroName.Any(x => Convert.ToString(x.MacroName ?? "").ToLower() == Convert.ToString("@@DateResign").ToLower()))
                        {
                            lstMacroName.Add(new MacroTemplate { MacroName = "@@DateResign", MacroTabName = "empinfo" });
                        }
                    }
                }

                // Keeps only catalogue entries whose names were requested; a requested name that
                // is absent from the catalogue produces no value.
                if (lstMacroName != null && lstMacroName.Count > 0)
                    lstNormalMacro = lstMacroMaster.FindAll(x => lstMacroName.Any(m => Convert.ToString(m.MacroName ?? "").ToLower() == Convert.ToString(x.MacroName ?? "").ToLower()));
                // Entries with both table and field are field-backed and drive the queries;
                // entries with neither, in module LetterWriting, are computed below without a
                // query; an entry with only one of the two falls into neither list.
                List<MacroMaster> query = lstNormalMacro != null && lstNormalMacro.Count > 0 ? (from x in lstNormalMacro where x.TabName != null && x.FieldName != null select x).ToList() : null;
                List<MacroMaster> normsQuery = lstNormalMacro != null && lstNormalMacro.Count > 0 ? (from x in lstNormalMacro where x.TabName == null && x.FieldName == null && x.ModuleName == "LetterWriting" select x).ToList() : null; 
                if (query != null)
                {
                    //To generate query of Normal special macro

                    for (int i = 0; i < query.Count; i++)
                    {
                        // An alias that differs from the field name becomes the column caption and
                        // is the column read later for the value; pay-history fields take their
                        // FieldCaption instead, and other fields keep their own name.
                        if (!string.IsNullOrEmpty(query[i].FieldAlias) && query[i].FieldName != query[i].FieldAlias)
                        {
                            objFilterAndFields.PageFieldList.Add(new PageField { FieldName = query[i].FieldName, TabName = query[i].TabName, FieldCaption = query[i].FieldAlias });
                        }
                        else
                        {
                            if (query[i].TabName.ToUpper() == "EMPPAYHIS")
                            {
                                objFilterAndFields.PageFieldList.Add(new PageField { FieldName = query[i].FieldName, TabName = query[i].TabName, FieldCaption = query[i].FieldCaption });
                            }
                            else
                            {
                                objFilterAndFields.PageFieldList.Add(new PageField { FieldName = query[i].FieldName, TabName = query[i].TabName });
                            }
                        }
                    }
                }
                string clonefilter="";
                // The month_year range is applied only when both bounds are positive; it becomes
                // an inclusive, quoted range on emppayhis.mnth_year plus an IS NOT NULL test, used
                // only by the second query.
                if (objReportFilters != null && objReportFilters.fromMnth_year > 0 && objReportFilters.toMnth_year > 0)
                {
                    clonefilter = "emppayhis.mnth_year";
                    macrosb.Append(" AND ");
                    macrosb.Append(clonefilter);
                    macrosb.Append(">='");
                    macrosb.Append(objReportFilters.fromMnth_year);
                    macrosb.Append("' AND ");
                    macrosb.Append(clonefilter);
                    macrosb.Append("<='");
                    macrosb.Append(objReportFilters.toMnth_year);
                    macrosb.Append("'");
                    macrosb.Append(" AND ");
                    macrosb.Append(clonefilter);
                    macrosb.Append(" IS NOT NULL ");
                }
                objEmployeeReportWriterManager = new EmployeeReportWriterManager(objDalriTra);
                // Pay-history fields and any emp_code field are set aside before the main query,
                // which then runs without the pay-history fields; the set-aside list becomes the
                // field list of the second query.
                List<PageField> objBackupEmppayhisPageFieldList = objFilterAndFields.PageFieldList.Where(x => x.TabName.ToLower() == "emppayhis" || x.FieldName.ToLower() == "emp_code").ToList();
                objFilterAndFields.PageFieldList = objFilterAndFields.PageFieldList.Where(x => x.TabName.ToLower() != "emppayhis").ToList();
                // First query: every field-backed macro except pay history, with the standard and
                // report filters supplied by the caller.
                dtDataTable = objEmployeeReportWriterManager.GetDataForReport(objFilterAndFields);
                //Note: Get constant values of the letter writing here, as all constant are in one table
                if (dtDataTable != null)
                {                
                    EntityConstantDB objEntityConstantDB = new EntityConstantDB(mCompanyCode);
                    List<EntityConstant> lstEntityConstant = null;
                    List<EntityConstant> lstEntityConstant_M = objEntityConstantDB.GetList("EMPINFO", "SEX");
                    List<EntityConstant> lstEntityConstant_MS = objEntityConstantDB.GetList("EMPINFO", "MARITAL_STATUS");
                    //LOGIC FOR PABLH
                    objFilterAndFields.PageFieldList = objBackupEmppayhisPageFieldList;
                    // The second query replaces the extra condition with only the month_year range
                    // built above, so no earlier extra condition applies to it.
                    objFilterAndFields.ExtraFilterCondition.FilterCondition = macrosb.ToString();
                    DataTable objdataPabh_pablh = objEmployeeReportWriterManager.GetDataForReport(objFilterAndFields);
                    if (objdataPabh_pablh != null && objdataPabh_pablh.Rows.Count > 0)
                    {
                        DataTable oNewdtAfterMarge = new DataTable();
                        // The merged table has the main result's columns followed by the
                        // pay-history columns, in that order, matching the concatenated item
                        // arrays below.
                        oNewdtAfterMarge = dtDataTable.Clone();
                        foreach (DataColumn column in objdataPabh_pablh.Columns)
                        {
                            oNewdtAfterMarge.Columns.Add(column.ColumnName, column.DataType);
                        }

                        ReportWriterDB ReportWriterDB = new ReportWriterDB(mCompanyCode);

                        EnumerableRowCollection<DataRow> query1 = dtDataTable.AsEnumerable();
                        EnumerableRowCollection<DataRow> query2 = objdataPabh_pablh.AsEnumerable();

                        // Zip pairs rows by index only, row 0 with row 0 and so on, and stops at
                        // the shorter table: 10 main rows and 8 pay-history rows give 8 merged
                        // rows. No employee key is compared.
                        var Query3 = query1.Zip(query2, (r1, r2) => r1.ItemArray.Concat(r2.ItemArray).ToArray());
                        foreach (object[] values in Query3)
                        {
                            oNewdtAfterMarge.Rows.Add(values);
                        }
                        // If the second query returned nothing, dtDataTable stays the main result
                        // and pay-history macros fall back to 0 below.
                        dtDataTable = oNewdtAfterMarge;
                    }
                    foreach (DataRow dr in dtDataTable.Rows) //loop to exact join to data
                    {
                        foreach (MacroMaster objNormalMacro in query)
                        {
                            // Aliased non-constant fields are formatted by SalarySlipDB.formatData
                            // from the aliased column.
                            if (!string.IsNullOrEmpty(objNormalMacro.FieldAlias) && objNormalMacro.ColType != "Constant")
                            {
                                lstFinalMacroMaster.Add(new MacroTemplate
                                {
                                    MacroName = objNormalMacro.MacroName,
                                    MacroValue = objSalarySlipDB.formatData(dr[objNormalMacro.FieldAlias], objNormalMacro.FieldTypeId, Convert.ToString(objNormalMacro.FieldName), false, 133)
                                });
                            }
                            else if (!string.IsNullOrEmpty(objNormalMacro.FieldAlias) && objNormalMacro.ColType == "Constant")
                            {
                                // Constant columns hold a stored item value; the entity constant
                                // list for that table and field is fetched again for every row and
                                // macro, and the matching ItemText is used, or an empty string
                                // when no item matches.
                                lstEntityConstant = objEntityConstantDB.GetList(objNormalMacro.TabName, objNormalMacro.FieldName);
                                lstFinalMacroMaster.Add(new MacroTemplate
                                {
                                    MacroName = objNormalMacro.MacroName,
                                    MacroValue = Convert.ToString(lstEntityConstant.Where(x => x.ItemVal == Convert.ToString(dr[objNormalMacro.FieldAlias])).Select(z => z.ItemText).FirstOrDefault() ?? "").Trim()
                                });
                            }
                            else if (objNormalMacro.MacroName.ToLower() == "@@empbank_primary")
                            {
                                // Looks up the bank name for the row's BankId in the bank list
                                // loaded at the start; no match gives a null value.
                                lstFinalMacroMaster.Add(new MacroTemplate
                                {
                                    MacroName = objNormalMacro.MacroName,
                                    MacroValue = lstbankMaster != null ? lstbankMaster.Where(x => x.Bankid == Convert.ToInt32(dr["BankId"])).FirstOrDefault()?.BankName : null
                                });
                            }
                            else if (objNormalMacro.MacroName.ToLower() == "@@totalprevexpyrs")
                            {
                                // TotalPrevExp is read as months with Visual Basic Val, which
                                // takes the leading number of the text and gives 0 when there is
                                // none, then divided by 12 and rounded to one place: 30 gives 2.5.
                                lstFinalMacroMaster.Add(new MacroTemplate
                                {
                                    MacroName = objNormalMacro.MacroName,
                                    MacroValue = SpineCommonLib.SpineStdFunctions.RoundOff(Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["TotalPrevExp"]))) / 12, 1)
                                });
                            }
                            else
                            {
                                string strvalue = string.Empty;
                                // Pay-history values are read from the FieldCaption column given
                                // to the second query, or are 0 when that query had no rows; other
                                // fields are read by field name.
                                if (objNormalMacro.TabName.ToUpper() == "EMPPAYHIS")
                                {
                                    strvalue = "0";
                                    if (objdataPabh_pablh != null && objdataPabh_pablh.Rows.Count > 0)
                                    {
                                        strvalue = objSalarySlipDB.formatData(dr[objNormalMacro.FieldCaption], objNormalMacro.FieldTypeId, string.Empty, false, 133);
                                    }
                                }
                                else
                                {
                                    strvalue = objSalarySlipDB.formatData(dr[objNormalMacro.FieldName], objNormalMacro.FieldTypeId, Convert.ToString(objNormalMacro.FieldName), false, 133);
                                }

                                // Field types 10 and 11 are reformatted from the formatted text:
                                // 1234.567 becomes 1235 by default, or 1234.57 when
                                // printDecimalPlace is set.
                                if (objNormalMacro.FieldTypeId == 10 || objNormalMacro.FieldTypeId == 11)
                                {
                                    if (!printDecimalPlace)
                                    {
                                        strvalue = string.Format("{0:0}", Convert.ToDouble(strvalue ?? ""));
                                    }
                                    else
                                    {
                                        strvalue = string.Format("{0:0.00}", Convert.ToDouble(strvalue ?? ""));
                                    }
                                }
                                lstFinalMacroMaster.Add(new MacroTemplate
                                {
                                    MacroName = objNormalMacro.MacroName,
                                    MacroValue = strvalue
                                });
                            }
                        }
                        if (IsEmployeeServiceYearRequired)
                        {
                            DateTime objDoResign = new DateTime();

                            // The service period ends today when the resign date is today or
                            // later, and otherwise on the resign date.
                            if (Convert.ToDateTime(dr["do_resign"]) >= DateTime.Today)
                            {
                                objDoResign = DateTime.Today;
                            }
                            else
                                objDoResign = Convert.ToDateTime(dr["do_resign"]);

                            // Service months are divided by 12 and rounded to whole years with
                            // AwayFromZero, so a midpoint such as 2.5 goes to 3 rather than to the
                            // even 2.
                            double serviceYear = (SpineCommonLib.SpineStdFunctions.CalculateServiceMonth(objDoResign, Convert.ToDateTime(dr["do_join"])) / 12);
                            lstFinalMacroMaster.Add(new MacroTemplate
                            {
                                MacroName = "@@service_years",
                                MacroValue = Math.Round(serviceYear, 0, MidpointRounding.AwayFromZero)
                            });
                        }
                    }
                }
                if (normsQuery != null)
                {
                    // Computed macros are matched here by exact, case-sensitive name after
                    // trimming, unlike the currency check below.
                    if (normsQuery.Exists(x => x.MacroName.Trim() == "@@TodayDate"))
                    {
                        lstFinalMacroMaster.Add(new MacroTemplate
                        {
                            MacroName = "@@TodayDate",
                            MacroValue = SpineCommonLib.SpineStdFunctions.FormatDate(DateTime.Today, SpineCommonLib.SpineStdFunctions.Default_DataFormat)
                        });
                    }

                    if (normsQuery.Exists(x => x.MacroName.Trim() == "@@MonthYear"))
                    {
                        // @@MonthYear uses the end of the report month range, formatted with MMM.
                        lstFinalMacroMaster.Add(new MacroTemplate
                        {
                            MacroName = "@@MonthYear",
                            MacroValue = SpineCommonLib.SpineStdFunctions.GetMonthYearName(objReportFilters.toMnth_year, "MMM")
                        });
                    }

                    if (normsQuery.Exists(x => x.MacroName.Trim().ToLower() == "@@currencyunitname"))
                    {
                                        CurrencyManager objCurrencyManager = new CurrencyManager(objDalriTra);
                                        // The currency id is the first @@CurrencyId value in the
                                        // list, which belongs to the first employee row, and
                                        // defaults to 1 when it is absent or 0; that one
                                        // currency's names apply to the whole batch.
                                        int currencyId = lstFinalMacroMaster.Where(x => x.MacroName.ToLower() == "@@currencyid").Select(x => Convert.ToInt32(x.MacroValue)).FirstOrDefault();
                                        if (currencyId == 0)
                                        {
                                            currencyId = 1;
                                        }
                                        Currency objCurrency = objCurrencyManager.GetItem(currencyId);
                                        lstFinalMacroMaster.Add(new MacroTemplate
                                        {
                                            MacroName = "@@currencyunitname",
                                            MacroValue = objCurrency != null && !string.IsNullOrEmpty(objCurrency.RupeeUnitName) ? objCurrency.RupeeUnitName : ""
                                        });
                                        // The decimal unit name is added together with the unit
                                        // name, whether or not it was requested separately; both
                                        // fall back to an empty string when the currency or the
                                        // name is missing.
                                        lstFinalMacroMaster.Add(new MacroTemplate
                                        {
                                            MacroName = "@@currencydecimalunitname",
                                            MacroValue = objCurrency != null && !string.IsNullOrEmpty(objCurrency.PaisaUnitName) ? objCurrency.PaisaUnitName : ""
                                        });
                    }                 
                                }
                if (lstFinalMacroMaster != null && lstFinalMacroMaster.Count > 0)
                {
                    lstLetterWritingData.Add(lstEmpCode, lstFinalMacroMaster);
                }            
                return lstLetterWritingData;
            }
            catch (Exception ex)
            {
                // Any failure is logged with this class's type and returns null, which callers can
                // tell apart from the empty dictionary of a run with no values.
                Type CurrentClass = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("can not fetch letter wrinting Detail.", ex, CurrentClass, SpineCommonLib.SpineException.SpineExceptionType.LoggingFailed);
                return null;
            }
        }

        #region Save
        /// <summary>
        /// Save Letter Writing details.
        /// </summary>
        /// <returns>string</returns>
        /// <param name="obj">object</param>
        public string Save(LetterInfo obj)
        {
            // Returns an empty string on success, and otherwise the validation message or the
            // generic save error resource. A validation failure leaves retVal at 0, so the message
            // set by ValidateData is returned.
            try
            {
                retVal = 0;
                objLetterInfoDB = new LetterInfoDB(mCompanyCode);
                int id = 0;
                if (ValidateData(obj))
                {
                    // SrNo is read before saving; 0 marks a new record, and only new records get
                    // an Add entry in the user log.
                    id = obj.SrNo;
                    retVal = objLetterInfoDB.Save(obj);
                    if (id == 0)
                        AddLog(SoldaFen.BO.UserLog.UserLogMode.Add, obj);
                }
                if (retVal < 1)
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
                return "";
            }
            catch (Exception ex)
            {
                // Exceptions, including any thrown while writing the user log after the save,
                // return the generic save error.
                Type CurrentClass = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Letter Writing master.", ex, CurrentClass, SpineCommonLib.SpineException.SpineExceptionType.LoggingFailed);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Validate Letter Writing details.
        /// </summary>
        /// <returns>boolean</returns>
        /// <param name="obj">object</param>
        private bool ValidateData(LetterInfo obj)
        {
            // Checks remark, template name, file name and employee code in that order and stops at
            // the first failure, putting the field label before the validator's message and the
            // employee name after it: a bad file name yields File Name <message> of employee
            // <name>.
            try
            {
                bool validate = true;

                if (Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 255) == false)
                {
                    validate = false;
                    ErrorMsg = "Remark " + ErrorMsg + " of employee " + obj.EmpName;
                }
                else if (Validate.InputString(obj.Category, ref ErrorMsg, true, true, true, 50) == false)
                {
                    validate = false;
                    ErrorMsg = "Template Name " + ErrorMsg + " of employee " + obj.EmpName;
                }
                else if (Validate.InputString(obj.FileName, ref ErrorMsg, true, true, true, 100) == false)
                {
                    validate = false;
                    ErrorMsg = "File Name " + ErrorMsg + " of employee " + obj.EmpName;
                }
                else if (Validate.InputInteger(obj.emp_code, ref ErrorMsg, true) == false)
                {
                    validate = false;
                    // An employee code of 0 reports the CannotBeBlank resource text instead of the
                    // validator's message.
                    ErrorMsg = "Employee Name " + (obj.emp_code == 0 ? SpineCommonLib.Properties.Resources.CannotBeBlank : ErrorMsg) + " of employee " + obj.EmpName;
                }
                return validate;
            }
            catch (Exception ex)
            {
                Type CurrentClass = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for letter writing master.", ex, CurrentClass, SpineCommonLib.SpineException.SpineExceptionType.LoggingFailed);
                // On an exception the message becomes a fixed text and validation fails, so Save
                // returns that text.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        #endregion Save


        #region GetList
        /// <summary>
        ///  Fetch list Letter writing  details from server.
        /// </summary>
        /// <returns>LetterInfo Object List</returns>
        public List<LetterInfo> GetList(string CategoryName = "")
        {
            // Passes the category straight to LetterInfoDB, including the default empty string,
            // and returns null rather than an empty list when the fetch throws.
            try
            {
                objLetterInfoDB = new LetterInfoDB(mCompanyCode);               
                return objLetterInfoDB.GetList(CategoryName);
            }
            catch (Exception ex)
            {
                Type CurrentClass = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Letter writing master list.", ex, CurrentClass, SpineCommonLib.SpineException.SpineExceptionType.LoggingFailed);
                return null;
            }
        }


        /// <summary>
        /// Report of Letter writting 
        /// </summary>
        /// <returns>List<LetterInfo></returns>
        public List<LetterInfo> GetRemarkReport(StandardFilters objStdFilters, LetterInfo obj,DateTime FromDate,DateTime ToDate)
        {
            try
            {
                objLetterInfoDB = new LetterInfoDB(mCompanyCode);
                // Passes the DalriTra along with the filters, the letter criteria and the date
                // bounds; a failure returns null after logging.
                return objLetterInfoDB.GetRemarkReport(objStdFilters,obj,FromDate, ToDate, objDalriTra);
            }
            catch (Exception ex)
            {
                Type CurrentClass = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Letter writing master list.", ex, CurrentClass, SpineCommonLib.SpineException.SpineExceptionType.LoggingFailed);
                return null;
            }
        }

        #endregion GetList


        /// <summary>
        /// Add log.
        /// </summary>
        /// <param name="pAction">Add, Update or Delete</param>
        /// <returns>Boolean</returns>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction,LetterInfo objLetterInfo)
        {
            // Writes one user-log row for a saved letter: the module id is the page header for
            // LetterWriting, the action is the enum value cast to a byte, and the remark names the
            // file and the employee. Returns true when UserLogManager.Save returns an empty
            // string; Save does not check the result.
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            string strModuleName = objUserPageDB.GetPageHeader("LetterWriting");
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws OverflowException for a user id outside 0 to 255; when called
            // from Save, that exception lands in Save's catch.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = strModuleName;
            objUserLog.ActionId = (Byte)pAction;
            objUserLog.Remarks = objUserLog.ModuleId + " new File save with name " + objLetterInfo.FileName + " of Employee Name : " + objLetterInfo.EmpName;
            SoldaFen.BLL.UserLogManager objLogDB = new SoldaFen.BLL.UserLogManager(objDalriTra);
            if (objLogDB.Save(objUserLog) == string.Empty)
                return true;
            else
                return false;
        }


        #endregion Methods

    }
}
