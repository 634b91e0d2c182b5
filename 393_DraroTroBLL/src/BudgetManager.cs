/*
 * Manages budget areas and budget figures. It records which organisational areas take part in a
 * budget and in what order, and it generates and saves count and amount rows for each combination
 * of area values. It also builds a tree-shaped grid carrying spreadsheet-style formulas, checks
 * maximum budget limits against existing figures, and produces a report with Total rows. Each
 * public method works through a BudgetDB bound to the company code decrypted in the constructor,
 * logs any exception and returns null, false or an error text, and signals a successful save with
 * an empty string. The saved area list from GetBudgetBaseList drives most paths: BudgetTrans and
 * GenerateHierarchy refuse to run while it is empty. The fields ErrorMsg and retVal are shared by
 * all methods of one instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DraroTro.DAL;
using DraroTro.BO;
using SpineCommonLib;
using System.Data;
using Microsoft.VisualBasic;
using SoldaFen.DAL;
using SoldaFen.BO;

namespace DraroTro.BLL
{
    public partial class BudgetManager
    {
        public static string MODULENAME = "Budget Master";
        /// <summary>
        /// Logging source name: every catch block resolves it with Type.GetType and passes the
        /// result to SpineException.ExceptionLog together with a fixed message.
        /// </summary>
        private const string MYNAMESPACE = "SpineSalary.BLL.BudgetManager";
        /// <summary>
        /// Budget data-access object. The constructor creates it, and most methods replace it with
        /// a fresh instance for the same company code. GetBudgetBaseList, GetFieldCaption,
        /// GetHierarchyData, ValidateBudgetMaster and the first steps of Save use whichever
        /// instance is current.
        /// </summary>
        BudgetDB objBudgetDB = null;
        /// <summary>
        /// Context passed in by the caller. Its CompanyCode is decrypted once in the constructor,
        /// and its UserId goes into every user-log entry. It is also handed to UserLogManager and
        /// to the master managers that ValidateAliseName creates.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Settings reader; it is created only inside BudgetTrans to fetch the "Budget" setup
        /// group.
        /// </summary>
        AppSetUpDB objAppSetUpDB = null;
        public bool IsImport = false;
        /// <summary>
        /// Message shared across calls on one instance. Save, SaveBudgetTrans and BudgetTrans
        /// return it when the last write result is below 1 and it is not empty. Save also hands it
        /// to ValidateData by reference, which overwrites it.
        /// </summary>
        string ErrorMsg = "";
        /// <summary>
        /// Result code of the most recent data-access write. The save loops test it only after they
        /// finish, so it reflects the last row written. ResetBudget also chains its deletion steps
        /// through it.
        /// </summary>
        int retVal = 0;
        /// <summary>
        /// Decrypted company code. Every BudgetDB, AppSetUpDB and UserPageDB created in this class
        /// is built from it.
        /// </summary>
        string mCompanyCode = string .Empty ;

        /// <summary>
        /// Binds the manager to one company: the context's company code is decrypted here, and the
        /// first BudgetDB is created from the result.
        /// </summary>
        public BudgetManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The stored company code goes through SpineDecrypt with the key returned by
            // getHashKey(_DOTNETCOSNT). Only the resulting value is kept and used for data access.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objBudgetDB = new BudgetDB(mCompanyCode);
        }

        /// <summary>
        /// Reports whether a budget master exists, using a fresh BudgetDB. After a logged exception
        /// it also returns false, so callers cannot tell "none" from "lookup failed".
        /// </summary>
        public bool IsBudgetMasterExist()
        {
            try
            {
                Boolean IsExists = false;
                objBudgetDB = new BudgetDB(mCompanyCode);
                IsExists = objBudgetDB.IsBudgetMasterExists();
                return IsExists;
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of budget master.", ex, ErrMessage, SpineException.SpineExceptionType.LogWithMessage);
                return false;
            }
        }

        /// <summary>
        /// Reports whether salary processing has records, following the same pattern as
        /// IsBudgetMasterExist: a fresh BudgetDB, and false after a logged exception.
        /// </summary>
        public bool IsSalaryProcessExists()
        {
            try
            {
                Boolean IsExists = false;
                objBudgetDB = new BudgetDB(mCompanyCode);
                IsExists = objBudgetDB.IsSalaryProcessExists();
                return IsExists;
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find Salary Process Employee.", ex, ErrMessage, SpineException.SpineExceptionType.LogWithMessage);
                return false;
            }
        }

        /// <summary>
        /// Passes col_code unchanged to the data layer. False means either "not found" or "the
        /// lookup threw and was logged".
        /// </summary>
        public bool IsNonSalaryExists(string col_code)
        {
            try
            {
                Boolean IsExists = false;
                objBudgetDB = new BudgetDB(mCompanyCode);
                IsExists = objBudgetDB.IsNonSalaryExists(col_code);
                return IsExists;
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find Non Salary Process Employee.", ex, ErrMessage, SpineException.SpineExceptionType.LogWithMessage);
                return false;
            }
        }
        /// <summary>
        /// Asks whether any budget record holds fieldvalue in column fieldname.
        /// ValidateBudgetMaster calls it with column names such as "GradeId" and a master id. A
        /// logged exception gives false.
        /// </summary>
        public bool IsFieldExists(string fieldname, int fieldvalue)
        {
            try
            {
                Boolean IsExists = false;
                objBudgetDB = new BudgetDB(mCompanyCode);
                IsExists = objBudgetDB.IsBudgetRecordExists(fieldname, fieldvalue);
                return IsExists;
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find Field.", ex, ErrMessage, SpineException.SpineExceptionType.LogWithMessage);
                return false;
            }
        }

        /// <summary>
        /// Replaces the saved list of budget areas with the selected entries of lstBudgetBase. It
        /// deletes the stored list, rejects repeated order numbers, validates each selected area
        /// with ValidateData, and inserts the selected rows. On success it writes an Add user-log
        /// entry naming the saved areas and returns "". Otherwise it returns the duplicate or
        /// validation message, or SaveError.
        /// </summary>
        public string Save(List<BudgetBase> lstBudgetBase)
        {
            try
            {
                BudgetBase objBudget = null;
                // Only entries with a nonzero EntityOrder take part in the duplicate check.
                // Unselected areas usually carry order 0, so several of them do not count as
                // duplicates of each other.
                List<BudgetBase> lstBudget = lstBudgetBase.Where(x => Convert.ToInt32(x.EntityOrder) != 0).ToList();
                // The stored area rows are deleted before anything else runs. A negative result
                // stops the method with SaveError before any insert.
                retVal = objBudgetDB.DeleteBudgetBase();
                if (retVal < 0)
                    return SpineCommonLib.Properties.Resources.SaveError;

                // Example: orders 1, 2, 2, 3 form one group with two members, so hasDuplicate is
                // true and the message ends with "duplicate value(s) are 2". Orders 1, 2, 3 pass.
                bool hasDuplicate = lstBudget.GroupBy(x => x.EntityOrder).Any(x => x.Count() > 1);
                if (hasDuplicate)
                {
                    List<int> duplicateValue = lstBudget.GroupBy(x => x.EntityOrder).Where(x => x.Count() > 1).Select(x => x.Key).ToList();
                    ErrorMsg = "Cannot save budget base as order are having same values. duplicate value(s) are " + string.Join(", ", duplicateValue);
                }
                else
                {
                    // ValidateData receives the whole incoming list but skips rows whose Select is
                    // 0, so only selected areas are checked against employee and master data.
                    if (ValidateData(lstBudgetBase, ref ErrorMsg))
                    {
                        foreach (BudgetBase objBudgets in lstBudgetBase)
                        {
                            // Each selected row is inserted as a new BudgetBase carrying only
                            // FieldId and EntityOrder. retVal keeps the result of the last insert,
                            // and that result alone decides success below.
                            if (objBudgets.Select > 0)
                            {
                                objBudget = new BudgetBase();
                                objBudget.FieldId = Convert.ToInt32(objBudgets.FieldId);
                                objBudget.EntityOrder = Convert.ToInt32(objBudgets.EntityOrder);
                                retVal = objBudgetDB.Save(objBudget);
                            }
                        }
                    }
                }

                // Success path: the saved list is read back, and its display names are joined into
                // one quoted string for the "new area added" log remark.
                if (retVal >= 1)
                {
                    List<string> arDisplayName = new List<string>();
                    List<BudgetBase> lstUnitHierarchy = objBudgetDB.GetBudgetBaseList();
                    if (lstBudgetBase != null && lstBudgetBase.Count > 0)
                    {
                        foreach (BudgetBase objRecord in lstUnitHierarchy)
                        {
                            arDisplayName.Add(objRecord.DisplayName);
                        }
                    }
                    string areas = CsharpHelper.ConvertToSingleQuoteString(arDisplayName);
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Add , "BudgetBase", areas);
                    return "";
                }
                else if (ErrorMsg == string.Empty)
                    return SpineCommonLib.Properties.Resources.SaveError;
                else
                    return ErrorMsg;
            }
            catch (Exception ex)
            {
                // Any exception is logged with a message box and turned into SaveError.
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save Budget Master.", ex, ErrMessage, SpineException.SpineExceptionType.LogWithMessage);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Saves one budget row per incoming BudgetMaster. Both request date and budget date are
        /// set to the current time, and type, count and amount are copied, with an empty remark.
        /// Each row is paired with the employee column names of its areas and their values, and one
        /// user-log entry is written per row.
        /// </summary>
        public string SaveBudgetTrans(List<BudgetMaster> lstBudgetTrans)
        {
            try
            {
                objBudgetDB = new BudgetDB(mCompanyCode);
                List<string> lstFieldNames = new List<string>();
                List<int> lstFieldIds = null;
                BudgetMaster objBudget = null;
                foreach (BudgetMaster objBudgetBase in lstBudgetTrans)
                {
                    objBudget = new BudgetMaster();
                    lstFieldIds = new List<int>();
                    lstFieldNames = new List<string>();
                    objBudget.BudgetReqDate = DateTime.Now;
                    objBudget.BudgetDate = DateTime.Now;
                    objBudget.BudgetType = objBudgetBase.BudgetType;
                    objBudget.eCount = objBudgetBase.eCount;
                    objBudget.eAmt = objBudgetBase.eAmt;
                    objBudget.Remark = string.Empty;

                    // The values collected here and the column names built below are paired by
                    // position inside SaveBudgetTrans. FieldValue and FieldId must therefore list
                    // the areas in the same order and with the same length.
                    foreach (int fieldValue in objBudgetBase.FieldValue)
                    {
                        lstFieldIds.Add(fieldValue);
                    }
                    // Area ids map to employee columns: 1 compid, 2 gradeid, 3 branchid, 4 deptid,
                    // 5 divisionid, 6 unitid, 7 categoryid, 8 groupid, 9 desigid. Any other id
                    // adds no name, which shifts the pairing of later names and values.
                    foreach (int fieldid in objBudgetBase.FieldId)
                    {
                        if (fieldid == 1)
                        {
                            lstFieldNames.Add("compid");
                        }
                        else if (fieldid == 2)
                        {
                            lstFieldNames.Add("gradeid");
                        }
                        else if (fieldid == 4)
                        {
                            lstFieldNames.Add("deptid");
                        }
                        else if (fieldid == 5)
                        {
                            lstFieldNames.Add("divisionid");
                        }
                        else if (fieldid == 6)
                        {
                            lstFieldNames.Add("unitid");
                        }
                        else if (fieldid == 8)
                        {
                            lstFieldNames.Add("groupid");
                        }
                        else if (fieldid == 7)
                        {
                            lstFieldNames.Add("categoryid");
                        }
                        else if (fieldid == 3)
                        {
                            lstFieldNames.Add("branchid");
                        }
                        else if (fieldid == 9)
                        {
                            lstFieldNames.Add("desigid");
                        }
                    }
                    // The data layer receives the new row plus the parallel name and value lists.
                    // Its result overwrites retVal on every pass.
                    retVal = objBudgetDB.SaveBudgetTrans(objBudget, lstFieldNames, lstFieldIds);
                    // The log remark uses the first entry of FieldName, so each incoming row needs
                    // at least one name. An empty list throws, and the method returns SaveError.
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Add, objBudgetBase.FieldName[0], objBudgetBase.eCount,objBudgetBase.eAmt , "BudgetMaster");

                }



                // Only the result of the last row decides the outcome. An empty input list leaves
                // retVal at whatever an earlier call on this instance set.
                if (retVal >= 1)
                {
                    return "";
                }
                else if (ErrorMsg == string.Empty)
                    return SpineCommonLib.Properties.Resources.SaveError;
                else
                    return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save Budget Master.", ex, ErrMessage, SpineException.SpineExceptionType.LogWithMessage);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Builds the list for the area-selection screen. It returns one entry per available area
        /// from ListBudgetArea, merged with the saved order so that saved areas come back selected.
        /// It returns null after a logged exception.
        /// </summary>
        public List<BudgetBase> GetList()
        {
            try
            {
                List<BudgetBase> objBudgetBase = new List<BudgetBase>();
                List<BudgetBase> objMapped = null;
                objBudgetDB = new BudgetDB(mCompanyCode);
                objMapped = new List<BudgetBase>();
                objBudgetBase = objBudgetDB.GetBudgetBaseList();
                List<BudgetBase> objArea = objBudgetDB.ListBudgetArea();
                if (objBudgetBase != null && objBudgetBase.Count > 0)
                {
                    foreach (BudgetBase objArea1 in objArea)
                    {
                        BudgetBase objBudgetBase1 = new BudgetBase();
                        // Looks up the saved row with the same FieldId. When none exists, the
                        // null-conditional gives null, Convert.ToInt32 turns that into 0, and the
                        // area's own FieldId is used instead.
                        int fieldId = Convert.ToInt32(objBudgetBase .Where(a => a.FieldId == Convert.ToInt32(objArea1.FieldId)).FirstOrDefault()?.FieldId);
                        if (fieldId == 0)
                        {
                            objBudgetBase1.FieldId = objArea1.FieldId;
                        }
                        else
                        {
                            objBudgetBase1.FieldId = fieldId;
                        }
                        objBudgetBase1.FieldName = Convert.ToString(objArea1.DisplayName);
                        // The same lookup supplies the order. An area that was not saved gets
                        // order 0 and Select 0; a saved area with order 3 gets Select 1.
                        objBudgetBase1.EntityOrder = Convert.ToInt32(objBudgetBase .Where(a=>a.FieldId == Convert.ToInt32(objArea1.FieldId)).FirstOrDefault()?.EntityOrder);
                        if (objBudgetBase1.EntityOrder > 0)
                            objBudgetBase1.Select = 1;
                        else
                            objBudgetBase1.Select = 0;
                        objMapped.Add(objBudgetBase1);
                    }
                }
                else
                {
                    // With nothing saved yet, entries carry only id and display name, so
                    // EntityOrder and Select keep their default values.
                    foreach (BudgetBase objBudgetBase1 in objArea)
                    {
                        BudgetBase objList = new BudgetBase();
                        objList.FieldId  = objBudgetBase1.FieldId;
                        objList.FieldName  = Convert.ToString(objBudgetBase1.DisplayName);
                        objMapped.Add(objList);
                    }
                }

                return objMapped;

            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch BudgetBase Master.", ex, ErrMessage, SpineException.SpineExceptionType.LogWithMessage);
                return null;
            }
        }
        /// <summary>
        /// Generates the full budget from the saved areas. It marks some area columns of empinfo as
        /// mandatory and reads the expenditure settings. It fills every combination row with the
        /// current count and amount, recreates the BudgetMaster table with one int column per area,
        /// and saves each combination as a type-1 budget row. It returns "" on success, an error
        /// text when no areas are saved, or SaveError.
        /// </summary>
        public string BudgetTrans()
        {
            try
            {
                DataTable dtTrans = null;
                DataTable dtFullFrmt = null;
                StringBuilder strQry = null;
                List<string> arFieldNames = new List<string>();
                List<int> arFieldIds = null;
                BudgetMaster obj = null;
                int retMandatory = 0;

                objBudgetDB = new BudgetDB(mCompanyCode);
                List<BudgetBase > listBudgetArea = objBudgetDB.GetBudgetBaseList();

                // An empty saved area list skips all generation and leaves the "Sequence of
                // Master" message for the return below.
                if (listBudgetArea != null && listBudgetArea.Count > 0)
                {
                    foreach (BudgetBase objRecord in listBudgetArea)
                    {
                        string col_name = string.Empty;
                        // Only division, unit, group, category and designation (ids 5 to 9) are
                        // switched to mandatory (value 1) on empinfo; ids 1 to 4 are left
                        // unchanged. ResetBudget reverses this with value 0.
                        if (objRecord.FieldId == 5)
                            col_name = "DivisionId";
                        else if (objRecord.FieldId == 6)
                            col_name = "UnitID";
                        else if (objRecord.FieldId == 8)
                            col_name = "GroupId";
                        else if (objRecord.FieldId == 7)
                            col_name = "CategoryID";
                        else if (objRecord.FieldId == 9)
                            col_name = "DesigId";
                        if (!string.IsNullOrEmpty(col_name))
                            retMandatory = objBudgetDB.SetMendatoryArea(col_name, 1, "empinfo");
                    }

                    objAppSetUpDB = new AppSetUpDB(mCompanyCode);
                    string strAmt = string.Empty;
                    // The "Budget" settings group provides the salary component id
                    // (BudgExpenditure) and the amount setting (BudgExpenditureAmt). When the
                    // group list is null, these stay 0 and "".
                    List<AppSetUp> objNew = objAppSetUpDB.GetList("Budget");
                    int SalComponent = 0;
                    if (objNew != null)
                    {
                        SalComponent = Convert.ToInt32(SoldaFen.BLL.AppSetUpManager.GetSetupValue(objNew, "BudgExpenditure"));
                        strAmt = Convert.ToString(SoldaFen.BLL.AppSetUpManager.GetSetupValue(objNew, "BudgExpenditureAmt"));
                    }

                    // dtTrans supplies count and amount per "dataKey", and dtFullFrmt supplies the
                    // rows that will be saved. Both are built from the same area list and
                    // settings; the final false is the flag that GenerateHierarchy passes as true.
                    dtTrans = objBudgetDB.BudgetTrans(listBudgetArea, strAmt, SalComponent);
                    dtFullFrmt = objBudgetDB.BudgetTransFullStruc(listBudgetArea,strAmt,SalComponent,false);
                    // Column positions are taken from the first row of dtTrans and then applied to
                    // dtFullFrmt, so the two tables must share their trailing column layout. An
                    // empty dtTrans makes Rows[0] throw and the method return SaveError. Example:
                    // six columns give COUNTCOL 5, ROWNO 4 and AMOUNTCOL 3.
                    DataRow dr1 = dtTrans.Rows[0];
                    int COUNTCOL, AMOUNTCOL, ROWNO, eCount;
                    COUNTCOL = dr1.ItemArray.Count() - 1;
                    AMOUNTCOL = dr1.ItemArray.Count() - 3;
                    ROWNO = dr1.ItemArray.Count() - 2;
                    String dataKey="";
                    int iCount = 0;
                    double iAmount = 0;
                    // Each full-structure row reads its key from position COUNTCOL and looks up
                    // the dtTrans row whose "dataKey" matches. That row's eCount is written to
                    // position AMOUNTCOL and its eAmt to position ROWNO. A key with no match gets
                    // 0 for both, from FirstOrDefault.
                    foreach (DataRow dr in dtFullFrmt.Rows)
                    {
                        dataKey = Convert.ToString(dr[COUNTCOL]);
                        iCount = dtTrans.AsEnumerable().Where(x => Convert.ToString (x["dataKey"]) == dataKey).Select(x => Convert.ToInt32(x["eCount"])).FirstOrDefault();
                        iAmount = dtTrans.AsEnumerable().Where(x => Convert.ToString(x["dataKey"]) == dataKey).Select(x => Convert.ToInt32(x["eAmt"])).FirstOrDefault();
                        dr[AMOUNTCOL] = iCount;
                        dr[ROWNO] = iAmount;
                    }

                    if (dtFullFrmt != null && dtFullFrmt.Rows.Count > 0)
                    {
                        strQry = new StringBuilder();
                        // The table definition starts with fixed columns for id, dates, type,
                        // count, amount and remark. One int column is then added for each
                        // dtFullFrmt column except the last three, and these names are also
                        // collected for the inserts.
                        strQry.Append(" create table dbo.BudgetMaster ( ");
                        strQry.Append(" BudgetId int primary key ,");
                        strQry.Append(" BudgetReqDate datetime, ");
                        strQry.Append(" BudgetDate datetime, ");
                        strQry.Append(" BudgetType tinyint, ");
                        strQry.Append(" eCount int,");
                        strQry.Append(" eAmt money, ");
                        strQry.Append(" Remark nvarchar(500), ");
                        for (int j = 0; j < dtFullFrmt.Columns.Count - 3; j++)
                        {
                            arFieldNames.Add(dtFullFrmt.Columns[j].ColumnName);
                            strQry.Append(dtFullFrmt.Columns[j].ColumnName);
                            strQry.Append(" int, ");

                        }
                        // The loop leaves a trailing ", " after the last column. Cutting at the
                        // last comma and appending ")" closes the statement: "... Remark
                        // nvarchar(500), A int, " becomes "... Remark nvarchar(500), A int)".
                        var sWhereClause1 = strQry.ToString().Remove(strQry.ToString().LastIndexOf(","));
                        strQry.Clear();
                        strQry.Append(sWhereClause1);
                        strQry.Append(")");
                        int ret = objBudgetDB.CreateTable(strQry);
                        // Each full-structure row becomes a BudgetMaster of type 1. Appending ""
                        // turns DBNull into an empty string, and Conversion.Val reads the leading
                        // number of that text, so a missing value becomes 0.
                        for (int k = 0; k < dtFullFrmt.Rows.Count; k++)
                        {
                            obj = new BudgetMaster();
                            obj.BudgetReqDate = DateTime.Now;
                            obj.BudgetDate = DateTime.Now;
                            obj.BudgetType = 1;
                            obj.eCount = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dtFullFrmt.Rows[k]["eCount"] + ""));
                            obj.eAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dtFullFrmt.Rows[k]["eAmt"] + ""));
                            obj.Remark = string.Empty;
                            arFieldIds = new List<int>();
                            // Id values are read in the same order as arFieldNames, which keeps
                            // names and values paired when SaveBudgetTrans receives them.
                            foreach (string FieldName in arFieldNames)
                            {
                                arFieldIds.Add(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dtFullFrmt.Rows[k][FieldName] + "")));
                            }
                            retVal = objBudgetDB.SaveBudgetTrans(obj, arFieldNames, arFieldIds);
                        }
                    }
                }
                else
                {
                    ErrorMsg = "Sequence of Master should be saved before generating Budget Areas";
                }

                // As in Save, success depends only on the last insert. The saved area names are
                // read back for the log remark.
                if (retVal >= 1)
                {
                    List<string> arDisplayName = new List<string>();
                    List<BudgetBase> lstUnitHierarchy = objBudgetDB.GetBudgetBaseList();
                    if (listBudgetArea != null && listBudgetArea.Count > 0)
                    {
                        foreach (BudgetBase objRecord in lstUnitHierarchy)
                        {
                            arDisplayName.Add(objRecord.DisplayName);
                        }
                        
                    }
                    string areas = CsharpHelper.ConvertToSingleQuoteString(arDisplayName);
                    // The extra "Generate" argument selects the "new area Generated" remark in
                    // AddLog.
                    AddLog (SoldaFen.BO.UserLog.UserLogMode.Add, "BudgetBase", areas,"Generate");
                    return "";
                }
                else if (ErrorMsg == string.Empty)
                    return SpineCommonLib.Properties.Resources.SaveError;
                else
                    return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                // Unlike most handlers here, this one logs without showing a message.
                SpineException.ExceptionLog("Can not save Budget Master.", ex, ErrMessage, SpineException.SpineExceptionType.LogOnly );
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Builds the budget grid for display and spreadsheet export. Area rows are nested by saved
        /// order, each with its level, group, serial number, summed count and amount, its limits,
        /// and spreadsheet-style cell formulas. Leaf rows add their own cells, and parent rows add
        /// their children's cells. The saved area list is returned through lstBudgetBase. The
        /// method returns null when no areas are saved, when a selected filter value has no budget
        /// rows, or on error.
        /// </summary>
        public DataTable GetBudgetMasterList(SingleSelection objSingleSelection, ref List<BudgetBase> lstBudgetBase)
        {
            try
            {
                DataTable dt = null, dtBudMaster = null, dtFiltered = null, dtSum = null;
                int sendkey = 0;
                int iLevel1key = 0;
                List<string> arFilter = new List<string>();
                objBudgetDB = new BudgetDB(mCompanyCode);
                lstBudgetBase = objBudgetDB.GetBudgetBaseList();
                if (lstBudgetBase != null)
                {
                    // Column positions used with GetCOLUMN. With two areas, lastFilterIndex is 2,
                    // ICOUNTCOL 4, AMOUNTCOL 5 and AMOUNTFRMLA 7. A row's count cell is then
                    // "C<SRNO>" and its amount cell "F<SRNO>".
                    int lastFilterIndex = lstBudgetBase.Count;
                    int ICOUNTCOL = lastFilterIndex + 2;
                    int AMOUNTCOL = ICOUNTCOL + 1;
                    int AMOUNTFRMLA = AMOUNTCOL + 2;
                    foreach (BudgetBase objBudget in lstBudgetBase)
                    {
                        // The selection object is read by reflection: an area named Grade reads
                        // property Sngl_GradeID, and only values above 0 become filters. An area
                        // with no matching property throws, and the method returns null.
                        if (Convert.ToInt32(objSingleSelection.GetType().GetProperty("Sngl_" + objBudget.FieldName + "ID").GetValue(objSingleSelection)) > 0)
                        {
                            arFilter.Add(objBudget.FieldName);
                        }
                    }
                    dtSum = objBudgetDB.GetMaxBudCountAndAmount(lstBudgetBase);
                    dt = objBudgetDB.GetBudgetMasterList(lstBudgetBase);
                    dtBudMaster = dt;
                    // Every filter value must match at least one row. If any selected value has
                    // none, dt is set to null and the grid is skipped.
                    foreach (string filter in arFilter)
                    {
                        if (dtBudMaster.AsEnumerable().Where(a => Convert.ToInt32(a[filter + "ID"]) == Convert.ToInt32(objSingleSelection.GetType().GetProperty("Sngl_" + filter + "ID").GetValue(objSingleSelection))).Count() > 0)
                        {
                            dtBudMaster = dtBudMaster.AsEnumerable().Where(a => Convert.ToInt32(a[filter + "ID"]) == Convert.ToInt32(objSingleSelection.GetType().GetProperty("Sngl_" + filter + "ID").GetValue(objSingleSelection))).CopyToDataTable();
                        }
                        else
                        {
                            dt = null;
                            break;
                        }
                    }
                    dtBudMaster = null;
                    if (dt != null)
                    {
                        dtFiltered = new DataTable();
                        List<BudgetBase> lstBudgetBaseCopy = new List<BudgetBase>();
                        foreach (BudgetBase objBudget in lstBudgetBase)
                        {
                            // Grid layout: one name column per area, then BudgetType, totals,
                            // formulas, cell references, limits, Level, GROUP, IDS and SRNO, and
                            // then one id column per area.
                            dtFiltered.Columns.Add(objBudget.FieldName, typeof(string));
                        }
                        dtFiltered.Columns.Add("BudgetType", typeof(string));
                        dtFiltered.Columns.Add("eCount", typeof(int));
                        dtFiltered.Columns.Add("eAmt", typeof(double));
                        dtFiltered.Columns.Add("COUNTFRMLA", typeof(string));
                        dtFiltered.Columns.Add("AMOUNTFRMLA", typeof(string));
                        dtFiltered.Columns.Add("COUNTCOL", typeof(string));
                        dtFiltered.Columns.Add("AMOUNTCOL", typeof(string));
                        dtFiltered.Columns.Add("MaxBudCount", typeof(int));
                        dtFiltered.Columns.Add("MaxBudAmt", typeof(double));
                        dtFiltered.Columns.Add("Level", typeof(string));
                        dtFiltered.Columns.Add("GROUP", typeof(string));
                        dtFiltered.Columns.Add("IDS", typeof(string));
                        dtFiltered.Columns.Add("SRNO", typeof(int));
                        foreach (BudgetBase objBudget in lstBudgetBase)
                        {
                            dtFiltered.Columns.Add(objBudget.FieldName + "ID", typeof(string));
                        }
                        // Only BudgetType 1 rows are walked. CopyToDataTable throws when there are
                        // none, which ends in the catch and a null result.
                        dtBudMaster = dt.AsEnumerable().Where((a) => Convert.ToInt32(a["BudgetType"]) == 1).CopyToDataTable();
                        sendkey = 1;
                        iLevel1key = 0;
                        int iLevelCounter = 1;
                        foreach (DataRow dr in dtBudMaster.Rows)
                        {
                            DataRow rowFiltered = null;
                            iLevelCounter = 1;
                            foreach (BudgetBase objBudget in lstBudgetBase)
                            {
                                // lstBudgetBaseCopy remembers values already emitted, with
                                // FieldName holding the value text and FieldId its level. An
                                // unseen value starts a new grid row and drops the remembered
                                // values of the next level, so children under it get rows again.
                                // Example: (A,x), (A,y), (B,x) give A, x, y, B, x with SRNO 1 to
                                // 5.
                                if (lstBudgetBaseCopy.Exists(a => a.FieldName == Convert.ToString(dr[objBudget.FieldName])) == false)
                                {
                                    lstBudgetBaseCopy = lstBudgetBaseCopy.Where(a => a.FieldId != (iLevelCounter + 1)).ToList();
                                    rowFiltered = dtFiltered.NewRow();
                                    rowFiltered[objBudget.FieldName] = Convert.ToString(dr[objBudget.FieldName]);
                                    rowFiltered[objBudget.FieldName + "ID"] = dr[objBudget.FieldName + "ID"];
                                    rowFiltered["Level"] = iLevelCounter;
                                    rowFiltered["COUNTCOL"] = GetCOLUMN(lastFilterIndex, sendkey);
                                    rowFiltered["AMOUNTCOL"] = GetCOLUMN(AMOUNTCOL, sendkey);
                                    // GROUP rises with each new level-1 value, so A and its
                                    // children share group 1 and B's rows share group 2.
                                    if (iLevelCounter == 1)
                                    {
                                        iLevel1key++;
                                    }
                                    rowFiltered["GROUP"] = iLevel1key;
                                    rowFiltered["SRNO"] = sendkey;
                                    if (dtSum != null)
                                    {
                                        // MaxBudCount and MaxBudAmt come from the dtSum row with
                                        // the same area name and id. Conversion.Val turns an empty
                                        // value into 0.
                                        DataRow drow =dtSum.AsEnumerable().Where(a => Convert.ToString(a["FieldName"]) == objBudget.FieldName && Convert.ToInt32(a["FieldId"]) == Convert.ToInt32(dr[objBudget.FieldName + "ID"])).FirstOrDefault();
                                        rowFiltered["MaxBudCount"] =  Convert.ToInt32 (Conversion.Val(drow ["MaxBudCount"] + ""));
                                        rowFiltered["MaxBudAmt"] = Conversion.Val(drow ["MaxBudAmt"] + "");
                                    }
                                    // SRNO counts emitted rows from 1 and doubles as the
                                    // spreadsheet row number in every cell reference.
                                    sendkey++;
                                    lstBudgetBaseCopy.Add(new BudgetBase { FieldName = Convert.ToString(dr[objBudget.FieldName]), FieldId = iLevelCounter });
                                    dtFiltered.Rows.Add(rowFiltered);
                                }
                                iLevelCounter++;
                            }
                            // chk narrows dt to rows with exactly this source row's id in every
                            // area. The sums of their eCount and eAmt, rounded to 0 decimals, go
                            // onto the last grid row emitted for this source row, and IDS lists
                            // the ids joined with commas.
                            DataTable chk = dt;
                            List<string> col = new List<string>();
                            foreach (BudgetBase objBudget in lstBudgetBase)
                            {
                                chk = chk.AsEnumerable().Where(a => Convert.ToInt32(a[objBudget.FieldName + "ID"]) == Convert.ToInt32(dr[objBudget.FieldName + "ID"])).CopyToDataTable();
                                col.Add(Convert.ToString(dr[objBudget.FieldName + "ID"]));
                            }
                            if (rowFiltered != null)
                            {
                                rowFiltered ["eCount"] = SpineCommonLib.SpineStdFunctions .RoundOff(chk.AsEnumerable().Sum(a => Convert.ToDouble(a["eCount"])),0);
                                rowFiltered["eAmt"] = SpineCommonLib.SpineStdFunctions.RoundOff(chk.AsEnumerable().Sum(a => Convert.ToDouble(a["eAmt"])), 0);
                                rowFiltered["BudgetType"] = dr["BudgetType"];
                                rowFiltered["IDS"] = CsharpHelper.ConvertToCommaSeperatedString(col);
                            }
                        }
                        // Formula pass: groups are handled one by one, from level-1 value 1 up to
                        // the highest GROUP number.
                        int maxGroup = dtFiltered.AsEnumerable().Max(a => Convert.ToInt32(a["GROUP"]));
                        for (int iGroup = 1; iGroup <= maxGroup; iGroup++)
                        {
                            int iMaxLevel = dtFiltered.AsEnumerable().Where(a => Convert.ToInt32(a["GROUP"]) == iGroup).Max(b => Convert.ToInt32(b["Level"]));
                            // Levels run deepest first, over rows in descending SRNO, so children
                            // are read before their parent. Rows at iLevel add their cells to
                            // running sums; the next shallower row takes the sum and resets it.
                            // Later passes overwrite this, so each parent ends with its direct
                            // children. Example: A(1), x(2), y(3) give A "=C3+C2".
                            for (int iLevel = iMaxLevel; iLevel > 0; iLevel--)
                            {
                                string strCount = "=";
                                string strAmount = "=";
                                foreach (DataRow dr in dtFiltered.AsEnumerable().Where(a => Convert.ToInt32(a["GROUP"]) == iGroup && Convert.ToInt32(a["Level"]) <= iLevel).OrderByDescending(a => Convert.ToInt32(a["SRNO"])))
                                {

                                    if (Convert.ToInt32(dr["Level"]) == iLevel)
                                    {
                                        strCount = strCount + Convert.ToString(dr["COUNTCOL"]) + "+";
                                        strAmount = strAmount + Convert.ToString(dr["AMOUNTCOL"]) + "+";
                                        var srno = (Convert.ToInt32(dr["SRNO"]));
                                        if (Convert.ToString(dr["COUNTFRMLA"]) == "")
                                        {
                                            // A row reached at its own level with no formula yet
                                            // gets a two-cell formula. With two areas and SRNO 3,
                                            // the count gives "=D3+E3" (ICOUNTCOL-1 and ICOUNTCOL)
                                            // and the amount gives "=G3+H3". Parents already
                                            // filled by a deeper pass keep their sums.
                                            dr["COUNTFRMLA"] = "=" + GetCOLUMN(ICOUNTCOL - 1, srno) + "+" + GetCOLUMN(ICOUNTCOL, srno);
                                        }
                                        if (Convert.ToString(dr["AMOUNTFRMLA"]) == "")
                                        {
                                            dr["AMOUNTFRMLA"] = "=" + GetCOLUMN(AMOUNTFRMLA - 1, srno) + "+" + GetCOLUMN(AMOUNTFRMLA, srno);
                                        }
                                    }
                                    else
                                    {
                                        // The trailing "+" is cut off the running sum. A sum that
                                        // never gained a cell shrinks from "=" to an empty string.
                                        dr["COUNTFRMLA"] = strCount.Remove(strCount.Length - 1, 1);
                                        strCount = "=";
                                        dr["AMOUNTFRMLA"] = strAmount.Remove(strAmount.Length - 1, 1);
                                        strAmount = "=";
                                    }
                                }
                            }
                        }
                    }

                }


                // Null here means no saved areas, no matching filter rows, or an exception caught
                // below.
                return dtFiltered;
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Budget Master.", ex, ErrMessage, SpineException.SpineExceptionType.LogWithMessage);
                return null;
            }
        }
        /// <summary>
        /// Checks each selected area before Save stores it. An area fails when its employee column
        /// is reported empty, or when the limits on its master table are reported empty. The first
        /// failure writes its message into Errormsg and stops the loop. Exceptions are logged and
        /// return false.
        /// </summary>
        private bool ValidateData(List<BudgetBase> lstBudgetBase, ref string Errormsg)
        {
            try
            {
                bool isValid = true;
                bool isEmpty = true;
                Errormsg = "";
                objBudgetDB = new BudgetDB(mCompanyCode);
                foreach (BudgetBase objBudget in lstBudgetBase)
                {
                    // Unselected rows (Select 0) are never checked.
                    if (objBudget .Select == 0)
                        continue;
                    
                    // isEmpty is never changed from true, so each test is simply whether the call
                    // returns true. For each id, IsBudgetAreaEmpty runs on the employee column
                    // first, then IsMaxBudgetCountEmpty on the master table: 1 user_info, 2
                    // empgrade, 3 empbranch, 4 empdept, 5 DivisionMaster, 6 empunit, 7
                    // empcategory, 8 empgroup, 9 DesigMaster.
                    if (objBudget.FieldId== 1 && isEmpty == objBudgetDB.IsBudgetAreaEmpty("compid"))
                    {
                        isValid = false;
                        Errormsg = objBudget.FieldName + " Cannot be select because its empty in employee master ";
                    }
                    else if (objBudget.FieldId == 1 && isEmpty == objBudgetDB.IsMaxBudgetCountEmpty("user_info"))
                    {
                        isValid = false;
                        Errormsg = "Please clear the Max budget count/amount values for all " + objBudget.FieldName + " before saving budget area";
                    }
                    else if (objBudget.FieldId == 2 && isEmpty == objBudgetDB.IsBudgetAreaEmpty("gradeid"))
                    {
                        isValid = false;
                        Errormsg = objBudget.FieldName + " Cannot be select because its empty in employee master ";
                    }
                    else if (objBudget.FieldId  == 2 && isEmpty == objBudgetDB.IsMaxBudgetCountEmpty("empgrade"))
                    {
                        isValid = false;
                        Errormsg = "Please clear the Max budget count/amount values for all " + objBudget.FieldName + " before saving budget area";
                    }
                    else if (objBudget.FieldId == 4 && isEmpty == objBudgetDB.IsBudgetAreaEmpty("deptid"))
                    {
                        isValid = false;
                        Errormsg = objBudget.FieldName + " Cannot be select because its empty in employee master ";
                    }
                    else if (objBudget.FieldId == 4 && isEmpty == objBudgetDB.IsMaxBudgetCountEmpty("empdept"))
                    {
                        isValid = false;
                        Errormsg = "Please clear the Max budget count/amount values for all " + objBudget.FieldName + " before saving budget area";
                    }
                    else if (objBudget.FieldId == 5 && isEmpty == objBudgetDB.IsBudgetAreaEmpty("divisionid"))
                    {
                        isValid = false;
                        Errormsg = objBudget.FieldName + " Cannot be select because its empty in employee master ";
                    }
                    else if (objBudget.FieldId == 5 && isEmpty == objBudgetDB.IsMaxBudgetCountEmpty("DivisionMaster"))
                    {
                        isValid = false;
                        Errormsg = "Please clear the Max budget count/amount values for all " + objBudget.FieldName + " before saving budget area";
                    }
                    else if (objBudget.FieldId == 6 && isEmpty == objBudgetDB.IsBudgetAreaEmpty("unitid"))
                    {
                        isValid = false;
                        Errormsg = objBudget.FieldName + " Cannot be select because its empty in employee master ";
                    }
                    else if (objBudget.FieldId == 6 && isEmpty == objBudgetDB.IsMaxBudgetCountEmpty("empunit"))
                    {
                        isValid = false;
                        Errormsg = "Please clear the Max budget count/amount values for all " + objBudget.FieldName + " before saving budget area";
                    }
                    else if (objBudget.FieldId == 8 && isEmpty == objBudgetDB.IsBudgetAreaEmpty("groupid"))
                    {
                        isValid = false;
                        Errormsg = objBudget.FieldName + " Cannot be select because its empty in employee master ";
                    }
                    else if (objBudget.FieldId == 8 && isEmpty == objBudgetDB.IsMaxBudgetCountEmpty("empgroup"))
                    {
                        isValid = false;
                        Errormsg = "Please clear the Max budget count/amount values for all " + objBudget.FieldName + " before saving budget area";
                    }
                    else if (objBudget.FieldId  == 7 && isEmpty == objBudgetDB.IsBudgetAreaEmpty("categoryid"))
                    {
                        isValid = false;
                        Errormsg = objBudget.FieldName + " Cannot be select because its empty in employee master ";
                    }
                    else if (objBudget.FieldId  == 7 && isEmpty == objBudgetDB.IsMaxBudgetCountEmpty("empcategory"))
                    {
                        isValid = false;
                        Errormsg = "Please clear the Max budget count/amount values for all " + objBudget.FieldName + " before saving budget area";
                    }
                    else if (objBudget.FieldId  == 3 && isEmpty == objBudgetDB.IsBudgetAreaEmpty("branchid"))
                    {
                        isValid = false;
                        Errormsg = objBudget.FieldName + " Cannot be select because its empty in employee master ";
                    }
                    else if (objBudget.FieldId  == 3 && isEmpty == objBudgetDB.IsMaxBudgetCountEmpty("empbranch"))
                    {
                        isValid = false;
                        Errormsg = "Please clear the Max budget count/amount values for all " + objBudget.FieldName + " before saving budget area";
                    }
                    else if (objBudget.FieldId  == 9 && isEmpty == objBudgetDB.IsBudgetAreaEmpty("desigid"))
                    {
                        isValid = false;
                        Errormsg = objBudget.FieldName + " Cannot be select because its empty in employee master ";
                    }
                    else if (objBudget.FieldId  == 9 && isEmpty == objBudgetDB.IsMaxBudgetCountEmpty("DesigMaster"))
                    {
                        isValid = false;
                        Errormsg = "Please clear the Max budget count/amount values for all " + objBudget.FieldName + " before saving budget area";
                    }

                    // The loop stops at the first failing area, so only one message is reported
                    // even when several areas would fail.
                    if (!isValid)
                        break;
                }
                return isValid;
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for Budget Base.", ex, ErrMessage, SpineException.SpineExceptionType.LogWithMessage);
                // On an exception the shared ErrorMsg field is set rather than the ref parameter.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Turns a 1-based column position into a spreadsheet cell reference: 1 gives column B, 2
        /// gives C, and so on up to 19, which gives T. Every other value, including 0 and
        /// negatives, gives U, and column A is never produced. Example: GetCOLUMN(3, 5) returns
        /// "D5".
        /// </summary>
        string GetCOLUMN(int skipColumn, int counter)
        {
            if (skipColumn == 1)
            {
                return string.Format("B{0}", counter);
            }
            else if (skipColumn == 2)
            {
                return string.Format("C{0}", counter);
            }
            else if (skipColumn == 3)
            {
                return string.Format("D{0}", counter);
            }
            else if (skipColumn == 4)
            {
                return string.Format("E{0}", counter);
            }
            else if (skipColumn == 5)
            {
                return string.Format("F{0}", counter);
            }
            else if (skipColumn == 6)
            {
                return string.Format("G{0}", counter);
            }
            else if (skipColumn == 7)
            {
                return string.Format("H{0}", counter);
            }
            else if (skipColumn == 8)
            {
                return string.Format("I{0}", counter);
            }
            else if (skipColumn == 9)
            {
                return string.Format("J{0}", counter);
            }
            else if (skipColumn == 10)
            {
                return string.Format("K{0}", counter);
            }
            else if (skipColumn == 11)
            {
                return string.Format("L{0}", counter);
            }
            else if (skipColumn == 12)
            {
                return string.Format("M{0}", counter);
            }
            else if (skipColumn == 13)
            {
                return string.Format("N{0}", counter);
            }
            else if (skipColumn == 14)
            {
                return string.Format("O{0}", counter);
            }
            else if (skipColumn == 15)
            {
                return string.Format("P{0}", counter);
            }
            else if (skipColumn == 16)
            {
                return string.Format("Q{0}", counter);
            }
            else if (skipColumn == 17)
            {
                return string.Format("R{0}", counter);
            }
            else if (skipColumn == 18)
            {
                return string.Format("S{0}", counter);
            }
            else if (skipColumn == 19)
            {
                return string.Format("T{0}", counter);
            }
            else
            {
                return string.Format("U{0}", counter);
            }
        }

        /// <summary>
        /// Reads through the current objBudgetDB without creating a new one, and returns null after
        /// a logged exception.
        /// </summary>
        public List<BudgetBase> GetBudgetBaseList()
        {
            try{
                return objBudgetDB.GetBudgetBaseList();
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Budget Base Detail.", ex, ErrMessage, SpineException.SpineExceptionType.LogOnly);
                return null;
            }
        }
        /// <summary>
        /// To Re Initialize Budget Area Table
        /// </summary>
        /// <returns></returns>
        public string ResetBudget()
        {
            try
            {
                // Resetting runs as a chain: clear the mandatory flags, delete the area list,
                // delete the budget rows, reset the budget, then clear the limits of every master
                // table. Each step runs only when the previous result allows it.
                objBudgetDB = new BudgetDB(mCompanyCode);

                List<BudgetBase> lstBudgetBase = objBudgetDB.GetBudgetBaseList();
                // Areas 5 to 9 have their empinfo mandatory flag set back to 0, the reverse of
                // BudgetTrans.
                if (lstBudgetBase != null && lstBudgetBase.Count > 0)
                {
                    foreach (BudgetBase objRecord in lstBudgetBase)
                    {
                        string col_name = string.Empty;
                        if (objRecord.FieldId == 5)
                            col_name = "DivisionId";
                        else if (objRecord.FieldId == 6)
                            col_name = "UnitID";
                        else if (objRecord.FieldId == 8)
                            col_name = "GroupId";
                        else if (objRecord.FieldId == 7)
                            col_name = "CategoryID";
                        else if (objRecord.FieldId == 9)
                            col_name = "DesigId";
                        if (!string.IsNullOrEmpty(col_name))
                            retVal = objBudgetDB.SetMendatoryArea(col_name, 0, "empinfo");
                    }
                }

                // With no saved areas, the chain starts from whatever retVal an earlier call left
                // (0 on a fresh instance). Example: if DeleteBudgetBase returns 0, deleting the
                // master and the reset step are skipped. Since 0 still passes the >= 0 test, the
                // limits are cleared and the method reports success.
                if (retVal >= 0)
                    retVal = objBudgetDB.DeleteBudgetBase();
                if (retVal > 0)
                    retVal = objBudgetDB.DeleteBudgetMaster();

                if (retVal > 0)
                    retVal = objBudgetDB.ResetBudget();
                if (retVal >= 0)
                {
                    // Limits are cleared for every available area, not only the saved ones. An id
                    // outside 1 to 9 passes an empty table name.
                    List<BudgetBase> arrFields = objBudgetDB.ListBudgetArea();

                    foreach (BudgetBase objBudget in arrFields)
                    {
                        string strTableName = string.Empty;

                        if (objBudget.FieldId == 1)
                            strTableName = "user_info";
                        else if (objBudget.FieldId == 2)
                            strTableName = "empgrade";
                        else if (objBudget.FieldId == 3)
                            strTableName = "empbranch";
                        else if (objBudget.FieldId == 4)
                            strTableName = "empdept";
                        else if (objBudget.FieldId == 5)
                            strTableName = "DivisionMaster";
                        else if (objBudget.FieldId == 6)
                            strTableName = "empunit";
                        else if (objBudget.FieldId == 7)
                            strTableName = "empcategory";
                        else if (objBudget.FieldId == 8)
                            strTableName = "empgroup";
                        else if (objBudget.FieldId == 9)
                            strTableName = "DesigMaster";

                        retVal = objBudgetDB.DeleteMaxCount_Amount(strTableName);
                    }
                }
                // A negative result from the last step, or any exception, yields DeleteError;
                // success writes a Reset log entry.
                if (retVal >= 0)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Reset, "BudgetBase",  "");
                    return "";
                }
                else
                    return SpineCommonLib.Properties.Resources.DeleteError;
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete Budget.", ex, ErrMessage, SpineException.SpineExceptionType.LogWithMessage);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Writes a user-log entry for this module. The user id is converted to a byte, so a value
        /// outside 0 to 255 makes Convert.ToByte throw into the caller's catch. Only three
        /// combinations set Remarks: Add with no action, Add with "Generate", and Reset. Any other
        /// mode leaves Remarks unset.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string ModuleName,  string areas,string action="")
        {
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            objUserLog.UserId = Convert.ToByte(this.objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            // The page header looked up by module name becomes the module id, and it also starts
            // each remark.
            objUserLog.ModuleId = objUserPageDB.GetPageHeader(ModuleName);
            objUserLog.ActionId = (byte )pAction;

            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add && action == "")
                objUserLog.Remarks = objUserLog.ModuleId + " new area added : " + areas + " ";
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add && action == "Generate")
                objUserLog.Remarks = objUserLog.ModuleId + " new area Generated : " + areas + " ";
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Reset)
                objUserLog.Remarks = objUserLog.ModuleId + " record reinitailized";
            
            // Returns true when UserLogManager.Save returns an empty string. The callers in this
            // class ignore the result.
            SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(this.objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Log overload for single budget rows. Its remark reads, for example, "&lt;module id&gt;
        /// for Grade added Count Entry 5 and Amount Entry 1000 ".
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string field, int eCount, double eAmt, string ModuleName)
        {
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            objUserLog.UserId = Convert.ToByte(this.objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = objUserPageDB.GetPageHeader(ModuleName);
            objUserLog.ActionId = (byte)pAction ;

            objUserLog.Remarks = string.Format ("{0} for {1} added Count Entry {2} and Amount Entry {3} ", objUserLog.ModuleId , field , eCount , eAmt);
            
            SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(this.objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checks a maximum budget count and amount about to be set on one master record, such as a
        /// grade, against the budget. Positive limits are refused while no budget master exists,
        /// while the area is not saved, or while the record has no budget rows. Limits below the
        /// record's budgeted count or amount are refused. The first failure sets ErrorMsg.
        /// </summary>
        public bool ValidateBudgetMaster(int FieldId, int MasterId, int MaxBudCount, string MaxBudCountCaption, double MaxBudAmt, string MaxBudAmtCaption, string MasterCaption, string MasterCaptnVal, ref string ErrorMsg)
        {
            try
            {
                // Uses the current objBudgetDB, so a manager fresh from the constructor is enough.
                bool isBudgetExist = objBudgetDB.IsBudgetMasterExists();
                List<BudgetBase> lstBudgetBase = null;
                bool isValid = true;
                int eCount = 0;
                double eAmt = 0;
                int? FieldNo = 0;
                string field = string.Empty;
                bool isExists = false;
                // Without a budget master, a positive count limit is rejected first, then a
                // positive amount limit. Zero limits pass, and FieldNo stays 0.
                if (isBudgetExist)
                {
                    lstBudgetBase = objBudgetDB.GetBudgetBaseList();
                    // FieldNo is the FieldId when that area is among the saved areas, 0 when it is
                    // not (FirstOrDefault on int), and null only when the list itself is null.
                    FieldNo = lstBudgetBase?.Where(x => x.FieldId == FieldId).Select(x => x.FieldId).FirstOrDefault();
                }
                else if (MaxBudCount > 0)
                {
                    isValid = false;
                    ErrorMsg = MaxBudCountCaption + " Cannot set because budget is not defined";
                }
                else if (MaxBudAmt > 0)
                {
                    isValid = false;
                    ErrorMsg = MaxBudAmtCaption + " Cannot set because budget is not defined";
                }

                if (isValid)
                {
                    // A positive limit also requires the area to be part of the saved budget
                    // areas; the count is checked before the amount.
                    if ((FieldNo == 0 || FieldNo == null) && MaxBudCount > 0)
                    {
                        isValid = false;
                        ErrorMsg = MaxBudCountCaption + " Can set only after Budget defined for " + MasterCaption + " " + MasterCaptnVal;
                    }
                    else if ((FieldNo == 0 || FieldNo == null) && MaxBudAmt > 0)
                    {
                        isValid = false;
                        ErrorMsg = MaxBudAmtCaption + " Can set only after Budget defined for " + MasterCaption + " " + MasterCaptnVal;
                    }
                }

                if (isValid)
                {
                    if (FieldNo > 0)
                    {
                        // The enum cast maps the saved FieldId to the id column of the budget
                        // table, and IsFieldExists then asks whether this master id has budget
                        // rows. A value matching no branch leaves field empty.
                        BudgetArea FieldIds = (BudgetArea)FieldNo;
                        if(FieldIds == BudgetArea.Grade)
                        {
                            field = "GradeId" ;
                        }
                        else if(FieldIds == BudgetArea.Branch)
                        {
                            field = "BranchId" ;
                        }
                        else if(FieldIds == BudgetArea.Category)
                        {
                            field = "CategoryId" ;
                        }
                        else if(FieldIds == BudgetArea.Company)
                        {
                            field = "CompId" ;
                        }
                        else if(FieldIds == BudgetArea.Department)
                        {
                            field = "DeptId" ;
                        }
                        else if(FieldIds == BudgetArea.Division)
                        {
                            field = "DivisionId" ;
                        }
                        else if(FieldIds == BudgetArea.Group)
                        {
                            field = "GroupId" ;
                        }
                        else if(FieldIds == BudgetArea.Unit)
                        {
                            field = "UnitId" ;
                        }
                        else if(FieldIds == BudgetArea.Designation)
                        {
                            field = "DesigId" ;
                        }
                        isExists = IsFieldExists(field, MasterId);
                    }
                }

                if (isValid)
                {
                    if (isExists)
                    {
                        // When budget rows exist, their count and amount become the lowest limits
                        // allowed.
                        eCount = objBudgetDB.GeteCount(field, MasterId);
                        eAmt = objBudgetDB.GeteAmount(field, MasterId);
                    }
                    else if (!isExists && MaxBudCount > 0)
                    {
                        isValid = false;
                        ErrorMsg = MaxBudCountCaption + " of " + MasterCaption + " Cannot be added because budget for " + MasterCaptnVal + " is not defined";

                    }
                    else if (!isExists && MaxBudAmt > 0)
                    {
                        isValid = false;
                        ErrorMsg = MaxBudAmtCaption + " of " + MasterCaption + " Cannot be added because for " + MasterCaptnVal + " is not defined";

                    }
                }

                if (isValid)
                {
                    // Example: eCount 5 with MaxBudCount 3 fails with "should be greater than or
                    // equal to 5". A limit of 0 also fails while budget rows exist. Count is
                    // checked before amount.
                    if (MaxBudCount < eCount)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("{0} should be greater than or equal to {1} as per Budget defined", MaxBudCountCaption,eCount);
                    }
                    else if (MaxBudAmt < eAmt)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("{0} should be greater than or equal to {1} as per Budget defined", MaxBudAmtCaption, eAmt);
                    }
                }
                return isValid;

            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for Budget master.", ex, ErrMessage, SpineException.SpineExceptionType.LogWithMessage);
                // On an exception the ref message gets a generic text and validation fails.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Builds report rows between two dates for the selected areas, as a list of
        /// column-to-value dictionaries. Each data row is copied with its area values, count,
        /// amount, remark and date. A Total row follows every run of rows sharing the same area
        /// values, and a final Total row closes the list. With groupBy, repeated area values are
        /// blanked.
        /// </summary>
        public List<Dictionary<string,object >> GetReportData(SingleSelection objSingleSelection ,DateTime fromDate,DateTime toDate, bool groupBy)
        {
            try
            {
                objBudgetDB = new BudgetDB(mCompanyCode);
                DataTable dtTrans = objBudgetDB.GetReportData(objSingleSelection, fromDate, toDate);
                List<BudgetBase> lstBudgetBase = objBudgetDB.GetBudgetBaseList();
                int lastFilterIndex = lstBudgetBase.Count;

                // strLastFilter is the area whose EntityOrder equals the number of saved areas,
                // which is the last area when orders run from 1 to n. Every Total row puts the
                // word "Total" in that column.
                string strLastFilter = lstBudgetBase.Where(x => x.EntityOrder == lastFilterIndex).Select(x => x.FieldName).FirstOrDefault();
                int iCount = 0;
                double dAmt = 0;
                string strSeparator = "";
                string temp = "";
                string newstring = "";
                if (dtTrans != null)
                {
                    List<Dictionary<string, object>> lstData = new List<Dictionary<string, object>>();
                    Dictionary<string, object> row = new Dictionary<string, object>();
                    List<string> lstFilterColumn = new List<string>();
                    Dictionary<string, string> dictMappedValue = new Dictionary<string, string>();
                    string strGrouping1 = "";
                    string strGrouping2 = "";
                    string strGrouping3 = "";
                    string strGrouping4 = "";
                    string strGrouping5 = "";
                    string strGrouping6 = "";
                    string strGrouping7 = "";
                    string strGrouping8 = "";
                    string strGrouping9 = "";
                    // Only area columns plus eCount, eAmt, Remark and BudgetDate are kept, in the
                    // order the table lists them.
                    foreach (System.Data.DataColumn col in dtTrans.Columns)
                    {
                        if (lstBudgetBase.Any(x => x.FieldName == col.ColumnName) || col.ColumnName=="eCount" || col.ColumnName =="eAmt" || col.ColumnName =="Remark" || col.ColumnName == "BudgetDate" )
                        {
                            lstFilterColumn.Add(col.ColumnName);
                        }
                    }
                    foreach (DataRow dr in dtTrans.Rows)
                    {
                        // From the second row on, the row's area values are joined as "_value_"
                        // pieces and compared with the previous row's key. A change emits a Total
                        // row with the counts and amounts summed since the last Total, then resets
                        // the sums. Example: keys "_A__x_", "_A__x_", "_A__y_" put a Total before
                        // the third row.
                        if (strSeparator != "")
                        {
                            newstring = "";
                            foreach (string key in lstFilterColumn)
                            {
                                if (key == "Company")
                                {
                                    newstring = newstring + "_" + dr[key].ToString() + "_";
                                }
                                else if (key == "Grade")
                                {
                                    newstring = newstring + "_" + dr[key].ToString() + "_";
                                }
                                else if (key == "Branch")
                                {
                                    newstring = newstring + "_" + dr[key].ToString() + "_";
                                }
                                else if (key == "Department")
                                {
                                    newstring = newstring + "_" + dr[key].ToString() + "_";
                                }
                                else if (key == "Division")
                                {
                                    newstring = newstring + "_" + dr[key].ToString() + "_";
                                }
                                else if (key == "Unit")
                                {
                                    newstring = newstring + "_" + dr[key].ToString() + "_";
                                }
                                else if (key == "Category")
                                {
                                    newstring = newstring + "_" + dr[key].ToString() + "_";
                                }
                                else if (key == "Group")
                                {
                                    newstring = newstring + "_" + dr[key].ToString() + "_";
                                }
                                else if (key == "Designation")
                                {
                                    newstring = newstring + "_" + dr[key].ToString() + "_";
                                }
                            }
                            // A Total row holds only the label column, eCount and eAmt, so other
                            // columns are absent from its dictionary.
                            if(newstring != strSeparator)
                            {
                                row = new Dictionary<string, object>();
                                strSeparator = "";
                                foreach (string fields in lstFilterColumn)
                                {
                                    if (fields == strLastFilter)
                                    {
                                        row.Add(fields, "Total");
                                    }
                                    else if (fields == "eCount")
                                    {
                                        row.Add(fields, iCount);
                                        iCount = 0;
                                    }
                                    else if (fields == "eAmt")
                                    {
                                        row.Add(fields, dAmt);
                                        dAmt = 0;
                                    }
                                }
                                lstData.Add(row);
                            }
                        }
                        // Each data row is copied column by column while its key is rebuilt in
                        // strSeparator for the next comparison.
                        row = new Dictionary<string, object>();
                        strSeparator = "";
                        foreach (string fields in lstFilterColumn)
                        {
                            // With groupBy, an area value equal to the last value shown in the
                            // same column is written as "" so repeats appear once. Each of the
                            // nine area names keeps its own last-shown value in strGrouping1 to
                            // strGrouping9. Example: Company values A, A, B show as A, "", B.
                            if (fields == "Company" && groupBy == true)
                            {
                                if (strGrouping1 == dr[fields].ToString())
                                {
                                    row.Add(fields, "");
                                }
                                else
                                {
                                    strGrouping1 = dr[fields].ToString();
                                    row.Add(fields, dr[fields]);
                                }
                                strSeparator = strSeparator + "_" + dr[fields].ToString() + "_";
                            }
                            else if (fields == "Grade" && groupBy == true)
                            {
                                if (strGrouping2 == dr[fields].ToString())
                                {
                                    row.Add(fields, "");
                                }
                                else
                                {
                                    strGrouping2 = dr[fields].ToString();
                                    row.Add(fields, dr[fields]);
                                }
                                strSeparator = strSeparator + "_" + dr[fields].ToString() + "_";
                            }
                            else if (fields == "Branch" && groupBy == true)
                            {
                                if (strGrouping3 == dr[fields].ToString())
                                {
                                    row.Add(fields, "");
                                }
                                else
                                {
                                    strGrouping3 = dr[fields].ToString();
                                    row.Add(fields, dr[fields]);
                                }
                                strSeparator = strSeparator + "_" + dr[fields].ToString() + "_";
                            }
                            else if (fields == "Department" && groupBy == true)
                            {
                                if (strGrouping4 == dr[fields].ToString())
                                {
                                    row.Add(fields, "");
                                }
                                else
                                {
                                    strGrouping4 = dr[fields].ToString();
                                    row.Add(fields, dr[fields]);
                                }
                                strSeparator = strSeparator + "_" + dr[fields].ToString() + "_";
                            }
                            else if (fields == "Division" && groupBy == true)
                            {
                                if (strGrouping5 == dr[fields].ToString())
                                {
                                    row.Add(fields, "");
                                }
                                else
                                {
                                    strGrouping5 = dr[fields].ToString();
                                    row.Add(fields, dr[fields]);
                                }
                                strSeparator = strSeparator + "_" + dr[fields].ToString() + "_";
                            }
                            else if (fields == "Unit" && groupBy == true)
                            {
                                if (strGrouping6 == dr[fields].ToString())
                                {
                                    row.Add(fields, "");
                                }
                                else
                                {
                                    strGrouping6 = dr[fields].ToString();
                                    row.Add(fields, dr[fields]);
                                }
                                strSeparator = strSeparator + "_" + dr[fields].ToString() + "_";
                            }
                            else if (fields == "Category" && groupBy == true)
                            {
                                if (strGrouping7 == dr[fields].ToString())
                                {
                                    row.Add(fields, "");
                                }
                                else
                                {
                                    strGrouping7 = dr[fields].ToString();
                                    row.Add(fields, dr[fields]);
                                }
                                strSeparator = strSeparator + "_" + dr[fields].ToString() + "_";
                            }
                            else if (fields == "Group" && groupBy == true)
                            {
                                if (strGrouping8 == dr[fields].ToString())
                                {
                                    row.Add(fields, "");
                                }
                                else
                                {
                                    strGrouping8 = dr[fields].ToString();
                                    row.Add(fields, dr[fields]);
                                }
                                strSeparator = strSeparator + "_" + dr[fields].ToString() + "_";
                            }
                            else if (fields == "Designation" && groupBy == true)
                            {
                                if (strGrouping9 == dr[fields].ToString())
                                {
                                    row.Add(fields, "");
                                }
                                else
                                {
                                    strGrouping9 = dr[fields].ToString();
                                    row.Add(fields, dr[fields]);
                                }
                                strSeparator = strSeparator + "_" + dr[fields].ToString() + "_";
                            }
                            else if (fields == "eCount")
                            {
                                // Counts are added with Convert.ToInt32. Amounts are added through
                                // Conversion.Val, so an empty amount adds 0.
                                temp = dr[fields].ToString();
                                row.Add(fields,dr[fields]);
                                iCount = iCount + Convert.ToInt32(dr[fields]);
                            }
                            else if (fields == "eAmt")
                            {
                                row.Add(fields, dr[fields]);
                                dAmt = dAmt + Conversion.Val(dr[fields] + "");
                            }
                            else 
                            {
                                // Without groupBy, the nine area names land here: values are
                                // copied unchanged and still extend the key. Remark and BudgetDate
                                // are copied without touching the key.
                                if (fields == "Company" || fields == "Grade" || fields == "Department" || fields == "Division" || fields == "Unit" || fields == "Category" || fields == "Group" || fields == "Branch" || fields == "Designation")
                                {
                                    row.Add(fields, dr[fields]);
                                    strSeparator = strSeparator + "_" + dr[fields].ToString() + "_";
                                }
                                else
                                {
                                    row.Add(fields, dr[fields]);
                                }
                            }
                        }
                        lstData.Add(row);
                    }
                    // After the last row, a final Total row closes the last run. An empty table
                    // still yields one Total row with a count of 0 and an amount of 0.
                    row = new Dictionary<string, object>();
                    strSeparator = "";
                    foreach (string fields in lstFilterColumn)
                    {
                        if (fields == strLastFilter)
                        {
                            row.Add(fields, "Total");
                        }
                        else if (fields == "eCount")
                        {
                            row.Add(fields, iCount);
                            iCount = 0;
                        }
                        else if (fields == "eAmt")
                        {
                            row.Add(fields, dAmt);
                            dAmt = 0;
                        }
                    }
                    lstData.Add(row);
                    return lstData;
                }
                // A null table from the data layer gives null. So does a null area list, because
                // lstBudgetBase.Count throws and the catch returns null.
                return null;
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Fetch Record For Budget Report", ex, ErrMessage, SpineException.SpineExceptionType.LogWithMessage);
                return null;
            }
        }

        /// <summary>
        /// Reads field captions through the current objBudgetDB, and returns null after a logged
        /// exception.
        /// </summary>
        public List<PageField> GetFieldCaption()
        {
            try
            {
                return objBudgetDB.GetFieldCaption();
            }
            catch (Exception err)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch FieldCaption.", err, ErrMessage, SpineException.SpineExceptionType.LogOnly);
                return null;
            }
        }
        /// <summary>
        /// Reads the stored hierarchy entries through the current objBudgetDB, and returns null
        /// after a logged exception.
        /// </summary>
        public List<BudgetBase> GetHierarchyData()
        {
            try { 
               return objBudgetDB.GetHierarchyData();
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch HierarchyData.", ex, ErrMessage, SpineException.SpineExceptionType.LogOnly);
                return null;
            }
        }
        /// <summary>
        /// Adds hierarchy entries for area combinations that are not yet stored. It requires saved
        /// areas and aliases on the checked masters, builds the full combination structure with the
        /// hierarchy flag set, and removes combinations already present. The rest is passed to the
        /// data layer. It returns the data layer's result, or false with msg set.
        /// </summary>
        public bool GenerateHierarchy(ref string msg)
        {
            try
            {
                // This local retVal hides the instance field, so this method leaves the shared
                // result code untouched.
                bool retVal = false;
                // Get Budget base data
                List<BudgetBase> lstBudgetBase = GetBudgetBaseList();
                // ValidateAliseName runs only when areas exist, and it fills msg when it fails.
                if (lstBudgetBase != null && lstBudgetBase.Count > 0  && ValidateAliseName(lstBudgetBase, ref msg))
                {
                    // get existing Hierarchy data
                    List<BudgetBase> lstUnitHierarchy = GetHierarchyData();
                    // get unit hierarchy trans struc 
                    DataTable dttrans = objBudgetDB.BudgetTransFullStruc(lstBudgetBase,"",0,true);

                    // Rows whose "hirarchyKey" equals the DisplayName of a stored entry are
                    // dropped. string.Equals(object) matches only a string with the same text.
                    if (lstUnitHierarchy != null && lstUnitHierarchy.Count > 0)
                    {
                        // remove rows already present in hierarchy table
                        List<DataRow> dataRows = dttrans.AsEnumerable().Where(x => lstUnitHierarchy.Find(a => a.DisplayName.Equals(x["hirarchyKey"])) != null).ToList();
                        // Matches are first collected into a list because removing table rows
                        // while enumerating them would throw.
                        dataRows.ForEach(dttrans.Rows.Remove);

                    }
                    retVal = objBudgetDB.GenerateHierarchy(dttrans);
                
                }
                else
                {
                    // The generic "Budget area not define" text is used only when no more specific
                    // message was set, for example by the alias check.
                    if (string.IsNullOrEmpty(msg))
                        msg = "Budget area not define";
                }
                return retVal;
                
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot generate HierarchyData.", ex, ErrMessage, SpineException.SpineExceptionType.LogOnly);
                return false;
            }
        }
        /// <summary>
        /// Deletes hierarchy entries by id through the data layer, which reports details through
        /// msg, isRecordDeleted and refIds.
        /// </summary>
        public bool DeleteHierarchy(List<int> ids, ref string msg,ref bool isRecordDeleted, ref List<int>refIds )
        {
            try
            {
                // A null or empty id list returns false without calling the data layer, leaving
                // the ref arguments as they were passed.
                if(ids ==null || ids.Count <=0)
                    return false;

                return objBudgetDB.DeleteHierarchy(ids, ref msg,ref isRecordDeleted, ref refIds);
            }
            catch (Exception ex)
            {
                Type ErrMessage = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete HierarchyData.", ex, ErrMessage, SpineException.SpineExceptionType.LogOnly);
                return false;
            }
        }

        /// <summary>
        /// For each saved area whose name matches company, grade, branch, department, division,
        /// unit, category or group (case-insensitive), loads every record of that master. It fails
        /// on the first area where any record has a null or empty alias. A display name "Grade"
        /// gives "Alias not define for grade". Other names, such as designation, are not checked.
        /// </summary>
        private bool ValidateAliseName(List<BudgetBase> lstBudgetBase,ref string msg)
        {
            try
            {
                foreach(var InterType in lstBudgetBase)
                { 
                    if(InterType.FieldName.ToLower ()== "company")
                    {
                        CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
                        List<Company> objCompany= objCompanyManager.GetCompanyAllDataList();

                        if(objCompany.Any(x=>x.CompAlias == "" || x.CompAlias ==null))
                        {
                            msg = "Alias not define for " + InterType.DisplayName.ToLower();
                            return false;
                        }
                    }
                    else if(InterType.FieldName.ToLower ()== "grade")
                    {
                        GradeManager objGradeManager = new GradeManager(objDalriTra);
                        List<Grade> objGrade = objGradeManager.GetList();

                        if(objGrade.Any(x=>x.GrAlias == "" || x.GrAlias ==null))
                        {
                            msg = "Alias not define for " + InterType.DisplayName.ToLower();
                            return false;
                        }
                    }
                    else if(InterType.FieldName.ToLower() == "branch")
                    {
                        BranchManager objBranchManager = new BranchManager(objDalriTra);
                        List<Branch> objBranch = objBranchManager.GetList();

                        if(objBranch.Any(x=>x.BrAlias == "" || x.BrAlias ==null))
                        {
                            msg = "Alias not define for " + InterType.DisplayName.ToLower();
                            return false;
                        }
                    }
                    else if(InterType.FieldName.ToLower() == "department")
                    {
                        DepartmentManager objDepartmentManager = new DepartmentManager(objDalriTra);
                        List<Department> objDepartment = objDepartmentManager.GetList();

                        if(objDepartment.Any(x=>x.DeptAlias == "" || x.DeptAlias ==null))
                        {
                            msg = "Alias not define for " + InterType.DisplayName.ToLower();
                            return false;
                        }
                    }
                    else if(InterType.FieldName.ToLower() == "division")
                    {
                        DivisionManager objDivisionManager = new DivisionManager(objDalriTra);
                        List<Division> objDivision = objDivisionManager.GetList();

                        if (objDivision.Any(x => x.DivisionAlias == "" || x.DivisionAlias == null))
                        {
                            msg = "Alias not define for " + InterType.DisplayName.ToLower();
                            return false;
                        }
                    }
                    else if(InterType.FieldName.ToLower() == "unit")
                    {
                        UnitManager objObjUnit = new UnitManager(objDalriTra);
                        List<EmpUnit> objUni = objObjUnit.GetList();

                        if(objUni.Any(x=>x.UnitAlias == "" || x.UnitAlias ==null))
                        {
                            msg = "Alias not define for " + InterType.DisplayName.ToLower();
                            return false;
                        }
                    }
                    else if(InterType.FieldName.ToLower() == "category")
                    {
                        CategoryManager objobjCategoryManager = new CategoryManager(objDalriTra);
                        List<Category> objCategory = objobjCategoryManager.GetList();

                        if(objCategory.Any(x=>x.CategoryAlias == "" || x.CategoryAlias ==null))
                        {
                            msg = "Alias not define for " + InterType.DisplayName.ToLower();
                            return false;
                        }
                    }
                    else if(InterType.FieldName.ToLower() == "group")
                    {
                        GroupManager objobjGroupManager = new GroupManager(objDalriTra);
                        List<Group> objGroup = objobjGroupManager.GetList();

                        if(objGroup.Any(x=>x.GroupAlias == "" || x.GroupAlias ==null))
                        {
                            msg = "Alias not define for " + InterType.DisplayName.ToLower();
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions return false without logging and without setting msg, so
                // GenerateHierarchy then reports "Budget area not define".
                return false;
            }
        }
    }
}
