/*
 * Maps one parsed import line onto a business object by walking its cells in step with the
 * uploaded field list and the header array, validating each cell, converting it and setting the
 * matching property through reflection. In update mode, a key column (employee code, ticket
 * number, or a module key found in UpdateModuleLst) replaces the object with the existing record
 * loaded through the BLL held in objBOandBLL[1]. After that, later columns are checked for
 * updatability. Messages go to the shared ErrorMsg field and the per-file error log, the ref flags
 * report multiple messages or duplicate values to the caller, and ContinueImport decides whether
 * most failures stop the line or let later cells run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using SylaTec;
using DraroTro.BO;
using DraroTro.DAL;
using LanteVo;
using System.Data.SqlClient;
using SoldaFen.DAL;
using SoldaFen.BO;

namespace SoldaFen.BLL
{
    public partial class ImportManager
    {
        /// <summary>
        /// Returns true only when every cell was applied without error; duplicate-value warnings
        /// set the ref flags but never make it false. objBOandBLL[0] holds the object being filled,
        /// and objBOandBLL[1] is the BLL object whose lookup and duplicate-check methods are called
        /// dynamically.
        /// </summary>
        public bool SetValuesToBO<T>(T objBO, string[] arrayData, ImportMasterBO importMasterBO, int iLineNo, List<object> objBOandBLL, string[] arrHeader, ref Boolean bMultipleErrOccured, ref Boolean foundDuplicates)
        {
            bool success = true;
            string currFileName = importMasterBO.ImportBo.UserFileName;
            try
            {
                bool IsValid = true;
                // Set once a key column has loaded an existing record in update mode; from then on
                // each later cell is first checked against its IsUpdate entry.
                bool IsEmpId = false;
                // jk indexes the current cell in UploadedPageFieldList and arrHeader, so both must
                // be at least as long as arrayData; it advances at the bottom of the loop or just
                // before each continue.
                int jk = 0;
                foreach (var item in arrayData)
                {
                    
                    PageField userPageField = importMasterBO.UploadedPageFieldList[jk];

                    // A null Desc means the header matched no available field; such cells go to
                    // the unmapped-column branch at the end of the loop.
                    if (userPageField.Desc != null)
                    {
                        if (IsValidData(userPageField, importMasterBO.AvailablePageFieldList, item, currFileName, iLineNo, ref bMultipleErrOccured))
                        {
                            if (IsEmpId)
                            {
                                // Foreign-key fields (KeyInfo "F") take their updatability from
                                // the referenced field's entry rather than from their own.
                                if (userPageField.KeyInfo == "F")
                                {
                                    // If the available list has no entry with that name,
                                    // FirstOrDefault returns null and reading IsUpdate throws,
                                    // ending in the catch block's invalid-data message.
                                    if (importMasterBO.AvailablePageFieldList.Where(a=>a.FieldName==userPageField.RefFieldName).FirstOrDefault().IsUpdate == 1) IsValid = true; else IsValid = false;
                                }
                                else
                                {
                                    if (importMasterBO.AvailablePageFieldList.Where(a => a.FieldName == userPageField.FieldName).FirstOrDefault().IsUpdate == 1) IsValid = true; else IsValid = false;
                                }


                            }


                            if (IsValid)
                            {
                                // Empty cells skip lookup, duplicate checks, conversion and key
                                // handling; SetAllowedBlankFields decides what a blank means for
                                // the field.
                                if (item != "")
                                {
                                    bool KeyRelatedValue = true;

                                    // Only in update mode does an employee code or ticket number
                                    // column select the record to change instead of being written
                                    // as a value.
                                    if ((userPageField.RefFieldName.ToLower() == "emp_t_code" || userPageField.FieldName.ToLower() == "emp_t_code" || userPageField.FieldName.ToLower() == "ticket_no") && importMasterBO.ImportBo.Update)
                                    {
                                        dynamic objempbaseBLL = objBOandBLL[1];

                                        if(userPageField.FieldName.ToLower() == "emp_t_code" || userPageField.RefFieldName.ToLower() == "emp_t_code")
                                        {
                                            objBO = objempbaseBLL.GetItem(Convert.ToString(item));

                                        }
                                        else
                                        {
                                            // Ticket numbers are parsed with Convert.ToInt32, so a
                                            // non-numeric value throws and is reported by the
                                            // catch block as invalid data for the line.
                                            objBO = objempbaseBLL.GetItemByTicketNo(Convert.ToInt32(item));
                                        }
                                        

                                        if (objBO != null)
                                        {
                                            // objBO is a by-value parameter, so storing the loaded
                                            // record in the shared list is what lets the caller
                                            // see the replaced object.
                                            objBOandBLL[0] = objBO;

                                            // Records without a Checker property skip these rules.
                                            // For multiplegroup imports, an empty Checker marks
                                            // the record as maker (M) and a Checker of N in either
                                            // case marks it as checker (C). In every other case
                                            // Checker must be exactly Y, or the line is rejected
                                            // with the no-such-employee message.
                                            if (((dynamic)objBOandBLL[0]).GetType().GetProperty("Checker") != null)
                                            {
                                                if (((importMasterBO.ImportBo.ModuleName.ToLower() == "multiplegroup") 
                                                        && string.IsNullOrEmpty(((dynamic)objBOandBLL[0]).Checker)))
                                                {
                                                    ((dynamic)objBOandBLL[0]).MakerCheckerType = "M";
                                                }
                                                else if ((importMasterBO.ImportBo.ModuleName.ToLower() == "multiplegroup") 
                                                        && (((dynamic)objBOandBLL[0]).Checker.ToLower() == "N".ToLower()))
                                                {
                                                    ((dynamic)objBOandBLL[0]).MakerCheckerType = "C";
                                                }
                                                else if (((dynamic)objBOandBLL[0]).Checker != "Y")
                                                {
                                                    success = false;
                                                    ErrorMsg = string.Format("Error : No such employee exists with {0}: {1}, at line no {2}.", arrHeader[jk], item, iLineNo);
                                                    BelvaVik.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(currFileName),
                                                        ErrorMsg);
                                                    break;
                                                }
                                            }

                                        }
                                        else
                                        {
                                            success = false;

                                            ErrorMsg = string.Format("Error : No such employee exists with {0}: {1}, at line no {2}.", arrHeader[jk], item, iLineNo);
                                            BelvaVik.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(currFileName),
                                                ErrorMsg);
                                            break;
                                        }

                                        // The key cell is not written to the object; advancing jk
                                        // here and continuing skips the jk++ at the loop's end, so
                                        // the index still moves by exactly one.
                                        jk++;

                                        IsEmpId = true;
                                        continue;
                                    }
                                    else if (UpdateModuleLst.ContainsValue(userPageField.RefFieldName.ToLower()) 
                                        && UpdateModuleLst.FirstOrDefault(x=>x.Value == userPageField.RefFieldName.ToLower()).Key == importMasterBO.ImportBo.ModuleName && importMasterBO.ImportBo.Update)
                                    {

                                        // Reached when the first UpdateModuleLst entry whose value
                                        // equals this column's lowercased RefFieldName has the
                                        // current module name as its key, in update mode; it loads
                                        // the record like the employee lookup but without the
                                        // Checker rules.
                                        dynamic objempinfoBLL = objBOandBLL[1];
                                        objBO = objempinfoBLL.GetItem(Convert.ToString(item));
                                        if (objBO != null)
                                        {
                                            objBOandBLL[0] = objBO;

                                            jk++;

                                            IsEmpId = true;
                                            continue;

                                        }
                                        else
                                        {
                                            success = false;

                                            ErrorMsg = string.Format("Error : No such {0} exists with {1}: {2}, at line no {3}.", 
                                                userPageField.Desc, arrHeader[jk], item, iLineNo);
                                            BelvaVik.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(currFileName),
                                                ErrorMsg);
                                            break;
                                        }
                                    }
                                    // Fields whose values are checked for uniqueness, compared
                                    // case-insensitively below; emp_name joins only for empinfo
                                    // imports with RestrictDuplicate set.
                                    var alUni = new List<string>() { "UANNO", "bank_acno", "AadharNo_new", "Pan_no_new"};
                                    if(importMasterBO.ImportBo.RestrictDuplicate && importMasterBO.ImportBo.ModuleName == "empinfo")
                                    {
                                        alUni.Add("emp_name");
                                    }
                                    if (objBO != null && alUni.Any(x=>x.ToLower() == userPageField.FieldName.ToLower()))
                                    {                                        
                                        dynamic objempinfoBLL = objBOandBLL[1];
                                        // Assumes the object has an int emp_code property; if it
                                        // is missing, the null-conditional yields null and the
                                        // cast throws into the catch block.
                                        int employeeId = (int)objBO.GetType().GetProperty("emp_code")?.GetValue(objBO, null);
                                        
                                        // A duplicate only produces a warning: the flags are set
                                        // and the message is logged, but success is unchanged and
                                        // the cell is still converted and assigned below.
                                        if (objempinfoBLL.chkDuplicateFieldValue(userPageField.TabName, userPageField.FieldName, Convert.ToString(item ?? ""), employeeId, Field: "emp_code", empSettleType: AllaTor.EmpSettleType.All))
                                        {
                                            EmployeeDB objEmp = new EmployeeDB(mCompanyCode);
                                            StringBuilder sbDuplicates = new StringBuilder();
                                            sbDuplicates.AppendLine(
                                                string.Format("Warning : {0} already exists with {1}: {2}, at line no {3}.", userPageField.Desc, arrHeader[jk], item, iLineNo));
                                            // For UANNO and emp_name the warning carries no list
                                            // of matching employees; for other fields each match
                                            // is appended as code : name.
                                            if(userPageField.FieldName.ToUpper() != "UANNO" && userPageField.FieldName.ToLower() != "emp_name")
                                            {
                                                List<Employee> objEmpListForDup = objEmp.DuplicateFieldValueList(userPageField.TabName, userPageField.FieldName, Convert.ToString(item ?? ""), employeeId, "empinfo.emp_code");                                               
                                                if(objEmpListForDup != null && objEmpListForDup.Count > 0)
                                                {
                                                    sbDuplicates.AppendLine("");
                                                    sbDuplicates.AppendLine("List Of Employees With Duplicate "+userPageField.Desc+" ");
                                                    foreach (var item1 in objEmpListForDup)
                                                    {
                                                        sbDuplicates.AppendLine(item1.emp_t_code + " : "+item1.emp_name+" ");
                                                    }
                                                }
                                            }
                                            bMultipleErrOccured = true;
                                            foundDuplicates = true;
                                            // Overwriting ErrorMsg here means a later ErrorMsg !=
                                            // "" test in this call treats the warning as an
                                            // earlier message.
                                            ErrorMsg = sbDuplicates.ToString();
                                            BelvaVik.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(currFileName),
                                                    ErrorMsg);                                            
                                        }
                                    }

                                    // KeyRelatedValue comes back false when the value cannot be
                                    // derived; this method then logs nothing itself and stops the
                                    // line unless ContinueImport is set.
                                    string valueData = GetKeyRelatedValues(objBO, userPageField, item, currFileName, iLineNo,
                                        ref KeyRelatedValue, ref bMultipleErrOccured, importMasterBO);

                                    if (KeyRelatedValue)
                                    {
                                        bool result = true;

                                        // Failure is reported through result; on success the
                                        // converted value is assigned by reflection.
                                        var ndata = ConvertDataTypeofValue(objBO, userPageField, valueData, currFileName, iLineNo, ref result, ref bMultipleErrOccured);
                                        if (result)
                                        {
                                            // For pfnominee imports the nomineerelname column is
                                            // stored in NomineeRel instead of a property named
                                            // after the field.
                                            if (importMasterBO.ImportBo.ModuleName.ToLower() == "pfnominee" && userPageField.FieldName.ToLower() == "nomineerelname")
                                            {
                                                objBO.GetType().GetProperty("NomineeRel")?.SetValue(objBO, ndata, null);

                                            }
                                            else
                                            {
                                                // The null-conditional means a field name with no
                                                // matching property is silently left unassigned
                                                // while success stays true.
                                                objBO.GetType().GetProperty(userPageField.FieldName)?.SetValue(objBO, ndata, null);

                                            }

                                            // The combination check runs only when the last cell
                                            // reaches this point; if that cell is blank, is an
                                            // update key, or fails earlier, the line is never
                                            // checked.
                                            if (jk == arrayData.Length - 1)
                                            {
                                                string SetValuesSetValuesmstr = string.Empty;

                                                // True means the combination already exists. Most
                                                // modules are always checked, but bankmaster is
                                                // checked only when inserting; for bankmaster the
                                                // first clause still calls
                                                // CheckCombinationUniqueValues before its module
                                                // test fails, so an insert calls it twice.
                                                if ((CheckCombinationUniqueValues(objBO, ref SetValuesSetValuesmstr, ref bMultipleErrOccured) && importMasterBO.ImportBo.ModuleName.ToLower() != "bankmaster")
                                                    || (!importMasterBO.ImportBo.Update && importMasterBO.ImportBo.ModuleName.ToLower() == "bankmaster" && CheckCombinationUniqueValues(objBO, ref SetValuesSetValuesmstr, ref bMultipleErrOccured)))
                                                {

                                                    // Without ContinueImport the existing combination is
                                                    // a hard error; with it the same error is logged and
                                                    // the loop simply ends, since this was the last
                                                    // cell.
                                                    if (!importMasterBO.ImportBo.ContinueImport)
                                                    {
                                                        success = false;


                                                        ErrorMsg = string.Format(
                                                            "Error : {0} combination already exists in {1}, at line no {2}.",
                                                            SetValuesSetValuesmstr, importMasterBO.ImportBo.pageTitle, iLineNo);
                                                        BelvaVik.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(currFileName),
                                                            ErrorMsg);

                                                        break;
                                                    }
                                                    else
                                                    {
                                                        // A non-empty ErrorMsg means an earlier message is
                                                        // still held in the shared field, so raising another
                                                        // one flags multiple errors.
                                                        if (ErrorMsg != "")
                                                        {
                                                            bMultipleErrOccured = true;
                                                        }
                                                        success = false;


                                                        ErrorMsg = string.Format(
                                                            "Error : {0} combination already exists in {1}, at line no {2}.",
                                                            SetValuesSetValuesmstr, importMasterBO.ImportBo.pageTitle, iLineNo);
                                                        BelvaVik.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(currFileName),
                                                            ErrorMsg);
                                                    }

                                                }
                                            }

                                        }
                                        else
                                        {
                                            // Conversion failure; no message is added here, and
                                            // the loop stops unless ContinueImport is set.
                                            success = false;

                                            if (!importMasterBO.ImportBo.ContinueImport)
                                            {
                                                break;
                                            }
                                        }

                                    }
                                    else
                                    {
                                        success = false;

                                        if (!importMasterBO.ImportBo.ContinueImport)
                                        {
                                            break;
                                        }

                                    }
                                }
                                else
                                {
                                    SetAllowedBlankFields(userPageField, objBO, item);
                                }
                            }
                            else
                            {
                                // An update-mode cell whose IsUpdate is not 1 fails the line with
                                // a warning but never breaks the loop, even without
                                // ContinueImport.
                                success = false;
                                ErrorMsg = string.Format("Warning : {0} is not updatable, at line no {1}.", userPageField.Desc, iLineNo);
                                BelvaVik.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(currFileName),
                                    ErrorMsg);
                            }
                        }
                        else
                        {
                            // IsValidData rejected the cell; nothing more is logged here, and the
                            // loop stops unless ContinueImport is set.
                            success = false;

                            if (!importMasterBO.ImportBo.ContinueImport)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // An unmapped column produces the same error in both modes; ContinueImport
                        // only decides whether later cells are still read.
                        if (!importMasterBO.ImportBo.ContinueImport)
                        {
                            success = false;


                            ErrorMsg = "Error : " + arrHeader[jk] + " is not mapped with any with available column.";
                            BelvaVik.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(currFileName),
                                ErrorMsg);

                            break;
                        }
                        else
                        {
                            if (ErrorMsg != "")
                            {
                                bMultipleErrOccured = true;
                            }
                            success = false;


                            ErrorMsg = "Error : " + arrHeader[jk] + " is not mapped with any with available column.";
                            BelvaVik.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(currFileName),
                                ErrorMsg);
                        }
                    }

                    // Reached by every path that neither breaks nor continues, including blank
                    // cells and not-updatable fields.
                    jk++;
                }
            }
            catch (Exception e)
            {
                // Any exception, including failed dynamic lookups, casts and conversions above,
                // ends the line with a generic invalid-data entry in the file log and the full
                // exception in the exception log, under the same multiple-error rule.
                if(ErrorMsg != "")
                {
                    bMultipleErrOccured = true;
                }
                success = false;
                ErrorMsg = string.Format("Error : Invalid data, at line no {0}.", iLineNo);
                BelvaVik.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(currFileName),
                    ErrorMsg);
                BelvaVik.ExceptionLog(string.Format("Cannot set value to BO, at line no {0}.", iLineNo), e,
                    System.Type.GetType(MYNAMESPACE));
            }
            return success;
        }
    }
}
