/*
 * Business-layer service for loan transaction entries: it validates, saves, deletes and fetches
 * rows through LoanTransactionDB and writes a user audit log after each successful save. Save
 * loads page-field captions if none are given, runs ValidateData, reads the stored row, saves, and
 * then calls setLog, which builds a change remark and hands it to AddLog. ValidateData and Save
 * share state through the ErrorMsg and retVal fields: ValidateData writes the first failure into
 * ErrorMsg, and Save returns that text. IsImport is set by the caller before Save; it changes the
 * amount check and the log mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using SpineCommonLib;
using DraroTro.DAL.Loan;
using DraroTro.BO.Loan;
using Resources = SpineCommonLib.Properties.Resources;

using static DraroTro.BO.StrEnum.StringValueAttribute;

namespace DraroTro.BLL.Loan
{
  /// <summary>
  /// One instance is bound to one session object and the company code decrypted from it. Every
  /// public method catches its own exceptions, logs them and returns an error string or null
  /// instead of throwing.
  /// </summary>
  public class LoanTransactionManager
  {
    /// <summary>
    /// Passed to Type.GetType so that exception log entries name this class.
    /// </summary>
    const string MYNAMESPACE = "DraroTro.BLL.LoanTransactionManager";
    public static string MODULENAME = "Loan Transaction Master";
    LoanTransactionDB objLoanTransactionDB = null;
    SoldaFen.DAL.EntityConstantDB objEntityConstantDB = null;
    SoldaFen.BO.DalriTra objDalriTra = null;
    /// <summary>
    /// Holds the message of the last failed validation, and Save returns it as its result.
    /// </summary>
    string ErrorMsg = "";
    /// <summary>
    /// Reset to 0 at the start of each Save, so a skipped save reads as a failure.
    /// </summary>
    int retVal = 0;
    String mCompanyCode = string.Empty;

    /// <summary>
    /// When true, Amt is checked with its third InputDouble flag off, and the audit entry is logged
    /// as Bulk instead of Add or Edit.
    /// </summary>
    public Boolean IsImport = false;
    /// <summary>
    /// Filled by setLog with the audit text, at most 1900 characters.
    /// </summary>
    String remark = string.Empty;

    public LoanTransactionManager( SoldaFen.BO.DalriTra objDalriTra)
    {
      this.objDalriTra = objDalriTra;
      // The session carries the company code in encrypted form. It is decrypted once here and
      // reused by every data-access object this class creates.
      mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
      objLoanTransactionDB = new LoanTransactionDB(mCompanyCode, objDalriTra);
      objEntityConstantDB = new SoldaFen.DAL.EntityConstantDB(mCompanyCode);
    }


    /// <summary>
    /// Returns an empty string on success. Otherwise it returns the validation message, or
    /// Resources.SaveError when no message was set or an exception occurred.
    /// </summary>
    public string Save(LoanTransaction obj, List<SoldaFen.BO.PageField> lstPageField)
    {
      try
      {
        Int32 id = 0;
        LoanTransaction oldLoanTransaction = null;
        retVal = 0;

        // Callers that pass null get the LoanTrans captions plus the emp_t_code caption from the
        // empinfo module, so validation messages can name the fields.
        if (lstPageField == null)
        { 
          SoldaFen.BLL.PageFieldManager objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
          List<string> empInfo = new List<string>() { "emp_t_code" };
          List<string> mod = new List<string>() { "empinfo" };
          List<SoldaFen.BO.PageField> lstEmpPageField = objPageFieldManager.GetList(mod, empInfo,false,false);
          lstPageField = objPageFieldManager.GetList("LoanTrans", false, false);
          lstPageField.AddRange(lstEmpPageField);
        }


        // When validation fails, retVal stays 0 and control falls through to the error branch
        // below.
        if (ValidateData(obj, lstPageField))
        {
          // The stored row is read before the save so setLog can compare old values with new ones.
          oldLoanTransaction = GetItem(obj.SrNo);
          // The SrNo is taken before saving. A value of 0 tells setLog that this is a new record.
          id = obj.SrNo;
          retVal = objLoanTransactionDB.Save(obj);
        }


        // Any positive count from the data layer counts as success. Only then is the audit log
        // written.
        if (retVal >= 1)
        {
          setLog(obj, id, oldLoanTransaction);
          return "";
         
        }
        else
        {
          // ErrorMsg is not cleared at the start of Save. If validation passed but the database
          // save returned 0, any text left from an earlier failed call on this instance is
          // returned.
          if (ErrorMsg == string.Empty)
            return Resources.SaveError;
          else
            return ErrorMsg;
        }

      }
      catch (Exception ex)
      {
        Type CurrentClass = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog("Cannot save Loan Transaction master", ex, CurrentClass, SpineException.SpineExceptionType.BLL_error);
        return Resources.SaveError;

      }
    }
    /// <summary>
    /// Same as Save(obj, null): captions are loaded from the page-field tables.
    /// </summary>
    public string Save(LoanTransaction obj)
    {
      return Save(obj, null);
    }

    /// <summary>
    /// Passes 0 as the second filter argument; Delete passes an employee code in that position
    /// instead. Returns null if an exception occurs.
    /// </summary>
    public List<LoanTransaction> GetList(int Loan_No)
    {
      try
      {
        return objLoanTransactionDB.GetList(Loan_No,0);
      }
      catch (Exception ex)
      {
        Type CurrentClass = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog("Cannot fetch record of Loan Transaction mater list", ex, CurrentClass, SpineException.SpineExceptionType.BLL_error);
        return null;
      }
    }

    /// <summary>
    /// A row cannot be deleted once a salary month at or after its own month has been posted. For
    /// example, if the largest posted loan_mnth_year is 5 and the row's date converts to 3, then 5
    /// &gt;= 3 and DeleteRefError is returned.
    /// </summary>
    public string Delete(LoanTransaction obj)
    {
      string res;
      try
      {
        Int32 lastTrnDate = 0;
        Int32 firstSalDate = 0;
        var LoanTransList  = objLoanTransactionDB.GetList(obj.Loan_No,obj.objEmployee.emp_code);
        // Convert.ToInt32 turns a null result from the null-conditional chain into 0, so a null
        // list counts as having no posted months.
        int count = Convert.ToInt32(LoanTransList?.Where(x =>x.loan_mnth_year!=0)?.ToList()?.Count());
        if(count > 0)
        {
          lastTrnDate = Convert.ToInt32(LoanTransList?.Where(x => x.loan_mnth_year != 0)?.ToList()?.Max(x => x.loan_mnth_year));
          // Looks up the row being deleted in the fetched list. If that row is absent, the
          // exception is caught and DeleteError is returned.
          firstSalDate = SpineStdFunctions.MonthYear(LoanTransList.Where(x => x.SrNo == obj.SrNo).FirstOrDefault().Dt);
        }

        // Counts unposted rows of entry type "G". The count goes to the data layer with the
        // delete.
        int count_SalEntry = Convert.ToInt32(LoanTransList?.Where(x => x.loan_mnth_year == 0 && x.EntryType == "G")?.ToList()?.Count());
        if (count > 0 && lastTrnDate >= firstSalDate)
        {
          res = Resources.DeleteRefError;
        }       
        else
        {
          retVal = objLoanTransactionDB.Delete(obj, count_SalEntry);
          if (retVal >= 1)
          {
            res = "";
          }
          else
          {
            res = Resources.DeleteError;
          }
        }        
      }
      catch (Exception ex)
      {
        Type CurrentClass = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog("Cannot delete Loan Transaction master", ex, CurrentClass, SpineException.SpineExceptionType.BLL_error);
        res = Resources.DeleteError;
      }
      return res;
    }

    /// <summary>
    /// Returns null both when the data layer returns null and when an exception occurs.
    /// </summary>
    public LoanTransaction GetItem(int SrNo)
    {
      try
      {
        return objLoanTransactionDB.GetItem(SrNo);
      }
      catch (Exception ex)
      {
        Type CurrentClass = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog("Cannot fetch record of Loan Transaction master ", ex, CurrentClass, SpineException.SpineExceptionType.BLL_error);
        return null;
      }
    }

    /// <summary>
    /// Chooses which amount field an entry type uses. InterestOnly and PaymentAfterExtension use
    /// ItIntAmt; every other type uses Amt. On an exception it returns an empty string, so neither
    /// amount check in ValidateData matches.
    /// </summary>
    private string FieldNameValidate(LoanTransaction obj)
    {
      try
      {
        if (obj.EntryType != GetStringValue(EntryType.InterestOnly)
          && obj.EntryType != GetStringValue(EntryType.PaymentAfterExtension))
          return "Amt";
        else
          return "ItIntAmt";
      }
      catch (Exception ex)
      {

        Type CurrentClass = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog("Cannot validate amount or int. amount Loan Transaction master", ex, CurrentClass, SpineException.SpineExceptionType.BLL_error);
        return "";
      }

    }

    /// <summary>
    /// Rounds both amounts to 2 decimals in place, attaches the loan master and resolves
    /// EntryTypeName on obj, then runs an else-if chain that stops at the first failure. Checks on
    /// user-defined mandatory fields run only if the whole chain passed.
    /// </summary>
    private Boolean ValidateData(LoanTransaction obj, List<SoldaFen.BO.PageField> lstPageField)
    {
      try
      {
        Boolean RetVal = true;

        //--------Round off the double & decimal value
        obj.Amt = SpineStdFunctions.RoundOff(obj.Amt,2);
        obj.ItIntAmt = SpineStdFunctions.RoundOff(obj.ItIntAmt, 2);

        SoldaFen.BLL.PageFieldManager objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);

        LoanMasterManager objLoanMasterManager = new LoanMasterManager(objDalriTra);

        // The loan master may be null. Only the date check guards against that, and the chain
        // rejects a null master in its last branch.
        LoanMaster objLoanMaster = objLoanMasterManager.GetItem(obj.Loan_No);


        List<SoldaFen.BO.PageField> lstEmpLoanPageField = null;


        // Fetched only so the date_taken caption can appear in the date-order message.
        lstEmpLoanPageField = objPageFieldManager.GetList("emploan", false, false);


        // setLog later reads emp_t_code and loan_no from this attached master.
        obj.objLoanMaster = objLoanMaster;

        SoldaFen.DAL.EntityConstantDB objEntityConstantDB = new SoldaFen.DAL.EntityConstantDB(mCompanyCode);
        var lstEntityConstant = objEntityConstantDB.GetList("LOANTRANS", "ENTRYTYPE");
        obj.EntryTypeName = lstEntityConstant?.Where(x => x.ItemVal == Convert.ToString(obj.EntryType))?.Select(z => z.ItemText)?.FirstOrDefault();


        // default(DateTime) is passed as both bounds to InputDate.
        DateTime d = default(DateTime);
        //Date validation
        if (!Validate.InputDate(obj.Dt, ref ErrorMsg, true, false, d, d))
        {
          RetVal = false;
          ErrorMsg = FieldCaption(lstPageField, "Dt") + " " + ErrorMsg;
        }
        else if (objLoanMaster != null && obj.Dt < objLoanMaster.date_taken)
        {
          RetVal = false;
          ErrorMsg = FieldCaption(lstPageField, "Dt") + " can not be less than "+ FieldCaption(lstEmpLoanPageField, "date_taken");
        }
        //Amt double Validation
        else if (FieldNameValidate(obj) == "Amt" && !Validate.InputDouble(obj.Amt, ref ErrorMsg, !IsImport, true, 0, 9.999999999E+9))
        {
          RetVal = false;
          ErrorMsg = FieldCaption(lstPageField, "Amt") + " " + ErrorMsg;
        }
        //ItIntAmt  double Validation
        else if(FieldNameValidate(obj) == "ItIntAmt" && !Validate.InputDouble(obj.ItIntAmt, ref ErrorMsg,true,true, 0, 9.999999999E+9))
        {
          RetVal = false;
          ErrorMsg = FieldCaption(lstPageField, "ItIntAmt") + " " + ErrorMsg;
        }
        //Amt  or ItIntAmt Validation
        else if (obj.EntryType != GetStringValue(EntryType.InterestOnly)
          && obj.EntryType != GetStringValue(EntryType.PaymentAfterExtension) && obj.ItIntAmt > 0) 
        {
          RetVal = false;
          ErrorMsg = "You can not provide " + FieldCaption(lstPageField, "ItIntAmt") + " with given " + FieldCaption(lstPageField,"EntryType") + " as " + obj.EntryTypeName +", please provide " + FieldCaption(lstPageField,"ItIntAmt") ;
        }
        else if ((obj.EntryType == GetStringValue(EntryType.InterestOnly)
          || obj.EntryType == GetStringValue(EntryType.PaymentAfterExtension)) && obj.Amt > 0)
        {
          RetVal = false;
          ErrorMsg = "You can not provide " + FieldCaption(lstPageField,"Amt")  + " with given " + FieldCaption(lstPageField,"EntryType") + " as " + obj.EntryTypeName  + ", please provide " + FieldCaption(lstPageField,"ItIntAmt");
        }
        //Narration validation
        else if (!Validate.InputString(obj.Narration, ref ErrorMsg, false, true))
        {
          RetVal = false;
          ErrorMsg = FieldCaption(lstPageField, "Narration") + " " + ErrorMsg;
        }
        else if (obj.SrNo == 0 && obj.EntryType == GetStringValue(EntryType.SalaryDeduction))
        {
          RetVal = false;
          ErrorMsg = "You can not Add/Edit data with type Salary Deduction";
        }
        else if (obj.EntryType == GetStringValue(EntryType.SalaryDeduction))
        {
          RetVal = false;
          ErrorMsg = "You can not Edit data with type Salary Deduction " ;
        }
        else if (objLoanMaster == null)
        {
          RetVal = false;
          ErrorMsg = "Invalid "+ FieldCaption(lstPageField, "Loan_No");
        }
       

        if (RetVal)
        {
          // Fields already checked above are left out of the mandatory loop, compared
          // case-insensitively.
          List<string> lstAlreadyValidated = new List<string>() { "Loan_No", "emp_name", "Dt", "Amt", "ItIntAmt", "EntryType", "subtype" };
          List<SoldaFen.BO.PageField> userDefinedFields = lstPageField.Where(a => a.IsMendatory == 1 && 
           !lstAlreadyValidated.Any(b => b.ToLower().Equals(a.FieldName.ToLower()))).ToList();

          if (userDefinedFields != null)
          {
            foreach (SoldaFen.BO.PageField item in userDefinedFields)
            {
              // Mandatory page fields with no matching property on LoanTransaction are skipped
              // through reflection.
              Type UserInputType = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
              if (UserInputType != null)
              {
                Object UserInputData = obj.GetType().GetProperty(item.FieldName).GetValue(obj);
                // The loop stops at the first empty mandatory field, and Validate fills ErrorMsg.
                RetVal = Validate.UserDefinedMandatory(item.FieldCaption, UserInputType, UserInputData, ref ErrorMsg);
                if (RetVal == false)
                  break;
              }
            }
          }


        }



        return RetVal;
      }
      catch (Exception ex)
      {
        Type CurrentClass = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog("Validation failed for Loan Transaction master.", ex, CurrentClass, SpineException.SpineExceptionType.BLL_error);
        ErrorMsg = Resources.ValidateError;
        return false;
      }


    }

    /// <summary>
    /// Matches FieldName exactly and case-sensitively. Returns null when no field matches, and
    /// string concatenation renders that as empty text.
    /// </summary>
    public string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
    {
      return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
    }


    /// <summary>
    /// Writes one user-log row headed with the LoanTrans page header. A mode not listed below
    /// leaves Remarks unset. Returns true only when UserLogManager.Save returns an empty string.
    /// </summary>
    public Boolean AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string pRemark)
    {
      SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
      string strPageHeader = objUserPageDB.GetPageHeader("LoanTrans");
      SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
      objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
      objUserLog.EntryTime = System.DateTime.Now;
      objUserLog.ModuleId = strPageHeader;
      objUserLog.ActionId = Convert.ToByte(pAction);
      if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Bulk)
      {
        objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + pRemark;
      }
      else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
      {
        objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + pRemark;
      }
      else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
      {
        objUserLog.Remarks = objUserLog.ModuleId + " record deleted : " + pRemark;

      }
      else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
      {
        objUserLog.Remarks = objUserLog.ModuleId + " record viewed : " + pRemark;

      }

      SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
      String retVal = objUserLogManager.Save(objUserLog);
      if (retVal == string.Empty) return true;

      return false;
    }

    /// <summary>
    /// Builds the audit remark. A new record (id 0) lists its date, amount and narration. An edit
    /// lists only the fields that changed, comparing against the row read before the save.
    /// </summary>
    void setLog(LoanTransaction newLoanTransaction, int id, LoanTransaction oldLoanTransaction)
    {

      remark = string.Empty;
      string sError = string.Empty;


     var lstEntityConstant = objEntityConstantDB.GetList("LOANTRANS", "ENTRYTYPE");
      newLoanTransaction.EntryTypeName = lstEntityConstant?.Where(x => x.ItemVal ==  Convert.ToString( newLoanTransaction.EntryType)).Select(z => z.ItemText).FirstOrDefault();
      

      if (id == 0)
      {

        sError = " , Date: " + newLoanTransaction.Dt;
        sError = sError + " , Amount: " + newLoanTransaction.Amt;
        // A blank narration is replaced with "blank" on the object itself, not only in the remark.
        newLoanTransaction.Narration = (!string.IsNullOrWhiteSpace(newLoanTransaction.Narration)) ? newLoanTransaction.Narration : "blank";
        sError = sError + " , Narration: " + newLoanTransaction.Narration;
      }
      else
      {

        // oldLoanTransaction comes from the GetItem call made before the save.
        if (oldLoanTransaction.EntryType != newLoanTransaction.EntryType)
        {
          oldLoanTransaction.EntryTypeName = lstEntityConstant?.Where(x => x.ItemVal == Convert.ToString(oldLoanTransaction.EntryType)).Select(z => z.ItemText).FirstOrDefault();
          sError = " , Type Changed From " + oldLoanTransaction.EntryTypeName + " To " + newLoanTransaction.EntryTypeName;
        }
        if (oldLoanTransaction.Dt != newLoanTransaction.Dt)
        {
          sError += " , Date Changed From " + oldLoanTransaction.Dt + " To " + newLoanTransaction.Dt;
        }
        if (oldLoanTransaction.Amt != newLoanTransaction.Amt)
        {
          sError += " , Amount Changed From " + oldLoanTransaction.Amt + " To " + newLoanTransaction.Amt;
        }
        if (oldLoanTransaction.Narration != newLoanTransaction.Narration)
        {
          newLoanTransaction.Narration = (!string.IsNullOrWhiteSpace(newLoanTransaction.Narration)) ? newLoanTransaction.Narration : "blank";
          oldLoanTransaction.Narration = (!string.IsNullOrWhiteSpace(oldLoanTransaction.Narration)) ? oldLoanTransaction.Narration : "blank";
          sError += " , Narration Changed From " + oldLoanTransaction.Narration + " To " + newLoanTransaction.Narration;
        }

      }

      // An edit with no compared field changed writes no log entry.
      if (!string.IsNullOrWhiteSpace(sError))
      {
        remark = string.Format("Employee Code - {0}, Loan No. - {1} and Type - {2}{3}", newLoanTransaction.objLoanMaster.emp_t_code, newLoanTransaction.objLoanMaster.loan_no, newLoanTransaction.EntryTypeName, sError);
        // Text longer than 1900 characters is cut to its first 1900.
        remark = remark.Substring(0, (remark.Length <= 1900) ? remark.Length : 1900);
        int mode = (IsImport) ? (int)SoldaFen.BO.UserLog.UserLogMode.Bulk : ((id == 0) ? (int)SoldaFen.BO.UserLog.UserLogMode.Add : (int)SoldaFen.BO.UserLog.UserLogMode.Edit);

        AddLog((SoldaFen.BO.UserLog.UserLogMode)mode, remark);
      }
    }




  }
}
