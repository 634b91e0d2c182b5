/*
 * Validates, saves, deletes and lists an employee's bank detail rows on top of BankDetailDB and
 * BankDB. Save(Employee, List<PageField>) is the central path, and both other Save overloads reach
 * it. It first deletes rows flagged IsDeleted, then runs ValidateData over the whole list, then
 * writes each remaining row and builds a change log through SaveBankDetailUserLog. ErrorMsg and
 * retVal are instance fields shared by these methods, so the message ValidateData leaves is the
 * one Save returns. IsImport, set by the caller, decides whether rows keep their own employee and
 * bank ids, whether retired banks are rejected, and which log codes are written.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using DraroTro.BO.EmployeeInfo;
using DraroTro.DAL.EmployeeInfo;
using SoldaFen.BO;
using SylaTec;
using DraroTro.BO;
using DraroTro.DAL;
using LanteVo;
using System.Linq;
using SoldaFen.BLL;
using System.Text.RegularExpressions;
using QuameTia = SpineCommonLib.SpineStdFunctions;

namespace DraroTro.BLL.EmployeeInfo
{
    public class BankDetailManager
    {
        public static string MODULENAME = "Bank Details Master";
        private const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.BankDetailManager";
        private BankDetailDB objBankDetailDB = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Last validation or failure text; Save returns it when no row was written and the result
        /// is not the duplicate code.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Result of the most recent BankDetailDB Delete or Save call; Save reads it after both
        /// loops, treating values of 1 or more as success and -5 as a duplicate base account name.
        /// </summary>
        private int retVal = 0;
        private string mCompanyCode = string.Empty;
        BankDB objBankDB = null;
        /// <summary>
        /// When true, rows keep their own emp_code and Bank_Id, retired banks fail validation, the
        /// employee name is fetched for log text, and log entries use code 7.
        /// </summary>
        public bool IsImport = false;

        public BankDetailManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code held on DalriTra is decrypted once here, and both data objects are
            // built with the result.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objBankDetailDB = new BankDetailDB(mCompanyCode);
            objBankDB = new BankDB(mCompanyCode);
        }

        /// <summary>
        /// Checks each row in turn and stops at the first failing one, leaving a caption-prefixed
        /// message in ErrorMsg; any exception is logged and yields false.
        /// </summary>
        public bool ValidateData(Employee obj, List<PageField> lstPageField)
        {
            bool validated = true;
            // Accepts only ASCII letters and digits and matches an empty string, so it is applied
            // only to card numbers that are not blank.
            Regex regex= new Regex(@"^[A-Za-z0-9]*$");
            EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode);
            try
            {
                if (obj.lstBankDetail?.Count == 0)
                {
                    ErrorMsg = SylaTec.Properties.Resources.NoRecordToSave;
                    return false;
                }

                // With no field list from the caller, the BankDetail page definition is loaded,
                // supplying captions, the CardNo size and the mandatory flags used below.
                if (lstPageField == null)
                {
                    PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList("BankDetail", false, false);
                }

                foreach (BankDetail objBank in obj.lstBankDetail)
                {
                    // Outside import each row takes the parent employee's code and copies Bank_Id
                    // from the nested bank object; import rows already carry both values.
                    objBank.emp_code = IsImport ? objBank.emp_code : obj.emp_code;
                    objBank.Bank_Id = IsImport ? objBank.Bank_Id : objBank.objBank.Bankid;

                    // The checks form one else-if chain, so a row gets at most one message; a
                    // Bankid of 0 reports "can not blank", and any other failure keeps the text
                    // from Validate.InputInteger.
                    if (!Validate.InputInteger(objBank.objBank.Bankid, ref ErrorMsg, true))
                    {
                        validated = false;
                        ErrorMsg = FieldCaption(lstPageField, "BankId") + (objBank.objBank.Bankid == 0 ? " can not blank" : ErrorMsg);
                    }
                    else if (IsImport && objEmployeeDB.chkDuplicateFieldValue("bankmaster", "Bankid", Convert.ToString(objBank.Bank_Id), 0, "IsRetire"))
                    {
                        // Reached only during import: the row's Bank_Id is looked up in bankmaster
                        // through chkDuplicateFieldValue with the IsRetire column, and a match
                        // rejects the row.
                        validated = false;
                        ErrorMsg = FieldCaption(lstPageField, "BankName") + " is Retired";
                    }
                    else if (!Validate.InputString(Convert.ToString(objBank.CardNo ?? "").Trim(), ref ErrorMsg, false, false, true, Convert.ToInt32(lstPageField?.Where(x => x.FieldName == "CardNo").FirstOrDefault()?.FieldSize)))
                    {
                        // The CardNo length limit is the FieldSize of the CardNo page field; when
                        // that field is absent the null converts to 0.
                        validated = false;
                        ErrorMsg = FieldCaption(lstPageField, "CardNo") + ErrorMsg;
                    }
                    else if (Convert.ToString(objBank.CardNo ?? "").Trim() != string.Empty && !regex.IsMatch(objBank.CardNo))
                    {
                        // The blank test uses the trimmed value but the regex sees the raw CardNo,
                        // so " AB12" passes the first test and is rejected here.
                        validated = false;
                        ErrorMsg = FieldCaption(lstPageField, "CardNo") + " should be alphanumeric";
                    }
                    else if (!Validate.InputString(Convert.ToString(objBank.BenefiName ?? "").Trim(), ref ErrorMsg, false, false, true, 100))
                    {
                        // Beneficiary name, MICR, IFSC and branch use fixed limits of 100, 20, 40
                        // and 40 rather than page field sizes.
                        validated = false;
                        ErrorMsg = FieldCaption(lstPageField, "BenefiName") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(objBank.MICRNo ?? "").Trim(), ref ErrorMsg, false, false, true, 20))
                    {
                        validated = false;
                        ErrorMsg = FieldCaption(lstPageField, "MICRNo") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(objBank.IFSCCode ?? "").Trim(), ref ErrorMsg, false, false, true, 40))
                    {
                        validated = false;
                        ErrorMsg = FieldCaption(lstPageField, "IFSCCode") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(objBank.BranchName ?? "").Trim(), ref ErrorMsg, false, false, true, 40))
                    {
                        validated = false;
                        ErrorMsg = FieldCaption(lstPageField, "BranchName") + ErrorMsg;
                    }
                    else if (!(objBank.transType == "I" || objBank.transType == "R" || objBank.transType == "N"))
                    {
                        // Only the exact strings "I", "R" and "N" pass, so null or lower-case
                        // values fail.
                        validated = false;
                        ErrorMsg = "Transfer Type is required";
                    }
                    else if (!(objBank.AccBaseType == "1" || objBank.AccBaseType == "2" || objBank.AccBaseType == "3" || objBank.AccBaseType == "4" || objBank.AccBaseType == "5"))
                    {
                        // Account base type is kept as a string and must be exactly one of "1" to
                        // "5".
                        validated = false;
                        ErrorMsg = "Account Base Type is required";
                    }
                    if (validated)
                    {
                        // BankName is left out of the generic mandatory pass because the bank id
                        // was already checked above.
                        List<string> lstAlreadyValidated = new List<string>() { "BankName" };
                        List<PageField> lstMendatoryField = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)))?.ToList();
                        if (lstMendatoryField != null)
                        {
                            foreach (PageField objField in lstMendatoryField)
                            {
                                // Each mandatory field is read by reflection from BankDetail; a
                                // field name that is not a property of that type is skipped.
                                Type t = objBank.GetType().GetProperty(objField.FieldName)?.PropertyType;
                                if (t != null)
                                {
                                    object objValue = objBank.GetType().GetProperty(objField.FieldName).GetValue(objBank);
                                    // validated is overwritten per field, and the break right
                                    // after a failure keeps a later field from resetting it to
                                    // true.
                                    validated = Validate.UserDefinedMandatory(objField.FieldCaption, t, objValue, ref ErrorMsg);
                                    if (!validated)
                                        break;
                                }
                            }
                        }
                    }

                    // One invalid row ends validation of the whole list, so ErrorMsg describes
                    // only that row.
                    if (!validated)
                        break;
                }

                return validated;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Validation failed for Bank Detail master.", ex, t, SylaTec.BelvaVik.BelvaVikType.MinorException);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return PageFieldManager.FieldCaption(lstPageField, FieldName, "");
        }

        /// <summary>
        /// Returns the rows from BankDetailDB for one employee, or null after logging if the fetch
        /// throws.
        /// </summary>
        public List<BankDetail> GetList(int emp_code)
        {
            List<BankDetail> lstBankDetail = null;

            try
            {
                lstBankDetail = new List<BankDetail>();
                lstBankDetail = this.objBankDetailDB.GetList(emp_code);

                return lstBankDetail;

            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch bankdetail list.", ex, t, SylaTec.BelvaVik.BelvaVikType.MinorException);
                lstBankDetail = null;
                return null;
            }
        }

        /// <summary>
        /// Returns "" on success, "IFSCChanged" when an import row's IFSC was replaced, a fixed
        /// message for the duplicate code -5, and otherwise ErrorMsg or the generic save error.
        /// </summary>
        public string Save(Employee obj, List<PageField> lstPageField)
        {
            try
            {
                retVal = 0;
                int SrNo = 0;
                bool blnIsFromExcell = false;

                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                string msg = string.Empty;
                string pageName = objUserPageManager.GetPageHeader("empinfo");

                // Flagged rows are deleted in this first pass, before ValidateData runs over the
                // list.
                foreach (BankDetail objBank in obj.lstBankDetail)
                {
                    SrNo = 0;
                    objBank.objEmployee = new Employee();
                    objBank.objEmployee.emp_code = obj.emp_code;
                    SrNo = objBank.SrNo;

                    if (objBank.IsDeleted != 0)
                    {
                        retVal = this.objBankDetailDB.Delete(objBank);
                        // A negative delete result ends the deletion pass, and later steps can
                        // still overwrite retVal.
                        if (retVal < 0)
                            break;

                        if (IsImport)
                        {
                            Employee emp = objEmployeeManager.GetItem(obj.emp_code);
                            obj.emp_name = emp.emp_name;
                            obj.emp_t_code = emp.emp_t_code;
                        }
                        // IsDeleted 1 reads "record deleted"; any other nonzero flag reads "new
                        // record added" when SrNo is 0 and "new record edited" otherwise; the log
                        // code is 3 for deletes, 7 under import, 1 for new and 2 for edits.
                        msg = pageName + " " + (objBank.IsDeleted == 1 ? "record deleted" : SrNo == 0 ? "new record added" : "new record edited") + " for Bank : " + obj.emp_name + ", " + obj.emp_t_code;
                        if (objBank.IsDeleted == 1)
                        {
                            objEmployeeManager.AddLog(3, msg, pageName);
                        }
                        else
                        {
                            objEmployeeManager.AddLog(IsImport ? (byte)7 : (SrNo == 0 ? (byte)1 : (byte)2), msg, pageName);
                        }

                    }
                }
                // Validation covers every row in the list, including those already handled by the
                // deletion pass.
                if (ValidateData(obj, lstPageField))
                {
                    // Stored rows are fetched once so each edited row can be compared with its
                    // saved values when the change log is built.
                    List<BankDetail> lstDetail = GetList(obj.emp_code);
                    BankDetail oldBankDetail = new BankDetail();
                    BankManager objBankManager = new BankManager(objDalriTra);
                    SoldaFen.BLL.EntityConstantManager objEntityConstantManager = new SoldaFen.BLL.EntityConstantManager(objDalriTra);

                    // Account base type constants and the bank list turn stored codes and ids into
                    // readable text for the log.
                    List<SoldaFen.BO.EntityConstant> lstAccBaseType = objEntityConstantManager.GetList(null, "BankDetail", "AccBaseType");
                    List<Bank> lstOFBank = objBankManager.GetList();

                    foreach (BankDetail objBank in obj.lstBankDetail)
                    {
                        SrNo = 0;
                        objBank.objEmployee = new Employee();
                        objBank.objEmployee.emp_code = obj.emp_code;
                        SrNo = objBank.SrNo;
                        // When the chosen bank has ICICIntrTransfer equal to 1, the row's IFSC is
                        // forced to QuameTia.ICICIIFSCIntercode, and blnIsFromExcell records the
                        // change so an import can report it.
                        byte? ICICIntrTransfer = objBankDB.GetItem(objBank.Bank_Id)?.ICICIntrTransfer;
                        int? CheckICICIntrTransfer = ICICIntrTransfer == null ? (int?)null : (int)ICICIntrTransfer;
                        int oneVal = 1;

                        if (CheckICICIntrTransfer == oneVal && objBank.IFSCCode != QuameTia.ICICIIFSCIntercode)
                        {
                            blnIsFromExcell = true;
                            objBank.IFSCCode = QuameTia.ICICIIFSCIntercode;
                        }
                        if (objBank.IsDeleted == 0)
                        {
                            // An edit (SrNo above 0) takes its old values from the stored list,
                            // and an unmatched SrNo gives null, which makes the log skip every
                            // comparison; a new row passes itself as the old row.
                            if (SrNo > 0)
                            {
                                oldBankDetail = lstDetail.Where(a => a.SrNo == SrNo)?.FirstOrDefault();
                            }
                            else
                            {
                                oldBankDetail = objBank;
                            }
                            // A negative save result stops the remaining rows, and retVal keeps
                            // that value for the result checks below.
                            retVal = this.objBankDetailDB.Save(objBank);
                            if (retVal < 0)
                                break;
                            // The log result is not checked, so a logging failure does not change
                            // what Save returns.
                            bool blnIsSaveUserLog = SaveBankDetailUserLog(obj, SrNo, oldBankDetail, objBank, lstAccBaseType, lstOFBank);
                        }
                    }
                }
                if (retVal >= 1)
                {
                    if (IsImport & blnIsFromExcell)
                    {
                        return "IFSCChanged";
                    }
                    return "";
                }
                else if (retVal == -5)
                {
                    // The data layer returns -5 when the base account name already exists.
                    return "Base Account Name Already Exist";
                }
                else if (ErrorMsg == string.Empty)
                    return SylaTec.Properties.Resources.SaveError;
                else
                    return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot save Bank Detail master.", ex, t, SylaTec.BelvaVik.BelvaVikType.MinorException);
                return SylaTec.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Passing null makes ValidateData load the BankDetail page fields itself.
        /// </summary>
        public string Save(Employee obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Wraps one imported row in a new Employee; Bank_Id is copied into objBank.Bankid because
        /// ValidateData checks the nested id.
        /// </summary>
        public string Save(BankDetail obj)
        {
            try
            {
                Employee objEmployee = new Employee();
                objEmployee.emp_code = obj.emp_code;
                obj.objBank.Bankid = obj.Bank_Id;
                objEmployee.lstBankDetail.Add(obj);
                return Save(objEmployee);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot save Bank Detail master via import.", ex, t, SylaTec.BelvaVik.BelvaVikType.MinorException);
                return SylaTec.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Deletes all bank rows for obj.emp_code, not just the given row; a log entry with code 7
        /// is written only when the delete reports rows removed, and "" is returned even when none
        /// were.
        /// </summary>
        public string Delete(BankDetail obj)
        {
            try
            {
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                Employee objEmployee = new Employee();
                retVal = this.objBankDetailDB.Delete(obj.emp_code);
                string msg = string.Empty;
                string pageName = objUserPageManager.GetPageHeader("empinfo");
                if (retVal < 0)
                    return SylaTec.Properties.Resources.DeleteError;
                if (retVal > 0)
                {
                    Employee emp = objEmployeeManager.GetItem(obj.emp_code);
                    msg = pageName + " all records are deleted for bank details while importing : " + emp.emp_name + ", " + emp.emp_t_code;
                    objEmployeeManager.AddLog(7, msg, pageName);
                }
                return "";
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot delete Bank Detail master via import.", ex, t, SylaTec.BelvaVik.BelvaVikType.MinorException);
                return SylaTec.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Passes the check straight to the data layer; an exception is logged and gives false.
        /// </summary>
        public bool ValidateBankDetails(int emp_code, string AccBaseType, int SrNo)
        {
            try
            {
                return objBankDetailDB.ValidateBankDetails(emp_code, AccBaseType, SrNo);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot validate bank details.", ex, t, SylaTec.BelvaVik.BelvaVikType.MinorException);
                return false;
            }
        }
        /// <summary>
        /// Returns the account base constants from the data layer, or null after logging on
        /// failure.
        /// </summary>
        public List<SoldaFen.BO.EntityConstant> GetAccBaseList()
        {
            try
            {
                return objBankDetailDB.GetAccBaseList();
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot get distinct Account Base List", ex, t, SylaTec.BelvaVik.BelvaVikType.MinorException);
                return null;
            }
        }
        /// <summary>
        /// An exception is logged and returns true, so a failed check is treated as a duplicate.
        /// </summary>
        public bool IsDuplicateAccBaseType(int emp_code, int AccBaseType, int SrNo)
        {
            try
            {
                return objBankDetailDB.IsDuplicateAccBaseType(emp_code, AccBaseType, SrNo);

            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot validate CheckAccBaseType.", ex, t, SylaTec.BelvaVik.BelvaVikType.MinorException);
                return true;
            }


        }

        /// <summary>
        /// Builds readable log text for one saved row: for an edit (id above 0) it lists changed
        /// bank name, account base type and number; for a new row (id 0) it lists the row's values;
        /// any exception returns false with nothing logged.
        /// </summary>
        private bool SaveBankDetailUserLog(Employee objEmployee, int id, BankDetail ObjBankDetail_Old, BankDetail objBank, List<SoldaFen.BO.EntityConstant> lstAccBaseType, List<Bank> lstOFBank)
        {
            try
            {
                EmployeeManager objEmpMgr = new EmployeeManager(objDalriTra);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                String msg = string.Empty;
                StringBuilder resultLog = new StringBuilder();
                int Counter = 0;
                String Old_BankName = string.Empty, New_BankName = string.Empty;
                string pageName = objUserPageManager.GetPageHeader("empinfo");
                if (IsImport)
                {
                    Employee emp = objEmpMgr.GetItem(objEmployee.emp_code);
                    objEmployee.emp_name = emp.emp_name;
                    objEmployee.emp_t_code = emp.emp_t_code;
                }
                if (id > 0)
                {
                    // Bank names are compared case-insensitively; under import the names are
                    // resolved from lstOFBank by Bank_Id, otherwise they come from the nested bank
                    // objects.
                    if (ObjBankDetail_Old != null && ObjBankDetail_Old.objBank.BankName.ToLower() != objBank.objBank.BankName.ToLower())
                    {
                        if (IsImport)
                        {
                            Old_BankName = lstOFBank.Where(a => a.Bankid == ObjBankDetail_Old.Bank_Id).Select(a => a.BankName).FirstOrDefault();
                            New_BankName = lstOFBank.Where(a => a.Bankid == objBank.Bank_Id).Select(a => a.BankName).FirstOrDefault();
                        }
                        else
                        {
                            Old_BankName = ObjBankDetail_Old.objBank.BankName;
                            New_BankName = objBank.objBank.BankName;
                        }
                        resultLog.Append("Bank Details Edited For Employee " + objEmployee.emp_name + "," + objEmployee.emp_t_code + "  - Bank Name Change From " + Old_BankName + " To " + New_BankName);
                        Counter++;
                    }
                    if (ObjBankDetail_Old != null && ObjBankDetail_Old.AccBaseType.ToLower() != objBank.AccBaseType.ToLower())
                    {
                        // Codes are mapped from ItemVal to ItemText; a code missing from the list
                        // gives null, which prints as empty text.
                        String oldValueAccTypeBase = lstAccBaseType.Where(a => a.ItemVal == ObjBankDetail_Old.AccBaseType).Select(a => a.ItemText).FirstOrDefault();
                        String newValueAccTypeBase = lstAccBaseType.Where(a => a.ItemVal == objBank.AccBaseType).Select(a => a.ItemText).FirstOrDefault();
                        // Only the bank name part raises Counter, so later parts get " , " after
                        // it or a leading space without it; a change to the number alone logs "
                        // Number Change From A To B".
                        if (Counter > 0)
                        {
                            resultLog.Append(" , ");
                        }
                        else
                        {
                            resultLog.Append(" ");
                        }
                        resultLog.Append("Account Base  Type Change From " + oldValueAccTypeBase + " To " + newValueAccTypeBase);
                    }
                    if (ObjBankDetail_Old != null && ObjBankDetail_Old.CardNo != (objBank.CardNo ?? "").ToString())
                    {
                        if (Counter > 0)
                        {
                            resultLog.Append(" , ");
                        }
                        else
                        {
                            resultLog.Append(" ");
                        }
                        resultLog.Append("Number Change From " + ObjBankDetail_Old.CardNo + " To " + objBank.CardNo);
                    }
                }
                else
                {
                    // For a new row Save passes the same object as old and new, so each equality
                    // holds and bank name, base type and number are all listed.
                    if (ObjBankDetail_Old != null && ObjBankDetail_Old.objBank.BankName.ToLower() == objBank.objBank.BankName.ToLower())
                    {
                        if (IsImport)
                        {
                            Old_BankName = lstOFBank.Where(a => a.Bankid == ObjBankDetail_Old.Bank_Id).Select(a => a.BankName).FirstOrDefault();
                        }
                        else
                        {
                            Old_BankName = ObjBankDetail_Old.objBank.BankName;
                        }
                        resultLog.Append("New Bank Details Added For Employee " + objEmployee.emp_name + "," + objEmployee.emp_t_code + " - Bank Name : " + Old_BankName);
                        Counter++;
                    }
                    if (ObjBankDetail_Old != null && ObjBankDetail_Old.AccBaseType.ToLower() == objBank.AccBaseType.ToLower())
                    {
                        String oldValueAccTypeBase = lstAccBaseType.Where(a => a.ItemVal == ObjBankDetail_Old.AccBaseType).Select(a => a.ItemText).FirstOrDefault();
                        if (Counter > 0)
                        {
                            resultLog.Append(" , ");
                        }
                        else
                        {
                            resultLog.Append(" ");
                        }
                        resultLog.Append("Account Base  Type : " + oldValueAccTypeBase);
                    }
                    if (ObjBankDetail_Old != null && ObjBankDetail_Old.CardNo == (objBank.CardNo ?? "").ToString())
                    {
                        if (Counter > 0)
                        {
                            resultLog.Append(" , ");
                        }
                        else
                        {
                            resultLog.Append(" ");
                        }
                        resultLog.Append("Number : " + ObjBankDetail_Old.CardNo);
                    }
                }
                // Save calls this only for rows with IsDeleted 0, so the delete log below does not
                // run on that path.
                msg = pageName + " " + (objBank.IsDeleted == 1 ? "record deleted" : "") + " for Bank : " + objEmployee.emp_name + ", " + objEmployee.emp_t_code;
                if (objBank.IsDeleted == 1)
                {
                    objEmpMgr.AddLog(3, msg, pageName);
                }
                // Text that is empty or only spaces, such as an edit with no listed change, writes
                // no log entry.
                if (!string.IsNullOrWhiteSpace(resultLog.ToString()))
                {
                    objEmpMgr.AddLog(IsImport ? (byte)7 : (id == 0 ? (byte)1 : (byte)2), resultLog.ToString(), pageName);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }


        }
    }
}
