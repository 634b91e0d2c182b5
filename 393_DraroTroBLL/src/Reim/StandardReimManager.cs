/*
 * Manages standard reimbursement amounts per grade and salary column, sitting between the pages
 * and StandardReimbursementDB. The constructor decrypts the company code once, and every
 * data-access object built later in the class reuses it. Save and Delete turn database return
 * codes into messages, where an empty string means success, and then write a user-log entry
 * through AddLog. Read methods log any exception and return null instead of throwing. GetGradeIds
 * and FillStandReimListGradeWise build the grade choices and per-column rows an edit screen needs,
 * merging salary columns with saved records and reimbursement masters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DraroTro.BO.Reim;
using SpineCommonLib;
using SpineCommonLib.Properties;
using DraroTro.DAL.Reim;
using SpineDBHelper;
using SoldaFen.BO;
using UserLogMode = SoldaFen.BO.UserLog.UserLogMode;
using SoldaFen.DAL;
using SoldaFen.BLL;
using DraroTro.BO;
using DraroTro.BO.Salary;

namespace DraroTro.BLL.Reim
{
    public class StandardReimManager
    {
        /// <summary>
        /// Resolved with Type.GetType in each catch block, and the result is passed to
        /// SpineException.ExceptionLog as the source type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.StandardReimbursementManager";
        private DraroTro.DAL.Reim.StandardReimbursementDB objStandardReimbursementDB = null;
        private SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Shared by ValidateData and Save: ValidateData fills it in through ref arguments and Save
        /// returns it when validation fails.
        /// </summary>
        private string ErrorMsg = "";
        private int retVal = 0;
        private string mCompanyCode = string.Empty;

        private String remark = string.Empty;
        public static string MODULENAME = "StandardReimbursement Master";

        public StandardReimManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The stored CompanyCode is decrypted here and kept in mCompanyCode, which every DB or
            // manager object created by this class is given.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            this.objStandardReimbursementDB = new DraroTro.DAL.Reim.StandardReimbursementDB(mCompanyCode, objDalriTra);
        }

        /// <summary>
        /// Returns an empty string on success, otherwise an error message. A record whose sr_no is
        /// 0 is logged as an add, and any other sr_no is logged as an edit.
        /// </summary>
        public string Save(StandardReimbursement obj, List<PageField> lstPageField, List<SalaryColumn> lstVariables)
        {
            try
            {
                int iseditable = 0; int isValid = 0;
                obj.WebClaim_Mode = "A";                
                // When the increment option is shown, the increment type is fixed to "I" before
                // validation and saving.
                if (obj.showIncOpt==1)
                {
                    obj.IncOpt_Type = "I";
                }

                // If validation fails, isValid stays 0, so the code below returns the validation
                // message in ErrorMsg.
                if (ValidateData(obj, lstPageField,lstVariables))
                {
                    iseditable = obj.sr_no;
                    isValid = objStandardReimbursementDB.Save(obj);
                }
                // A database result of 1 or more counts as saved. A result of 0 or less with no
                // validation message gives the generic save error.
                if (isValid >= 1)
                {
                    // FieldCaption returns null for a missing field name, and string concatenation
                    // turns that null into an empty caption.
                    remark = FieldCaption(lstPageField, "gr_code") + " - " + obj.objGrade.grade + ", "
                            + FieldCaption(lstPageField, "col_code") + " - " + obj.objSalaryColumn.col_name;
                    if (iseditable == 0)
                    {
                        AddLog(UserLogMode.AddmMode, remark);
                    }
                    else
                    {
                        AddLog(UserLogMode.EditMode, remark);
                    }
                    return "";
                }
                else if (ErrorMsg == string.Empty)
                {
                    return Resources.SaveError;
                }
                else
                {
                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type currenttype = Type.GetType(StandardReimManager.MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save StandardReimbursement.", ex, currenttype, SpineException.SpineExceptionType.Database);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// With isDeleteSrno set, the salary column code is passed to the DB delete. Otherwise an
        /// empty string is passed. A result of -2 maps to the "record is referenced" message, and
        /// any other result below 1 maps to the generic delete error.
        /// </summary>
        public string Delete(StandardReimbursement obj, List<PageField> lstPageField, bool isDeleteSrno = false)
        {
            try
            {
                if (isDeleteSrno)
                {
                    this.retVal = this.objStandardReimbursementDB.Delete(obj, obj.objSalaryColumn.col_code);
                }
                else
                {
                    this.retVal = this.objStandardReimbursementDB.Delete(obj, "");
                }

                if (this.retVal >= 1)
                {
                    remark = FieldCaption(lstPageField, "gr_code") + " - " + obj.objGrade.grade;
                    AddLog(UserLogMode.DeleteMode, remark);
                    return string.Empty;
                }
                else if (this.retVal == -2)
                {
                    return Resources.DeleteRefError;
                }
                else
                {
                    return Resources.DeleteError;
                }
            }
            catch (Exception ex)
            {

                Type currenttype = Type.GetType(StandardReimManager.MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete StandardReimbursement master.", ex, currenttype, SpineException.SpineExceptionType.Database);
                return Resources.DeleteError;
            }
        }

        public List<StandardReimbursement> GetList()
        {
            try
            {
                // Like every read method here, this returns null after logging a failure, so
                // callers must handle a null list.
                return this.objStandardReimbursementDB.GetList();
            }
            catch (Exception ex)
            {

                Type currenttype = Type.GetType(StandardReimManager.MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch StandardReimbursement list.", ex, currenttype, SpineException.SpineExceptionType.Database);
                return null;
            }
        }

        public List<BO.Reim.ListView.StandardReimListView> GetListView()
        {
            try
            {
                return this.objStandardReimbursementDB.GetListView();
            }
            catch (Exception ex)
            {

                Type currenttype = Type.GetType(StandardReimManager.MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch StandardReimbursement list.", ex, currenttype, SpineException.SpineExceptionType.Database);
                return null;
            }
        }
        public List<StandardReimbursement> GetList(int GradeId)
        {
            try
            {
                return this.objStandardReimbursementDB.GetList(GradeId);
            }
            catch (Exception ex)
            {

                Type currenttype = Type.GetType(StandardReimManager.MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch StandardReimbursement list.", ex, currenttype, SpineException.SpineExceptionType.Database);
                return null;
            }
        }
        public List<StandardReimbursement> GetList(List<int> GradeIds)
        {
            try
            {
                return this.objStandardReimbursementDB.GetList(GradeIds);
            }
            catch (Exception ex)
            {

                Type currenttype = Type.GetType(StandardReimManager.MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch StandardReimbursement list.", ex, currenttype, SpineException.SpineExceptionType.Database);
                return null;
            }
        }

        public StandardReimbursement GetItem(int obj)
        {
            try
            {
                return this.objStandardReimbursementDB.GetItem(obj);
            }
            catch (Exception ex)
            {

                Type currenttype = Type.GetType(StandardReimManager.MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch StandardReimbursement record.", ex, currenttype, SpineException.SpineExceptionType.Database);
                return null;
            }
        }

        /// <summary>
        /// The checks form an else-if chain, so only the first failing check sets ErrorMsg and no
        /// later check runs. The amount and CfAmount checks both use the range 0 to 9999999999.
        /// </summary>
        private bool ValidateData(StandardReimbursement obj, List<PageField> lstPageField, List<SalaryColumn> lstVariables)
        {
            try
            {
                bool isValid = true;
                if (!SpineCommonLib.Validate.InputInteger(obj.objGrade.GradeId, ref ErrorMsg, true, false, 0, 0))
                {
                    isValid = false;
                    ErrorMsg = "Grade " + ErrorMsg;
                }

                else if (obj.showIncOpt == 1 && (!String.IsNullOrEmpty(obj.Increment_col_code)) && (lstVariables==null || lstVariables.Where(a => a.col_code.ToLower() == obj.Increment_col_code).ToList().Count()==0))
                {
                    // This branch fails when the increment option is on, an increment column is
                    // given, and no variable's lowercased col_code equals Increment_col_code
                    // exactly. A null variable list also fails. For example, a variable "BASIC"
                    // matches only the increment code "basic".
                    isValid = false;
                    ErrorMsg = "Invalid " + FieldCaption(lstPageField, "Increment_col_code") + " for " + FieldCaption(lstPageField, "col_code") + ": " + obj.objSalaryColumn.col_code;
                }
                else if (!SpineCommonLib.Validate.InputDouble(obj.amount, ref ErrorMsg, false, true, 0, 9999999999))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "amount") + ErrorMsg;
                }
                else if(!SpineCommonLib.Validate.InputDouble(obj.CfAmount, ref ErrorMsg, false, true, 0, 9999999999))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CfAmount") + ErrorMsg;
                }
                return isValid;
            }
            catch (Exception ex)
            {

                Type currenttype = Type.GetType(StandardReimManager.MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for StandardReimbursement.", ex, currenttype, SpineException.SpineExceptionType.InputValidation);
                // An exception during validation counts as invalid, so Save then returns this
                // text.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Takes the first PageField whose FieldName matches exactly, or null if there is none.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// Returns null when there are no salary columns. Otherwise grades are taken without
        /// duplicates, matched on both GradeId and grade name. Edit mode keeps every grade. Add
        /// mode drops grades that already have saved standard reimbursements. For example, columns
        /// for grades 1, 1 and 2 with grade 1 already saved give only grade 2.
        /// </summary>
        public List<Grade> GetGradeIds(List<SalaryColumn> lstSalaryColumn, bool isEdit)
        {
            List<Grade> lstGrades = null;
            if (lstSalaryColumn.Count > 0)
            {
                lstGrades = new List<Grade>();
                // The null-conditional covers GetList returning null after a logged failure. In
                // that case no grade is excluded below.
                List<int> dbgrades = GetList()?.Select(a => a.objGrade.GradeId).Distinct().ToList();
                var grades = lstSalaryColumn.Select(e => new { e.objGrade.GradeId, e.objGrade.grade }).Distinct().ToList();
                foreach (var item in grades)
                {
                    if (isEdit)
                    {
                        lstGrades.Add(new Grade
                        {
                            grade = item.grade
                           ,
                            GradeId = item.GradeId
                        });
                    }
                    else
                    {
                        if (dbgrades != null) {
                            if (!dbgrades.Exists(a => a.Equals(item.GradeId)))                            {
                                lstGrades.Add(new Grade
                                    {
                                        grade = item.grade
                                       ,
                                        GradeId = item.GradeId
                                    });
            }
                        }
                        else
{
                        lstGrades.Add(new Grade
                        {
                            grade = item.grade
                           ,
                            GradeId = item.GradeId
                        });
}
                    }
                };
            }
            return lstGrades;
        }

        /// <summary>
        /// Adds one row per salary column to lstStanReim and returns that same list, which is
        /// changed in place. A null column list leaves it unchanged.
        /// </summary>
        public List<StandardReimbursement> FillStandReimListGradeWise(int GradeId, List<StandardReimbursement> lstStanReim, List<SalaryColumn> lstSalaryColumn, bool isEdit)
        {

            if (lstSalaryColumn != null)
            {
                ReimbursementMasterDB objReimMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);
                // These are reimbursement masters read straight from the DB for this grade. They
                // decide calLock below.
                List<ReimbursementMaster> lstAllReimMasters = objReimMasterDB.GetList(GradeId, 0, 0, string.Empty);

                ReimMasterManager objReimMasterManager = new ReimMasterManager(objDalriTra);
                // These are masters from ReimMasterManager, filtered to this grade. They decide
                // isExistinReim below.
                List<ReimbursementMaster> lstReimMasters = objReimMasterManager.GetList()?.Where(a => a.objGrade.GradeId == GradeId).ToList();//StdReimMaster on grade from REIM_MASTER table

                foreach (SalaryColumn columns in lstSalaryColumn)
                {
                    StandardReimbursement objStdReim = null;
                    // Saved rows for the grade are fetched again on each pass through the loop.
                    List<StandardReimbursement> via = GetList(GradeId);
                    byte showIncOpt = 0;
                    if (via != null)//Get existing data from database
                    {
                        // The increment-option flag comes from the first saved row for the grade
                        // and is copied onto every row built here. It is 0 when the grade has no
                        // saved rows.
                        showIncOpt = via.Select(a => a.showIncOpt).FirstOrDefault();
                        objStdReim = (via).Where(a => a.objSalaryColumn.col_code == columns.col_code).FirstOrDefault();//StandardReimbursement
                        var lstReimMaster = lstAllReimMasters == null ? null : lstAllReimMasters.Where(a => a.objSalaryColumn.col_code == columns.col_code && a.objGrade.GradeId == GradeId).FirstOrDefault();
                        // A saved row is locked only when a DB reimbursement master also exists
                        // for the same column and grade.
                        if (lstReimMaster != null && objStdReim != null)
                        {
                            objStdReim.calLock = true;
                        }
                    }
                    if (objStdReim == null)
                    {
                        // Columns with no saved row get a new record, so the screen still shows
                        // every salary column.
                        objStdReim = new StandardReimbursement();
                    }
                    objStdReim.isExistinReim = false;
                    var lstReimMaster1 = lstReimMasters != null ? lstReimMasters.Where(a => a.objSalaryColumn.col_code == columns.col_code).FirstOrDefault() : null;

                    if (lstReimMaster1 != null)//to check if col_code exist in REIM_MASTER table
                    {
                        objStdReim.isExistinReim = true;
                    }
                    objStdReim.showIncOpt = showIncOpt;
                    // The column and grade details are always overwritten from the salary column,
                    // including on rows loaded from the database.
                    objStdReim.objSalaryColumn.col_code = columns.col_code;
                    objStdReim.objSalaryColumn.col_name = columns.col_name;
                    objStdReim.objSalaryColumn.f_slab = columns.f_slab;//to check Formula and Table Salary Column
                    objStdReim.objGrade.GradeId = columns.objGrade.GradeId;
                    objStdReim.objGrade.grade = columns.objGrade.grade;
                    lstStanReim.Add(objStdReim);
                }

            }
            return lstStanReim;
        }

        /// <summary>
        /// Returns true only when UserLogManager.Save returns an empty string. Save and Delete
        /// ignore this result.
        /// </summary>
        private bool AddLog(UserLogMode pAction, string pRemark)
        {
            UserPageDB objPDB = new UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog objLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws OverflowException for user ids outside 0–255.
            objLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objLog.EntryTime = DateTime.Now;
            // The module caption comes from the page header registered under "stdreim" and opens
            // each remark.
            objLog.ModuleId = objPDB.GetPageHeader("stdreim");
            objLog.ActionId = (byte)pAction;
            if (pAction == UserLogMode.AddmMode)
            {
                objLog.Remarks = objLog.ModuleId + " new record added : " + pRemark;
            }
            else if (pAction == UserLogMode.EditMode)
            {
                objLog.Remarks = objLog.ModuleId + " record edited : " + pRemark;
            }
            else if (pAction == UserLogMode.DeleteMode)
            {
                objLog.Remarks = objLog.ModuleId + " record deleted : " + pRemark;
            }
            else if (pAction == UserLogMode.AccessMode)
            {
                objLog.Remarks = objLog.ModuleId + " record viewed";
            }
            UserLogManager objManager = new UserLogManager(objDalriTra);
            if (objManager.Save(objLog) == string.Empty)
            {
                return true;
            }
            return false;
        }
    }
}
