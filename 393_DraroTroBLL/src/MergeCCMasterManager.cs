/*
 * Merges one or more records of an HR master (grade, branch, department, division, unit, category,
 * group or designation) into a single target record and logs the change. UpdateCCMaster drives the
 * flow in a fixed order. ValidateData checks the selection; for grades it also compares salary
 * heads, standard reimbursements and loan-type heads. GetMergeCCData then fills the MergeCcMaster
 * with the tables and columns that refer to the master and, when deletion is asked for, the
 * master's own tables. MergeCCMasterDB.UpdateCCMaster applies that, and AddLog records a user-log
 * entry. Errors travel through the ErrorMsg field rather than through helper return values, and
 * the private Get…Tables methods are fixed catalogues rebuilt on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib;
using SpineCommonLib.Util;
using DraroTro.BO;
using DraroTro.DAL;
using System.Data.Common;
using SpineSalary.DAL;
using DraroTro.BO.Salary;

namespace DraroTro.BLL
{
   /// <summary>
   /// Holds the session object, the decrypted company code and the data-access objects, all set
   /// once in the constructor. The ErrorMsg and retVal instance fields are written by validation
   /// and by the database call and read back by UpdateCCMaster, so an instance carries the outcome
   /// of its latest call between those steps.
   /// </summary>
   public class MergeCCMasterManager
    {
       /// <summary>
       /// Only the catch block of UpdateCCMaster reads this text, where it is passed to
       /// Type.GetType to get the type handed to the exception logger.
       /// </summary>
       private const string MYNAMESPACE = "DraroTro.BLL.MergeMasterManager";
       /// <summary>
       /// Session object supplied by the caller; it provides the encrypted CompanyCode, the UserId
       /// written to the log and is handed on to every data-access and log manager object built
       /// here.
       /// </summary>
       private SoldaFen.BO.DalriTra objDalriTra = null;
       /// <summary>
       /// Created in the constructor; UpdateCCMaster sends the filled MergeCcMaster through it, and
       /// the table builders use it for the slab-group lookup and the column-existence queries.
       /// </summary>
       private MergeCCMasterDB objMergeMasterDB = null;
       /// <summary>
       /// Message for the user: ValidateData sets it when a rule fails, and the database call can
       /// set it through its ref parameter. UpdateCCMaster returns it as the error text whenever it
       /// is not empty.
       /// </summary>
       private string ErrorMsg = "";
       /// <summary>
       /// Outcome of the database merge call, read by UpdateCCMaster to choose between the success
       /// path and the error path. ValidateData declares its own local of the same name, so
       /// validation results never land in this field.
       /// </summary>
       private bool retVal = false;
       /// <summary>
       /// Plain company code produced by decrypting the session's CompanyCode; every data-access
       /// object created in this class is constructed with it.
       /// </summary>
       private string mCompanyCode = String.Empty;
       private DraroTro.DAL.Reim.ReimbursementMasterDB objReimbursementMasterDB = null;
       /// <summary>
       /// The decryption must run before the data-access objects are built, because both
       /// constructors take the decrypted code rather than the session's encrypted value.
       /// </summary>
       public MergeCCMasterManager(SoldaFen.BO.DalriTra objDalriTra)
       {
           this.objDalriTra = objDalriTra;
           // Decrypts the session's CompanyCode with a key obtained from
           // GlobalFunctions.getHashKey over a GlobalFunctions constant; the result is stored once
           // and reused for the life of the instance.
           this.mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);

           // The DB object for merges is bound to the decrypted company code, so every query it
           // runs targets that company's data.
           objMergeMasterDB = new MergeCCMasterDB(this.mCompanyCode);
           this.objReimbursementMasterDB = new DraroTro.DAL.Reim.ReimbursementMasterDB(this.mCompanyCode, this.objDalriTra);
       }
        #region Update Data
       /// <summary>
       /// Runs the full merge for the master named by masterName and returns an empty string on
       /// success or a message on failure. obj must carry the source names and ids
       /// (MergableMasters, MergableMasterIds) and the target (MergeMasterName, MergeMasterId).
       /// IsDelMaster decides whether the source rows in the master's own tables are also removed.
       /// Example: merging branches Pune and Nashik into Mumbai with IsDelMaster true validates,
       /// builds the branch table lists, calls the DB layer, and on success logs the merge and
       /// returns "".
       /// </summary>
       public string UpdateCCMaster(string masterName, MergeCcMaster obj,Boolean IsDelMaster)
       {
            
            try 
             {
                 // First of the status messages sent during the run; later steps send further
                 // messages with second arguments of 0.5 and 0.8.
                 Functions.SendMessage("Initializing Process", 0.1, 9);
                
                // Validation comes first so that table lists are built and the database is touched
                // only for a selection that passed every rule; on failure ErrorMsg already holds
                // the reason and both steps inside are skipped.
                if (ValidateData(masterName, obj))
                {
                    // GetMergeCCData fills the table lists, the slab group id and, for
                    // designations, the master table fields on the same object it receives, and
                    // returns that object.
                    obj = GetMergeCCData(masterName, obj, IsDelMaster);
                    // ErrorMsg is passed by reference so the data layer can supply its own failure
                    // text, which the else branch below then returns.
                    retVal = objMergeMasterDB.UpdateCCMaster(masterName,obj, IsDelMaster, ref ErrorMsg);
                    
                }

                // On success the merge is recorded in the user log with action id 2 and module id
                // "MergeCCMaster"; the result of AddLog is not checked, so a failed log write
                // still returns success.
                if (retVal)
                {
                    AddLog(2, ErrorMsg, "MergeCCMaster", obj, masterName);
                    return ""; 
                }
                else
                {
                    // A generic text is returned only when neither validation nor the data layer
                    // left a message in ErrorMsg.
                    if (ErrorMsg == string.Empty)
                        return "Error Occured while update master.";
                    else
                        return ErrorMsg;  
                }

            }
            catch (Exception ex)
            {
                // Any exception in validation, list building, the DB call or logging ends here: it
                // is written through SpineException as a page-specific exception and a fixed text
                // is returned, so no exception reaches the caller.
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot update master.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.PageSpecificException);
                return "Error Occured while update master.";
                
            }

       }
        #endregion

        #region Add Log
       /// <summary>
       /// Writes one user-log entry describing a merge and returns true when UserLogManager.Save
       /// returns an empty string. pAction and ModuleId go straight into the entry; the remark is
       /// built from masterName and obj, and gains a deletion clause when obj has tables to delete.
       /// </summary>
       public bool AddLog(Byte pAction, string msg, string ModuleId, MergeCcMaster obj,string masterName)
       {
           SoldaFen.BO.UserLog objlog = new SoldaFen.BO.UserLog();
           // Convert.ToByte throws OverflowException for a user id outside 0 to 255, and that
           // exception propagates to the caller; inside UpdateCCMaster it is caught by the catch
           // block.
           objlog.UserId = Convert.ToByte(objDalriTra.UserId);
           // The entry time is the server's local clock at the moment of logging, not the moment
           // the merge started.
           objlog.EntryTime = DateTime.Now;
           objlog.ModuleId = ModuleId;
           objlog.ActionId = pAction;
           // The remark lists the source names joined by commas. Example: masterName "Branch",
           // sources Pune and Nashik, target Mumbai gives "Branch  Pune,Nashik is merge with
           // Mumbai" (two spaces after the master name, as written).
           objlog.Remarks = masterName+"  "+String.Join(",", obj.MergableMasters.Keys.ToArray()) + " is merge with " + obj.MergeMasterName;
           // The deletion clause appears only when the delete list has entries, which happens when
           // IsDelMaster was true and masterName was one of the eight names handled by
           // GetMergeCCData. The earlier example then ends with " and Deleted Branch Pune,Nashik."
           if(obj.DeleteTableList!=null && obj.DeleteTableList.Count>0)
           {
               objlog.Remarks = objlog.Remarks + " and Deleted "+ masterName +" "+String.Join(",", obj.MergableMasters.Keys.ToArray())+".";
           }

           // The log manager is built from the same session object, so it works on the same
           // company and user as the merge.
           SoldaFen.BLL.UserLogManager obj1 = new SoldaFen.BLL.UserLogManager(this.objDalriTra);
           // An empty string from Save means the entry was stored; any other text is treated as a
           // failure and turns into false here.
           if (obj1.Save(objlog) == string.Empty)
               return true; 
           else  
               return false;
       }

        #endregion

        #region "Validation"
       /// <summary>
       /// Applies the selection rules in order and stops at the first one that fails, storing its
       /// message in ErrorMsg and returning false. Rules: at least one source, a non-blank target,
       /// the target not among the sources, and for grades the salary-head, reimbursement and
       /// loan-head comparisons. If every rule passes it returns true and leaves ErrorMsg as it
       /// was.
       /// </summary>
       bool ValidateData(string masterName,MergeCcMaster obj)
       {
           // Reports the start of validation before any rule is checked.
           Functions.SendMessage("Process of Validation start", 0.5, 9);
           // Local result that starts true and is set to false by the failing rule; it hides the
           // instance field of the same name.
           bool retVal = true;

           // An empty MergableMasters dictionary means there is nothing to merge, so validation
           // stops at this first rule.
           if (obj.MergableMasters.Keys.Count <= 0)
           {
               ErrorMsg = "Please select Master Name(s) which you want to merge with  selected master";
               retVal = false;

           }
           else if (string.IsNullOrWhiteSpace(obj.MergeMasterName))
           {
               // Reached only when sources exist; a null, empty or whitespace-only target name is
               // rejected here.
               ErrorMsg = "Please select Master Name in which you want to merge masters";
               retVal = false;
           }
           else if (obj.MergableMasters.Keys.Contains(obj.MergeMasterName, StringComparer.CurrentCultureIgnoreCase))
           {
               // Reached when a source name equals the target name ignoring case under the current
               // culture; merging a record into itself is refused. Example: target "Mumbai" with a
               // source "MUMBAI" fails with "To Branch can not be selected in From Branch " for
               // masterName "Branch".
               ErrorMsg="To "+masterName+" can not be selected in From "+masterName+" ";
              retVal = false;
           }
           else if (masterName.ToLower() == "grade")
           {
           // Grade-only checks start here; the test lower-cases masterName, so "Grade" and "GRADE"
           // both take this path. The target grade's salary columns are loaded and projected to
           // col_code, f_slab and loan_part; the null-conditional makes the list null when GetList
           // returns null. Only col_code and loan_part take part in the comparisons below.
           SalaryColumnDB objSalaryColumnDB = new SalaryColumnDB(this.mCompanyCode,objDalriTra);
           var salarycolumns = objSalaryColumnDB.GetList(obj.MergeMasterId)?.Select(a => new { a.col_code, a.f_slab, a.loan_part }).ToList();

           // Loads the target grade's standard reimbursements as a list of salary column codes;
           // like the salary columns, it becomes null when GetList returns null.
           DraroTro.DAL.Reim.StandardReimbursementDB objStdReim = new DraroTro.DAL.Reim.StandardReimbursementDB(this.mCompanyCode,objDalriTra);
           List<string> Grdstdreims = objStdReim.GetList(obj.MergeMasterId)?.Select(a => a.objSalaryColumn.col_code).ToList();

           // Keeps only the target grade's loan-type heads. The double negation means a column
           // stays when loan_part is Loan, LoanManual, Salary, OtherTax or the enum value cast as
           // 1000, or when it is ManualRulebase. Each kept row keeps its col_code and loan_part.
           // The result is null when salarycolumns is null, which the loop relies on.
           var grdslabnloans = salarycolumns == null ? null : (from x in salarycolumns
                                where !(x.loan_part != SalaryColumn.AttachAs.Loan && x.loan_part != SalaryColumn.AttachAs.LoanManual && x.loan_part != SalaryColumn.AttachAs.Salary && x.loan_part != SalaryColumn.AttachAs.OtherTax && (int)x.loan_part != 1000) || x.loan_part == SalaryColumn.AttachAs.ManualRulebase
                                select new { x.col_code, x.loan_part }).ToList();
           // Each source grade is compared with the target in turn. The first grade that fails any
           // comparison sets the message and breaks the loop, so later grades are not checked and
           // the message names only that grade.
           foreach (int gradeId in obj.MergableMasterIds)
           {
               // Check Grade's Columns

               var mergesalarycolumns = objSalaryColumnDB.GetList(gradeId)?.Select(a => new { a.col_code, a.f_slab, a.loan_part }).ToList();
               // Compares the strings "False" and "True", so both flags start false; they become
               // true only in the branches below.
               bool IsSeqEqualGrdColumns = Boolean.FalseString == true.ToString();
               bool IsGrdColumnExist = Boolean.FalseString == true.ToString();
               // With both column lists present, two comparisons run. The first covers every
               // salary head; the second covers only the loan-type heads.
               if ((salarycolumns != null) && mergesalarycolumns != null)
               {
                   // Both sides are reduced to anonymous objects holding col_code and sorted by
                   // it. Anonymous types compare by value, so SequenceEqual is true only when both
                   // grades have the same codes the same number of times. Example: target {BASIC,
                   // HRA, PF} and source {HRA, BASIC} differ in length, so the heads do not match.
                   IsSeqEqualGrdColumns = salarycolumns.Select(a => new { a.col_code }).ToList().OrderBy(a => a.col_code)
                       .SequenceEqual(mergesalarycolumns.Select(a => new { a.col_code }).ToList().OrderBy(b => b.col_code));

                   // Applies the same loan-type filter as the target's list, so both sides are
                   // built by one rule and can be compared pair by pair.
                   var mrggrdslabnloans = (from r in mergesalarycolumns
                                           where !(r.loan_part != SalaryColumn.AttachAs.Loan && (int)r.loan_part != 1000 && r.loan_part != SalaryColumn.AttachAs.LoanManual &&
                                           r.loan_part != SalaryColumn.AttachAs.Salary && r.loan_part != SalaryColumn.AttachAs.OtherTax) || r.loan_part == SalaryColumn.AttachAs.ManualRulebase
                                           select new { r.col_code, r.loan_part }).ToList();

                   // The pairs are compared on both col_code and loan_part, so the same code
                   // attached as Loan on one grade and LoanManual on the other fails.
                   // grdslabnloans is never null inside this branch because salarycolumns is not
                   // null.
                   if (grdslabnloans != null && mrggrdslabnloans != null)
                       IsGrdColumnExist = grdslabnloans.OrderBy(a => a.col_code).SequenceEqual(mrggrdslabnloans.OrderBy(b => b.col_code));
                   else if ((grdslabnloans == null && mrggrdslabnloans == null))
                       IsGrdColumnExist = true;
               }
               else if ((salarycolumns == null && mergesalarycolumns == null))
               {
                   // When neither grade has any salary columns, both comparisons count as
                   // matching. When only one side is null, both flags stay false and the
                   // salary-head message is reported.
                   IsSeqEqualGrdColumns = true;
                   IsGrdColumnExist = true;
               }




                // Loads the source grade's standard reimbursement codes, handled with the same
                // null rules as the target's list.
                List<string> mergedstdreims = objStdReim.GetList(gradeId)?.Select(a => a.objSalaryColumn.col_code).ToList();
               // Sorted code lists must be identical; both lists null counts as a match, and
               // exactly one null leaves this false.
               bool IsGrdStdReimExist = false;
               if (Grdstdreims != null && mergedstdreims != null)
                   IsGrdStdReimExist = Grdstdreims.OrderBy(a => a).SequenceEqual(mergedstdreims.OrderBy(a => a));
               else if (Grdstdreims == null && mergedstdreims == null)
               {
                   IsGrdStdReimExist = true;
               }
               // The three results are checked in a fixed order: salary heads, then
               // reimbursements, then loan heads. When more than one differs, only the first
               // failure's message is reported.
               if (!IsSeqEqualGrdColumns)
               {
                   retVal = false;
                   // The grade's display name is found by searching MergableMasters for the pair
                   // whose value equals the id. If no pair has that value, FirstOrDefault returns
                   // the default pair and its key adds nothing to the message.
                   ErrorMsg = "Salary heads for Grade:-" + obj.MergableMasters.FirstOrDefault(a => a.Value == gradeId).Key + " and  Grade :-" + obj.MergeMasterName + " are not matching";
                   break;
               }
               else if (!IsGrdStdReimExist)
               {
                   retVal = false;
                   // Reached only when the salary heads match but the reimbursement code lists
                   // differ or only one side has a list.
                   ErrorMsg = "Grade should not get merged as Grade:- " + obj.MergableMasters.FirstOrDefault(a => a.Value == gradeId).Key + " does not have reimbursement setup similar as Grade:- " + obj.MergeMasterName + ".";
                   break;

               }
               else if (!IsGrdColumnExist)
               {
                   retVal = false;
                   // Reached only when salary heads and reimbursements both match but the
                   // loan-type pairs differ.
                   ErrorMsg = "Grade should not get merged as Grade:- " + obj.MergableMasters.FirstOrDefault(a => a.Value == gradeId).Key + " does not have same Loan Name/s as Grade:- " + obj.MergeMasterName + ".";
                   break;

               }
           }
           }


           // Sent whether validation passed or failed; it is skipped only if an exception ends the
           // method early.
           Functions.SendMessage("Process of Validation end", 0.8, 9);
           return retVal;
       }

       #endregion

        #region "GetMergeCC"

       /// <summary>
       /// Fills obj for the master named by masterName, matched after lower-casing. Two lists are
       /// set. DeleteTableList holds the master's own tables and their _lang tables; AddLog reports
       /// them as deleted. TableNameList holds the tables and columns that refer to the master,
       /// built by the matching Get…Tables method. For an unrecognised name nothing is set here,
       /// and obj keeps whatever lists it arrived with apart from the delete-list reset at the end.
       /// </summary>
       private MergeCcMaster GetMergeCCData(string masterName, MergeCcMaster obj, bool IsDelMaster)
       {
            // Status message sent before the lists are built; it repeats the 0.8 second argument
            // used at the end of validation.
            Functions.SendMessage("Get table list", 0.8, 9);
            // Collects the delete entries for the chosen master; it is assigned to
            // obj.DeleteTableList at the end of the branch that fills it.
            List<TablesData> TableNameList = new List<TablesData>();
            // Every branch below compares the lower-cased name with a lower-case literal, so
            // callers may pass any casing. ToLower uses the current culture.
            if (masterName.ToLower() == "grade")
            {
                // Grade delete entries name a column but leave DataType unset, unlike the
                // TableNameList entries, which state "int", "string", "money" or "stringId".
                TablesData Dobj = new TablesData
                {
                    TableName = "slab_mast",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "GradeId"
                        }
                    }

                };                
                // Entries are added in the order built here, and the list keeps that order when
                // handed to the data layer.
                TableNameList.Add(Dobj);
                Dobj = new TablesData
                {
                    TableName = "setup",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "GradeId"
                        }
                    }

                };
                TableNameList.Add(Dobj);
                Dobj = new TablesData
                {
                    TableName = "stdreim",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "GradeId"
                        }
                    }

                };
                TableNameList.Add(Dobj);
                Dobj = new TablesData
                {
                    TableName = "col_mast",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "GradeId"
                        }
                    }

                };
                TableNameList.Add(Dobj);
                Dobj = new TablesData
                {
                    TableName = "leave_info",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "GradeId"
                        }
                    }

                };
                TableNameList.Add(Dobj);
                Dobj = new TablesData
                {
                    TableName = "Leave_Info_Extn",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "GradeId"
                        }
                    }

                };
                TableNameList.Add(Dobj);
                Dobj = new TablesData
                {
                    TableName = "slabgroupmaster",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            // slabgroupmaster stores grades in a column named GradeIds and is
                            // marked "stringId", a DataType distinct from plain "string". The same
                            // table and column also head the grade TableNameList.
                            ColumnsName = "GradeIds",
                            DataType="stringId"
                        }
                    }

                };
                TableNameList.Add(Dobj);
                Dobj = new TablesData
                {
                    TableName = "empgrade_lang",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            // The grade language table is addressed by a text column named grade
                            // rather than an id column, so it is marked "string".
                            ColumnsName = "grade",
                            DataType="string"
                        }
                    }

                };
                TableNameList.Add(Dobj);
                Dobj = new TablesData
                {
                    TableName = "empgrade",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            // empgrade is added last in the grade delete list, after the grade's
                            // _lang table and the other grade-keyed tables.
                            ColumnsName = "GradeId"
                        }
                    }

                };
                TableNameList.Add(Dobj);

                // The slab group lookup receives the source ids joined by commas. Example: ids 4
                // and 7 are sent as "4,7". The result is stored on obj for the data layer.
                obj.SlabGroupId = objMergeMasterDB.GetSlabGroupId(String.Join(",",obj.MergableMasterIds));
                obj.DeleteTableList = TableNameList;
                // The grade TableNameList comes from GetGradeMastTables, which lists tables that
                // hold grade ids or grade codes.
                obj.TableNameList = this.GetGradeMastTables();

            }                
            else if(masterName.ToLower()=="branch")
            {
                // For branches, as for every master below, the delete list has two entries: the
                // _lang table first, then the base table.
                TablesData Dobj = new TablesData
                {
                    TableName = "empbranch_lang",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "BranchId"
                        }
                    }

                };
                TableNameList.Add(Dobj);

                Dobj = new TablesData
                {
                    TableName = "empbranch",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "BranchId"
                        }
                    }

                };
                TableNameList.Add(Dobj);
                // The branch delete list replaces whatever DeleteTableList obj arrived with; it is
                // cleared again at the end if IsDelMaster is false.
                obj.DeleteTableList = TableNameList;
                obj.TableNameList =this.GetBranchTableList();

            }
            else if (masterName.ToLower() == "department")
            {
                // Department delete entries are keyed by DeptId in both the language and base
                // tables.
                TablesData Dobj = new TablesData
                {
                    TableName = "empdept_lang",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "DeptId"
                        }
                    }

                };
                TableNameList.Add(Dobj);

                Dobj = new TablesData
                {
                    TableName = "empdept",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "DeptId"
                        }
                    }
                };
               TableNameList.Add(Dobj);

                obj.DeleteTableList = TableNameList;
                // Department references come from GetDepartmentList.
                obj.TableNameList = this.GetDepartmentList();

            }
            else if (masterName.ToLower() == "division")
            {
                // Division tables use the DivisionMaster naming and are keyed by DivisionId.
                TablesData Dobj = new TablesData
                {
                    TableName = "DivisionMaster_lang",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "DivisionId"
                        }
                    }

                };
                TableNameList.Add(Dobj);

                Dobj = new TablesData
                {
                    TableName = "DivisionMaster",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "DivisionId"
                        }
                    }
                };
               TableNameList.Add(Dobj);

               obj.DeleteTableList = TableNameList;
               // Division references come from GetDivisionMast.
               obj.TableNameList = this.GetDivisionMast();
            }
            else if (masterName.ToLower() == "unit")
            { 
                // Unit tables are keyed by a column spelled UnitID.
                TablesData Dobj = new TablesData
                {
                    TableName = "EmpUnit_lang",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "UnitID"
                        }
                    }

                };
                TableNameList.Add(Dobj);

                Dobj = new TablesData
                {
                    TableName = "EmpUnit",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "UnitID"
                        }
                    }
                };
               TableNameList.Add(Dobj);
               obj.DeleteTableList = TableNameList;
               // Unit references come from GetUnitMastTables.
               obj.TableNameList = this.GetUnitMastTables();
            }
            else if (masterName.ToLower() == "category")
            {
                // Category tables are keyed by CategoryID.
                TablesData Dobj = new TablesData
                {
                    TableName = "EmpCategory_lang",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "CategoryID"
                        }
                    }

                };
                TableNameList.Add(Dobj);

                Dobj = new TablesData
                {
                    TableName = "EmpCategory",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "CategoryID"
                        }
                    }
                };
               TableNameList.Add(Dobj);
               obj.DeleteTableList = TableNameList;
               // Category references come from GetCategoryMastTables.
               obj.TableNameList = GetCategoryMastTables();
            }
            else if (masterName.ToLower() == "group")
            { 
                // Group tables are keyed by GroupID.
                TablesData Dobj = new TablesData
                {
                    TableName = "EmpGroup_lang",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "GroupID"
                        }
                    }

                };
                TableNameList.Add(Dobj);

                Dobj = new TablesData
                {
                    TableName = "EmpGroup",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "GroupID"
                        }
                    }
                };
               TableNameList.Add(Dobj);
               obj.DeleteTableList = TableNameList;
               // Group references come from GetGroupMastTables, the only builder that queries the
               // database to decide which tables to include.
               obj.TableNameList = GetGroupMastTables();
            }
            else if (masterName.ToLower() == "designation")
            {
                // Designation tables are keyed by DesigId in DesigMaster and its _lang table.
                TablesData Dobj = new TablesData
                {
                    TableName = "DesigMaster_lang",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "DesigId"
                        }
                    }

                };
                TableNameList.Add(Dobj);

                Dobj = new TablesData
                {
                    TableName = "DesigMaster",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "DesigId"
                        }
                    }
                };
                TableNameList.Add(Dobj);
                obj.DeleteTableList = TableNameList;
                // Designation is the only master for which MasterTableName and MasterTableColumn
                // are set; for every other master they are left as obj had them.
                obj.MasterTableName = "DesigMaster";
                obj.MasterTableColumn = "DesigId";
                obj.TableNameList = GetDesignationList();
            }
            // Without deletion the delete list becomes a new empty list instead of null. AddLog
            // then sees a count of zero and leaves out the deletion clause, and the data layer
            // receives an empty list.
            if (!IsDelMaster)
            {
                obj.DeleteTableList = new List<BO.TablesData>();
            }

           // The same instance passed in is returned, now carrying the table lists; the caller
           // reassigns it only for clarity of flow.
           return obj;
       }
       /// <summary>
       /// Catalogue of branch references: each entry pairs a table with its columns. Most tables
       /// list both an int BranchId and a string branch code so both forms are updated; a few list
       /// only one of them. Unlike the other catalogues, this one has no try block, so an exception
       /// here reaches UpdateCCMaster's catch.
       /// </summary>
       private List<TablesData> GetBranchTableList()
        {
            List<TablesData> TableNameList = new List<TablesData>();
             // empinfo carries the branch twice, as BranchId and as br_code text; listing both
             // keeps id and code consistent after a merge.
             TablesData obj = new TablesData
            {
                TableName = "empinfo",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
             // emptransfer is listed through its previous-branch columns, PrevBranchId and
             // PrevBranch; the current-branch columns appear in a separate EmpTransfer entry near
             // the end of this list.
             obj = new TablesData
            {
                TableName = "emptransfer",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "PrevBranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "PrevBranch",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            // recruitment holds the branch only as a name in br_name, so this entry has a single
            // string column and no id column.
            obj = new TablesData
            {
                TableName = "recruitment",
                Columns = new List<ColumnsData>
                {

                    new ColumnsData
                    {
                        ColumnsName = "br_name",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            // slab_mast uses the column name branch, not br_code, for the branch text; column
            // names differ per table and must be written as each table defines them.
            obj = new TablesData
            {
                TableName = "slab_mast",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "branch",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            // VouchEntry, like most tables in this list, carries BranchId with br_code.
            obj = new TablesData
            {
                TableName = "VouchEntry",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "atten",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            // suplimen follows the same id-plus-code pattern; these pairs are what the data layer
            // receives for every table that stores both forms.
            obj = new TablesData
            {
                TableName = "suplimen",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            // Pay history keeps the branch as both id and code, so history rows follow the merged
            // branch as well.
            obj = new TablesData
            {
                TableName = "EmpPayHis",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "Atten_Basket",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "DailyAtten",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "DailyAttenHis",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            // EmpinfoReq lists only BranchId, so only the numeric reference is named for this
            // table.
            obj = new TablesData
            {
                TableName = "EmpinfoReq",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "emppayhisarrears",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            // esicchallan names its text column branch, like slab_mast and slab_mastTemp.
            obj = new TablesData
            {
                TableName = "esicchallan",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "branch",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "MonthlyAtten",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "atten",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            // slab_mastTemp mirrors slab_mast, including the branch text column name.
            obj = new TablesData
            {
                TableName = "slab_mastTemp",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "branch",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "Arrears_Basket",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "atten_break",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "Budget",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "CanEmpInfo",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "CompPolicyDocs",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            // The pay tables emppay, emppay_log and emppay_proposed each carry BranchId with
            // br_code.
            obj = new TablesData
            {
                TableName = "emppay",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "emppay_log",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "emppay_proposed",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "EmpRecrBudget",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            // Emppay_Matrix lists only an id column, spelled branchid in lower case; the name is
            // passed exactly as written.
            obj = new TablesData
            {
                TableName = "Emppay_Matrix",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "branchid",
                        DataType="int"
                    }
                 

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "MonthlyAtten",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "TempDailyAtten",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            obj = new TablesData
            {
                TableName = "VacancyMaster",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "br_code",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            // EmpTransfer's current-branch columns BranchId and branch complete the earlier
            // emptransfer entry for previous branches.
            obj = new TablesData
            {
                TableName = "EmpTransfer",
                Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "BranchId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "branch",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);
            // SignatureMaster is listed only by a text column named branch.
            obj = new TablesData
            {
                TableName = "SignatureMaster",
                Columns = new List<ColumnsData>
                {
                   
                    new ColumnsData
                    {
                        ColumnsName = "branch",
                        DataType="string"
                    }

                }

            };
            TableNameList.Add(obj);

           // The list is returned in the order built and becomes obj.TableNameList for branch
           // merges.
           return TableNameList;
        }
       /// <summary>
       /// Catalogue of department references. Most tables pair an int DeptId with a dept text
       /// column; a few name only one column. The whole build sits in a try block.
       /// </summary>
       private List<TablesData> GetDepartmentList()
        {
            List<TablesData> TableNameList = new List<TablesData>();
            try
            {
                // empinfo holds the department as DeptId and as dept text.
                TablesData obj = new TablesData
                {
                    TableName = "empinfo",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                // depttrf appears twice: this entry carries the current DeptId and dept, and the
                // next carries PrevDeptId and PrevDept, so each pair is a separate entry for the
                // same table.
                obj = new TablesData
                {
                    TableName = "depttrf",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "depttrf",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "PrevDeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "PrevDept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                // recruitment stores the department only as text in dep_name.
                obj = new TablesData
                {
                    TableName = "recruitment",
                    Columns = new List<ColumnsData>
                {

                    new ColumnsData
                    {
                        ColumnsName = "dep_name",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "atten",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "suplimen",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpPayHis",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                // In the emppay, emppay_log and emppay_proposed entries the dept column is marked
                // "money" rather than "string"; the DataType strings are passed on as written.
                obj = new TablesData
                {
                    TableName = "emppay",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="money"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "emppay_log",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="money"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "emppay_proposed",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="money"
                    }

                }

                };
                TableNameList.Add(obj);
                // AppraisalSubmit is referenced only through a text column named dept_new.
                obj = new TablesData
                {
                    TableName = "AppraisalSubmit",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "dept_new",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Arrears_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Atten_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "atten_break",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Budget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "CanEmpInfo",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "CompPolicyDocs",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "DailyAtten",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "DailyAttenHis",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                // DeptSummary carries the same id-and-text pair as the transactional tables.
                obj = new TablesData
                {
                    TableName = "DeptSummary",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                // EmpinfoReq is named only by DeptId, as in the branch catalogue.
                obj = new TablesData
                {
                    TableName = "EmpinfoReq",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                // Emppay_Matrix uses the spelling deptId and lists only the id column.
                obj = new TablesData
                {
                    TableName = "Emppay_Matrix",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "deptId",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpPayHisArrears",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpRecrBudget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "MonthlyAtten",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "TempDailyAtten",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "VacancyMaster",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                // VouchEntry closes the department list; its closing brace sits directly on the
                // object, but the entry has the same shape as the others.
                obj = new TablesData
                {
                    TableName = "VouchEntry",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DeptId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "dept",
                        DataType="string"
                    }

                }
                };
                TableNameList.Add(obj);
            }
            catch (Exception ex)
            {

            }
            // Whatever was added is returned as obj.TableNameList for department merges.
            return TableNameList;
        }
       /// <summary>
       /// Catalogue of designation references. Most entries list a single column, usually an int id
       /// named DesigId or desigid, and a few use a text column. The build sits in a try block.
       /// </summary>
       private List<TablesData> GetDesignationList()
        {
            List<TablesData> TableNameList = new List<TablesData>();
            try
            {
                // Appraisal is referenced through DesigId only.
                TablesData obj = new TablesData
                {
                    TableName = "Appraisal",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DesigId",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                 // AppraisalSubmit uses the column DesigId_New, the same _New naming pattern as
                 // the division, unit, category and group catalogues.
                 obj = new TablesData
                {
                    TableName = "AppraisalSubmit",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DesigId_New",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Arrears_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "atten",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Atten_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Budget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                // CandidateExpMaster stores the designation as a name, so its only column is the
                // string DesigName.
                obj = new TablesData
                {
                    TableName = "CandidateExpMaster",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DesigName",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "CanEmpInfo",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                // CompPolicyDocs marks desigid as "string", unlike the int desigid columns around
                // it; the division, unit, category and group catalogues mark the same table the
                // same way.
                obj = new TablesData
                {
                    TableName = "CompPolicyDocs",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "DesigJobDesc",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "DesigTrf",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DesigID",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "PrevDesigID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "DesigTrf",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DesigID",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "PrevDesigID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                // empinfo holds the designation as DesigId and as desig text.
                obj = new TablesData
                {
                    TableName = "empinfo",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DesigId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "desig",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpinfoReq",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DesigId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                // In the three emppay tables DesigId is marked "money"; the DataType strings are
                // passed on unchanged.
                obj = new TablesData
                {
                    TableName = "emppay",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DesigId",
                        DataType="money"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "emppay_log",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DesigId",
                        DataType="money"
                    }

                }
                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "emppay_proposed",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DesigId",
                        DataType="money"
                    }

                }
                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Emppay_Matrix",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                 obj = new TablesData
                {
                    TableName = "EmpPayHis",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpPayHisArrears",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpRecrBudget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                // InterviewRoundMaster and the following recruitment and expense tables carry only
                // desigid.
                obj = new TablesData
                {
                    TableName = "InterviewRoundMaster",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "NewJoinee_RewardsDetails",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "OthExpenseAssign",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "suplimen",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }
                };
                TableNameList.Add(obj);
                TableNameList.Add(obj);
                 obj = new TablesData
                {
                    TableName = "VacancyMaster",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                // VacancyMaster is named by desigid alone here, unlike the branch and grade
                // catalogues, which pair the id with a code.
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "VouchEntry",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "desigid",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "DesigTrf",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "PrevDesigID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "DesigTrf",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DesigID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
            }
            catch (Exception ex)
            {

            }
            // The list becomes obj.TableNameList for designation merges.
            return TableNameList;
        }
       /// <summary>
       /// Catalogue of division references; nearly every entry names a single divisionId column,
       /// and DivisionTrf is the exception with two.
       /// </summary>
       private List<TablesData> GetDivisionMast()
        {
            List<TablesData> TableNameList = new List<TablesData>();
            try
            {
                // AppraisalSubmit is addressed through DivisionId_New, following the _New pattern
                // of the other catalogues.
                TablesData obj = new TablesData
                {
                    TableName = "AppraisalSubmit",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "DivisionId_New",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Arrears_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                 obj = new TablesData
                {
                    TableName = "atten",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Atten_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "atten_break",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Budget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                // CompPolicyDocs marks divisionId as "string".
                obj = new TablesData
                {
                    TableName = "CompPolicyDocs",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="string"
                    }
                }

                };
                TableNameList.Add(obj);
                // DivisionSummary keeps division ids like the transactional tables and is listed
                // the same way.
                obj = new TablesData
                {
                    TableName = "DivisionSummary",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "empinfo",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpinfoReq",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Emppay_Matrix",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                // The emppay tables mark divisionId as "money"; DataType strings are passed on
                // unchanged.
                obj = new TablesData
                {
                    TableName = "emppay",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="money"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "emppay_log",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="money"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "emppay_proposed",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="money"
                    }
                }
                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpPayHis",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpPayHisArrears",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpRecrBudget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "suplimen",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }
                };
                TableNameList.Add(obj);
                 obj = new TablesData
                {
                    TableName = "VacancyMaster",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                // NewJoinee_RewardsDetails marks divisionId as "string", like CompPolicyDocs.
                obj = new TablesData
                {
                    TableName = "NewJoinee_RewardsDetails",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="string"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "VouchEntry",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                // DivisionTrf is one entry holding both divisionId and PrevDivisionID, whereas the
                // unit, category and group transfer tables split their current and previous
                // columns into two entries.
                obj = new TablesData
                {
                    TableName = "DivisionTrf",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "divisionId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "PrevDivisionID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
            }
            catch (Exception ex)
            {

            }
            // The list becomes obj.TableNameList for division merges.
            return TableNameList;
        }
       /// <summary>
       /// Catalogue of unit references; most entries name a single UnitID column.
       /// </summary>
       private List<TablesData> GetUnitMastTables()
        {
            List<TablesData> TableNameList = new List<TablesData>();
            try
            {
                // AppraisalSubmit is addressed through UnitId_New.
                TablesData obj = new TablesData
                {
                    TableName = "AppraisalSubmit",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitId_New",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Arrears_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "atten",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Atten_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Budget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                // CompPolicyDocs marks UnitID as "string", as it does for the other masters.
                obj = new TablesData
                {
                    TableName = "CompPolicyDocs",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="string"
                    }
                }

                };
                TableNameList.Add(obj);
                // empinfo carries the unit as UnitID only, with no text column.
                obj = new TablesData
                {
                    TableName = "empinfo",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "empinfo",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }
                }   };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpinfoReq",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Emppay_Matrix",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                // The emppay tables mark UnitID as "money"; the DataType strings are passed on
                // unchanged.
                obj = new TablesData
                {
                    TableName = "emppay",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="money"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "emppay_log",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="money"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "emppay_proposed",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="money"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpPayHis",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpPayHisArrears",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpRecrBudget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                // NewJoinee_RewardsDetails marks UnitID as "string".
                obj = new TablesData
                {
                    TableName = "NewJoinee_RewardsDetails",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                // OthExpenseAssign is referenced through a text column named Unit, the only unit
                // entry without an id column.
                obj = new TablesData
                {
                    TableName = "OthExpenseAssign",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "Unit",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "suplimen",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                // UnitSummary is listed by UnitID like the transactional tables.
                obj = new TablesData
                {
                    TableName = "UnitSummary",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "VacancyMaster",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }
                }};
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "VouchEntry",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                // UnitTrf appears as two entries, first PrevUnitID and then UnitID, so previous
                // and current unit columns are separate entries for one table.
                obj = new TablesData
                {
                    TableName = "UnitTrf",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "PrevUnitID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "UnitTrf",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "UnitID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
            }
            catch (Exception ex)
            {

            }
            // The list becomes obj.TableNameList for unit merges.
            return TableNameList;
        }
       /// <summary>
       /// Catalogue of category references; most entries name a single CategoryID column.
       /// </summary>
       private List<TablesData> GetCategoryMastTables()
        {
            List<TablesData> TableNameList = new List<TablesData>();
            try
            {
                // AppraisalSubmit is addressed through CategoryId_New.
                TablesData obj = new TablesData
                {
                    TableName = "AppraisalSubmit",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryId_New",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj= new TablesData
                {
                    TableName = "Arrears_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                 obj = new TablesData
                {
                    TableName = "atten",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Atten_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Budget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                // CategorySummary is listed by CategoryID.
                obj = new TablesData
                {
                    TableName = "CategorySummary",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "empinfo",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpinfoReq",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                // In this catalogue the emppay tables mark CategoryID as "int", unlike the
                // department, designation, division, unit and group catalogues.
                obj = new TablesData
                {
                    TableName = "emppay",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "emppay_log",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Emppay_Matrix",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "emppay_proposed",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpPayHis",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpPayHisArrears",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpRecrBudget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "suplimen",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "VacancyMaster",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }};
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "VouchEntry",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                // CompPolicyDocs and NewJoinee_RewardsDetails use the spelling CategoryId and mark
                // it "string".
                obj = new TablesData
                {
                    TableName = "CompPolicyDocs",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryId",
                        DataType="string"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "NewJoinee_RewardsDetails",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryId",
                        DataType="string"
                    }
                }

                };
                TableNameList.Add(obj);
                // LetterInfo is referenced through a text column named Category, the only category
                // entry without an id column.
                obj = new TablesData
                {
                    TableName = "LetterInfo",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "Category",
                        DataType="string"
                    }
                }

                };
                TableNameList.Add(obj);
                // CategoryTrf is split into two entries, CategoryID here and PrevCategoryID next.
                obj = new TablesData
                {
                    TableName = "CategoryTrf",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "CategoryID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "CategoryTrf",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "PrevCategoryID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
            }
            catch (Exception ex)
            {

            }
            // The list becomes obj.TableNameList for category merges.
            return TableNameList;
        }
       /// <summary>
       /// Catalogue of group references; most entries name a single GroupID column. Two
       /// travel-expense tables are added only when a database check finds their group column, so
       /// the result can differ between companies.
       /// </summary>
       private List<TablesData> GetGroupMastTables()
        {
            List<TablesData> TableNameList = new List<TablesData>();
            try
            {
                // AppraisalSubmit is addressed through GroupId_New.
                TablesData obj = new TablesData
                {
                    TableName = "AppraisalSubmit",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupId_New",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Arrears_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "atten",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Atten_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }
                }
                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Budget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "empinfo",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpinfoReq",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Emppay_Matrix",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpPayHis",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpPayHisArrears",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "EmpRecrBudget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                // GroupSummary is listed by GroupID.
                obj = new TablesData
                {
                    TableName = "GroupSummary",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                // Queries the SQL Server catalogue for a column named Groupid on
                // dbo.MobTravelExpenseTrans. Object_ID yields NULL for a missing table, so the
                // query then finds no row, and the table is added only when the column exists.
                if (objMergeMasterDB.IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'Groupid' AND Object_ID = Object_ID('dbo.MobTravelExpenseTrans')", null))
                    TableNameList.Add(new TablesData() { TableName = "MobTravelExpenseTrans", Columns = new List<ColumnsData> { new ColumnsData() { ColumnsName = "GroupID", DataType = "int" } } });
                obj = new TablesData
                {
                    TableName = "suplimen",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }
               
                }

                };
                TableNameList.Add(obj);
                // The same check runs for dbo.TravelExpenseTrans, again adding the table only when
                // the column is present.
                if (objMergeMasterDB.IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'Groupid' AND Object_ID = Object_ID('dbo.TravelExpenseTrans')", null))
                    TableNameList.Add(new TablesData() { TableName = "TravelExpenseTrans", Columns = new List<ColumnsData> { new ColumnsData() { ColumnsName = "GroupID", DataType = "int" } } });
                // TravelExpenseMast is added without a column check, unlike the two Trans tables.
                obj = new TablesData
                {
                    TableName = "TravelExpenseMast",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "VacancyMaster",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "VouchEntry",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }
                }

                };
                TableNameList.Add(obj);
                // CompPolicyDocs and NewJoinee_RewardsDetails mark GroupID as "string".
                obj = new TablesData
                {
                    TableName = "CompPolicyDocs",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="string"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "NewJoinee_RewardsDetails",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="string"
                    }
                }

                };
                TableNameList.Add(obj);
                // The emppay tables mark GroupID as "money"; the DataType strings are passed on
                // unchanged.
                obj = new TablesData
                {
                    TableName = "emppay",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="money"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "emppay_log",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="money"
                    }
                }
                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "emppay_proposed",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="money"
                    }
                }

                };
                TableNameList.Add(obj);
                // GroupTrf is split into two entries, GroupID here and PrevGroupID next.
                obj = new TablesData
                {
                    TableName = "GroupTrf",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GroupID",
                        DataType="int"
                    }

                }
                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "GroupTrf",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "PrevGroupID",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
            }
            catch (Exception ex)
            {

            }
            // The list becomes obj.TableNameList for group merges.
            return TableNameList;
        }
       /// <summary>
       /// Catalogue of grade references. Most entries pair an int GradeId with a gr_code text
       /// column. A few use other names: Grade in IncremMaster, new_/old_ columns in promot,
       /// gr_name in recruitment and gr_code_new in AppraisalSubmit. The build sits in a try block.
       /// </summary>
       private List<TablesData> GetGradeMastTables()
       {
           List<TablesData> TableNameList = new List<TablesData>();
           try
           {
               // slabgroupmaster comes first, with its GradeIds column marked "stringId"; the same
               // table also appears in the grade delete list.
               TablesData obj = new TablesData
               {
                   TableName = "slabgroupmaster",
                   Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeIds",
                        DataType="stringId"
                    }
                }
               };
                TableNameList.Add(obj);
                 // AppraisalSubmit is referenced by grade code text in gr_code_new, not by an id.
                 obj = new TablesData
                {
                    TableName = "AppraisalSubmit",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "gr_code_new",
                        DataType="string"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Arrears_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "atten",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }
                }

                };
                TableNameList.Add(obj);
                 obj = new TablesData
                {
                    TableName = "Atten_Basket",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "atten_break",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }
                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Budget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "CanEmpInfo",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                // CanEmpPay appears only in this catalogue; it carries GradeId with gr_code like
                // empinfo and CanEmpInfo.
                obj = new TablesData
                {
                    TableName = "CanEmpPay",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "CompPolicyDocs",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "DailyAtten",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "GradeId",
                            DataType="int"
                        },
                        new ColumnsData
                        {
                            ColumnsName = "gr_code",
                            DataType="string"
                        }

                    }

                };
                TableNameList.Add(obj);
                 obj = new TablesData
                {
                    TableName = "DailyAttenHis",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "GradeId",
                            DataType="int"
                        },
                        new ColumnsData
                        {
                            ColumnsName = "gr_code",
                            DataType="string"
                        }

                    }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "empinfo",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "GradeId",
                            DataType="int"
                        },
                        new ColumnsData
                        {
                            ColumnsName = "gr_code",
                            DataType="string"
                        }

                    }

                };
                TableNameList.Add(obj);
                // EmpinfoReq names only GradeId, matching its entries in the other catalogues.
                obj = new TablesData
                {
                    TableName = "EmpinfoReq",
                    Columns = new List<ColumnsData>
                    {
                        new ColumnsData
                        {
                            ColumnsName = "GradeId",
                            DataType="int"
                        }

                    }

                };
                TableNameList.Add(obj);

                // Loan and offer tables (emploan, empoff, loan_bal) carry the grade as id and
                // code, so loan rows follow the merged grade.
                obj = new TablesData
                {
                    TableName = "emploan",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "empoff",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                 obj = new TablesData
                {
                    TableName = "emppay",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               obj = new TablesData
                {
                    TableName = "emppay_log",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               obj = new TablesData
                {
                    TableName = "emppay_proposed",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               obj = new TablesData
                {
                    TableName = "EmpPayHis",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               obj = new TablesData
                {
                    TableName = "EmpPayHisArrears",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               obj = new TablesData
                {
                    TableName = "EmpRecrBudget",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               obj = new TablesData
                {
                    TableName = "GradeSummary",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               // IncremMaster names its text column Grade rather than gr_code.
               obj = new TablesData
                {
                    TableName = "IncremMaster",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "Grade",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               obj = new TablesData
                {
                    TableName = "LeaveAppRule",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               obj = new TablesData
                {
                    TableName = "loan_bal",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               obj = new TablesData
                {
                    TableName = "MonthlyAtten",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               obj = new TablesData
                {
                    TableName = "perk_mast",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               // promot has two entries: the promoted-to columns new_GradeId and new_grade here,
               // and the promoted-from columns old_GradeId and old_grade next.
               obj = new TablesData
                {
                    TableName = "promot",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "new_GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "new_grade",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               obj = new TablesData
                {
                    TableName = "promot",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "old_GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "old_grade",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               // recruitment holds the grade only as a name in gr_name.
               obj = new TablesData
                {
                    TableName = "recruitment",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "gr_name",
                        DataType="string"
                    }

                }

                };
               TableNameList.Add(obj);
               // reim_mas carries GradeId and gr_code, so reimbursement masters follow the merged
               // grade.
               obj = new TablesData
                {
                    TableName = "reim_mas",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "SemiCol_Mast",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "Slab_MastTemp",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "suplimen",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "VouchEntry",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "VacancyMaster",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                obj = new TablesData
                {
                    TableName = "TempDailyAtten",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    },
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                // TaxProjection is named only by GradeId.
                obj = new TablesData
                {
                    TableName = "TaxProjection",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    }

                }

                };
                TableNameList.Add(obj);
                // emppay_log_data is named only by gr_code text.
                obj = new TablesData
                {
                    TableName = "emppay_log_data",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "gr_code",
                        DataType="string"
                    }

                }

                };
                TableNameList.Add(obj);
                // Emppay_Matrix closes the list with GradeId only.
                obj = new TablesData
                {
                    TableName = "Emppay_Matrix",
                    Columns = new List<ColumnsData>
                {
                    new ColumnsData
                    {
                        ColumnsName = "GradeId",
                        DataType="int"
                    }

                }
                };
                TableNameList.Add(obj);
                
            }
            catch (Exception ex)
            {

            }
            // The list becomes obj.TableNameList for grade merges.
            return TableNameList;
        }

        #endregion
    }
}
