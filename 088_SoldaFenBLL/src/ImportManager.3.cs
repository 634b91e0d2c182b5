/*
 * Checks, converts and maps the field values of one imported text-file row against page field
 * definitions, and writes sample import files. IsValidData copies metadata from the matching
 * available field onto the user field and checks mandatory and option rules.
 * ConvertDataTypeofValue turns the raw text into the type of the matching business object
 * property. GetKeyRelatedValues replaces display text with stored ids, and can create a missing
 * master record. The checkers share one error pattern: they set their result flag false, overwrite
 * the shared ErrorMsg, log to a file named after the import file, and raise bMultipleErrOccured
 * when ErrorMsg already held text.
 */
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.DAL;
using DraroTro.BO;
using DraroTro.DAL;
using SpineEssData;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace SoldaFen.BLL
{
    public partial class ImportManager
    {
        /// <summary>
        /// Finds the available field whose FieldCaption equals the user field's Desc. If some
        /// PageFieldList entry points to that field through RefFieldID, that entry becomes the
        /// effective field. Example: the available field has FieldId 7 and a PageFieldList entry
        /// has RefFieldID 7. FieldId, FieldName and TabName then come from that entry, while
        /// RefTabName and RefFieldName keep the available field's values. Returns false when a
        /// mandatory value is empty, when an option value has no match, or when an exception is
        /// caught.
        /// </summary>
        private bool IsValidData(PageField userPageField, List<PageField> availablePageFieldList, string data, string fName, int iLineNo, ref bool bMultipleErrOccured)
        {
            bool IsOk = true;
            try
            {
                // The caption match is exact and case-sensitive.
                PageField availablePageField = availablePageFieldList.FirstOrDefault(a => a.FieldCaption == userPageField.Desc);
                PageField pageField = availablePageField;
                // The RefFieldID > 0 test keeps fields whose RefFieldID is zero from matching a
                // field by accident.
                if (PageFieldList.Exists(a => a.RefFieldID > 0 && a.RefFieldID == pageField.FieldId))
                {
                    pageField = PageFieldList.FirstOrDefault(a => a.RefFieldID == pageField.FieldId);
                }
                userPageField.FieldId = pageField.FieldId;
                userPageField.FieldName = pageField.FieldName;
                userPageField.TabName = pageField.TabName;
                // GetKeyRelatedValues later uses RefTabName to pick the master table and
                // RefFieldName to name the master property, so these two must come from the
                // available field and not from the redirected one.
                userPageField.RefTabName = availablePageField.TabName;
                userPageField.RefFieldName = availablePageField.FieldName;
                userPageField.RefFieldID = pageField.RefFieldID;
                userPageField.KeyInfo = pageField.KeyInfo;
                userPageField.objFieldType = pageField.objFieldType;
                userPageField.Options = pageField.Options;
                // Only an exact empty string counts as missing; a value of spaces passes this
                // test.
                if (pageField?.IsMendatory == 1 && data == "")
                {
                    // A non-empty ErrorMsg means an earlier error was already recorded. The flag
                    // is raised so the caller knows there is more than one error, and then the
                    // message is replaced by the newest one.
                    if (ErrorMsg != "")
                    {
                        bMultipleErrOccured = true;
                    }

                    IsOk = false;
                    ErrorMsg = String.Format("Error : The data for {0} is mandatory and it doesn't exist in file, at line no {1}.", userPageField.Desc, iLineNo);
                    SpineException.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(fName), ErrorMsg);
                }
                // KeyInfo "C" marks option-list fields. The value must equal an ItemText in
                // ConstantList for the same FieldName, compared in lower case after trimming.
                if (pageField.KeyInfo == "C")
                {
                    ////16-06-2017, option exist or not check , repeat for all the columns while update or import
                    if (!ConstantList.Exists(a => a.FieldName.ToLower() == userPageField.FieldName.ToLower() && a.ItemText?.ToLower()?.Trim() == Convert.ToString(data).ToLower().Trim())
                        //Error marked or added for blank tiles
                        && (userPageField.TabName.ToLower() != "qualification" || userPageField.TabName.ToLower() != "candidatequalimaster")
                        && (userPageField.FieldName.ToLower() != "degree" || userPageField.FieldName.ToLower() != "university"))

                    {
                        if (ErrorMsg != "")
                        {
                            bMultipleErrOccured = true;
                        }
                        IsOk = false;
                        ErrorMsg = String.Format("Error : The data for {0} in file doesn't match with the given options, at line no {1}.", userPageField.Desc, iLineNo);
                        SpineException.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(fName), ErrorMsg);
                    }
                }
            }
            catch (Exception err)
            {
                if (ErrorMsg != "")
                {
                    bMultipleErrOccured = true;
                }
                ErrorMsg = String.Format("Error : Invalid data for {0}, at line no {1}.", userPageField.Desc, iLineNo);
                SpineException.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(fName), ErrorMsg);
                IsOk = false;
                Type objT = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(string.Format("Invalid data provided , at line no {0}.", iLineNo), err, objT, SpineException.SpineExceptionType.EXCEPT);
            }
            return IsOk;
        }

        /// <summary>
        /// Reads the type of the objBO property named FieldName and gets a TypeConverter for it.
        /// The text first goes through ConvertUserDataToSystemDataType, then through
        /// ConvertFromString. Example: for a bool property, "Yes" becomes "true" and then true. For
        /// an int property, "12a" makes the converter throw, and the catch block returns null.
        /// IsConverted is only ever set to false here, so the caller must set it to true
        /// beforehand.
        /// </summary>
        private object ConvertDataTypeofValue<T>(T objBO, PageField userPageField, object data, string fName, int iLineNo, ref bool IsConverted, ref bool bMultipleErrOccured)
        {
            Type dataType = null;
            try
            {
                dataType = objBO.GetType().GetProperty(userPageField.FieldName)?.PropertyType;
                TypeConverter typeConv = TypeDescriptor.GetConverter(dataType);
               
                //To Check Particular condition
                Dictionary<string, string> dicBooleanChkExp = new Dictionary<string, string>();                
                // Each entry pairs a lowercased referenced table name with a lowercased field name
                // whose value is returned without conversion. The only entry is the empmilestone /
                // me_docname pair.
                dicBooleanChkExp.Add("empmilestone", "me_docname");
                if(!string.IsNullOrWhiteSpace(userPageField.RefTabName) && !string.IsNullOrWhiteSpace(userPageField.FieldName) 
                    && dicBooleanChkExp.ContainsKey(userPageField.RefTabName.ToLower()) && dicBooleanChkExp[userPageField.RefTabName.ToLower()]==userPageField.FieldName.ToLower())
                {
                    //DONT CHANGE BOOLEAN DATATYPE
                }
                else
                {
                    //Just for boolean type of field only as its not a good implementation
                    data = typeConv.ConvertFromString(ConvertUserDataToSystemDataType(data.ToString(), dataType));
                }
                
                // For the exempt pair, the object passed in is returned as it is.
                return data;
            }
            catch (Exception err)
            {
                if (ErrorMsg != "")
                {
                    bMultipleErrOccured = true;
                }
                // The expected-type text is built from the field's type, key and size, so the user
                // sees what kind of value this column needs.
                string expectedDataType = GetDataTypeNamesForUser(userPageField);
                ErrorMsg = String.Format("Error : \"{0}\" column data should be {1} or data is too big, at line no {2}.", userPageField.Desc, expectedDataType, iLineNo);
                SpineException.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(fName), ErrorMsg);
                IsConverted = false;
                // dataType is reused here to hold the type looked up from MYNAMESPACE for the
                // exception log.
                dataType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(String.Format("Cannot convert \"{0}\" column data \"{1}\" to {2}, at line no {3}.", userPageField.Desc, data, expectedDataType, iLineNo), err, dataType, SpineException.SpineExceptionType.EXCEPT);
                return null;
            }
        }
        /// <summary>
        /// Dispatches on KeyInfo. "F" means a foreign key from display text to id, "C" means an
        /// option text to its stored value, "U" means a single-column uniqueness check, and "G"
        /// means a group name to its id. Returns the resulting value as a string, or null when an
        /// exception is caught. For "F" the result is the looked-up id, which is an empty string
        /// when nothing matched.
        /// </summary>
        private string GetKeyRelatedValues<T>(T objBO, PageField userPageField, object data, string fName, int iLineNo, ref bool IsOK, ref bool bMultipleErrOccured,ImportMasterBO importMasterBO)
        {
            string Id;
            try
            {
                if (userPageField.KeyInfo == "F")
                {
                    // GetItemVal returns "" when the lookup throws, so a failed lookup looks the
                    // same as text that was not found.
                    Id = GetItemVal(userPageField, data.ToString());

                    // Maps master table names to the menu identifier passed to
                    // ValidateGroupUserAccess. Tables not listed here, such as covidvacmast, keep
                    // MenuID 0.
                    Dictionary<string, int> dic = new Dictionary<string, int>();
                    dic.Add("empgrade", 25);
                    dic.Add("empdept", 28);
                    dic.Add("desigmaster", 29);
                    dic.Add("divisionmaster", 30);
                    dic.Add("empunit", 31);
                    dic.Add("empgroup", 32);
                    dic.Add("empcategory", 33);
                    dic.Add("bankmaster", 34);

                    string[] objMenuID = objDalriTra.MenuList?.Split(',');
                    // Lists the master tables whose missing entries may be created during import.
                    // The second list holds the key property names that are reset on a new master
                    // object.
                    var activeMasterTableName = new List<string>() { "empgrade", "empdept","desigmaster",
                        "divisionmaster", "empunit", "empgroup", "empcategory", "bankmaster" , "covidvacmast" };
                    var activeMasterForiegnKey = new List<string>() { "GradeId", "DeptId","DesigId",
                        "DivisionId", "UnitID", "GroupID", "CategoryID", "Bankid", "VaccineName" };
                    bool GroupAccess = false;
                    string sMessage = string.Empty;
                    int MenuID = 0;
                    if (!dic.TryGetValue(userPageField.RefTabName.ToLower(), out MenuID))
                        MenuID = 0;
                    GroupMenuRightsManager objGMR = new GroupMenuRightsManager(objDalriTra);
                    // Creating a master is tried only when all of these hold: no id was found, the
                    // referenced table is in the list, the target table is empinfo, and the import
                    // is an insert rather than an update.
                    if (string.IsNullOrEmpty(sMessage) && string.IsNullOrEmpty(Id) && activeMasterTableName.Where(x => x.Equals(userPageField.RefTabName.ToLower())).ToList().Count() > 0 && userPageField.TabName == "empinfo" && !importMasterBO.ImportBo.Update)
                    {
                        AppSetUpManager objAM = new AppSetUpManager(objDalriTra);
                        // When setup value "1" is stored for Masters / DntCreateNewMasters, no
                        // masters may be created. Here GroupAccess true means the row fails, not
                        // that access is granted.
                        AppSetUp objSetUp = objAM.GetItem("Masters", "DntCreateNewMasters");
                        if (objSetUp != null && objSetUp.SetupValue == "1")
                        {
                            sMessage = "You can't create new master(s) while import.";
                            GroupAccess = true;
                        }
                        else
                        {
                            // A non-empty message from ValidateGroupUserAccess marks a denial, and
                            // GroupAccess becomes true. Throughout this method, GroupAccess true
                            // means an error.
                            sMessage = objGMR.ValidateGroupUserAccess(Convert.ToString(objDalriTra.UserGroup), MenuID, 1);
                            GroupAccess = string.IsNullOrEmpty(sMessage)?false:true; //Adding and updating master

                            if (!GroupAccess)
                            {
                                //var BO creation
                                dynamic objMstBO = dictBOandBLL[userPageField.RefTabName.ToLower()][0];

                                //var BLL creation
                                dynamic objMstBLL = dictBOandBLL[userPageField.RefTabName.ToLower()][1];                               

                                // The raw imported text becomes the master record's RefFieldName
                                // property, which is the column GetItemVal searches afterwards.
                                objMstBO.GetType().GetProperty(userPageField.RefFieldName)?.SetValue(objMstBO, data);

                                // The field's name is matched in any letter case against the key
                                // property list. Only a match causes the key to be reset.
                                string FKeyMethodName = activeMasterForiegnKey.Where(x => x.ToLower().Equals(userPageField.FieldName.ToLower())).FirstOrDefault();
                                if (!string.IsNullOrEmpty(FKeyMethodName))
                                {
                                    // The BO comes from dictBOandBLL rather than being newly
                                    // built, so values set on earlier rows stay on it. The key
                                    // property is set to 0 before each save.
                                    objMstBO.GetType().GetProperty(FKeyMethodName)?.SetValue(objMstBO, 0);
                                }

                                // An empty string from Save is treated as success, and the id is
                                // then looked up again by the same text. Any other message fails
                                // the row through GroupAccess.
                                sMessage = objMstBLL.Save(objMstBO);

                                if (sMessage == string.Empty)
                                {
                                    Id = GetItemVal(userPageField, data.ToString()); 
                                }
                                else
                                {
                                    GroupAccess = true;
                                }
                            }
                        }
                    }
                    // There are three outcomes. Creation was blocked or failed; an id exists and
                    // the original text is also stored on objBO; or no id was found.
                    if (GroupAccess)
                    {
                        if (ErrorMsg != "")
                        {
                            bMultipleErrOccured = true;
                        }
                        IsOK = false;
                        ErrorMsg = String.Format("Error : Error in creating master of {0}, {1}, at line no {2}.", userPageField.Desc, sMessage, iLineNo);
                        SpineException.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(fName), ErrorMsg);
                    }
                    else if (!string.IsNullOrEmpty(Id))
                    {
                        // For empinfo grade and branch, the text goes into gr_code or br_code
                        // instead of the property named by RefFieldName. data still holds the text
                        // here, because it is only replaced by Id further down.
                        if (userPageField.TabName == "empinfo" && userPageField.RefFieldName == "grade")
                        {
                            objBO.GetType().GetProperty("gr_code")?.SetValue(objBO, data);
                        }
                        else if (userPageField.TabName == "empinfo" && userPageField.RefFieldName == "branch")
                        {
                            objBO.GetType().GetProperty("br_code")?.SetValue(objBO, data);
                        }
                        else
                        {
                            objBO.GetType().GetProperty(userPageField.RefFieldName)?.SetValue(objBO, data);
                        }
                    }
                    else
                    {
                        if (ErrorMsg != "")
                        {
                            bMultipleErrOccured = true;
                        }
                        IsOK = false;
                        ErrorMsg = String.Format("Error : There is no such {0} as \"{1}\" or there will be some spelling mistake, at line no {2}.", userPageField.Desc, data, iLineNo);
                        SpineException.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(fName), ErrorMsg);
                    }
                    // From here on the returned value is the id, or "" when the text was not
                    // found.
                    data = Id;
                }
                else if (userPageField.KeyInfo == "C")
                {
                    // With fewer than two constants loaded, or with no text match, the text is
                    // returned unchanged.
                    if (ConstantList.Count > 1)
                    {
                        EntityConstant objEntityConstant = ConstantList.Where(a => a.FieldName.ToLower() == userPageField.FieldName.ToLower() && a.ItemText.ToLower() == Convert.ToString(data).ToLower().Trim()).FirstOrDefault();
                        if (objEntityConstant != null)
                        {
                            data = objEntityConstant.ItemVal;
                        }
                    }
                }
                else if (userPageField.KeyInfo == "U")
                {
                    // A true result means the value already exists. CheckUniqueValue also returns
                    // true when its lookup throws, so that case is reported as a duplicate.
                    if (CheckUniqueValue(objBO, userPageField, data.ToString()))
                    {
                        if (ErrorMsg != "")
                        {
                            bMultipleErrOccured = true;
                        }
                        IsOK = false;
                        ErrorMsg = String.Format("Error : The {0} as \"{1}\" already exist, at line no {2}.", userPageField.Desc, data, iLineNo);
                        SpineException.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(fName), ErrorMsg);
                    }
                }
                else if (userPageField.KeyInfo == "G")
                {
                    GroupMultiMastDB objGMDB = new GroupMultiMastDB(mCompanyCode);
                    string strGroup = data.ToString();
                    // The original text is kept in strGroup for the message, because data is
                    // overwritten with the looked-up id. Any result that converts to zero or less
                    // is rejected.
                    data = objGMDB.GetIdByName(userPageField.FieldName, data.ToString());
                    if (!(Convert.ToInt32(data) > 0))
                    {
                        if (ErrorMsg != "")
                        {
                            bMultipleErrOccured = true;
                        }
                        IsOK = false;
                        ErrorMsg = String.Format("Error : Invalid group name '{0}' for {1}, at line no {2}.", strGroup, userPageField.Desc, iLineNo);
                        SpineException.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(fName), ErrorMsg);
                    }
                }
                return data.ToString();
            }
            catch (Exception err)
            {
                if (ErrorMsg != "")
                {
                    bMultipleErrOccured = true;
                }
                ErrorMsg = String.Format("Error : Invalid data for {0}, at line no {1}.", userPageField.Desc, iLineNo);
                SpineException.LogErrorInFile(ServerPathForErrorLog, Path.GetFileNameWithoutExtension(fName), ErrorMsg);
                IsOK = false;
                Type objT = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(String.Format("Cannot find Key related to {0}, at line no {1}.", data, iLineNo), err, objT, SpineException.SpineExceptionType.EXCEPT);
                return null;
            }
        }
        /// <summary>
        /// Fields whose KeyInfo contains "U" but is not exactly "U", such as U1 and U2, form one
        /// combined unique key. Returns true when that combination already exists or when an
        /// exception is caught. UniqueCombinations is filled by the data layer.
        /// </summary>
        private bool CheckCombinationUniqueValues<T>(T objBO, ref string UniqueCombinations, ref bool bMultipleErrOccured)
        {
            bool IsExistUniqueCombinations = false;
            try
            {
                List<PageField> uniquePageFieldColumns = PageFieldList.Where(a => Convert.ToString(a.KeyInfo ?? "").Contains("U")).Where(e => e.KeyInfo != "U").ToList(); //U1U2U3
                // With only one such field, nothing is checked and the result stays false.
                if (uniquePageFieldColumns.Count > 1)
                {
                    if (CheckUniqueCombinationValue(uniquePageFieldColumns, objBO, ref UniqueCombinations))
                    {
                        IsExistUniqueCombinations = true;
                    }
                }
            }
            catch (Exception err)
            {
                if (ErrorMsg != "")
                {
                    bMultipleErrOccured = true;
                }
                IsExistUniqueCombinations = true;
                Type objT = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Error in CheckCombinationUniqueValues function.", err, objT, SpineException.SpineExceptionType.EXCEPT);
            }
            return IsExistUniqueCombinations;
        }

        /// <summary>
        /// Passes the lookup to objImportDB. If it throws, a warning is logged and an empty string
        /// is returned.
        /// </summary>
        public string GetItemVal(PageField userPageField, string FieldNameValue)
        {
            try
            {
                return objImportDB.GetItemVal(userPageField, FieldNameValue);
            }
            catch (Exception err)
            {
                Type objT = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch ID.", err, objT, SpineException.SpineExceptionType.WARN);
                return "";
            }
        }

        /// <summary>
        /// If the lookup throws, returns true, so the caller treats the value as already present
        /// and rejects the row.
        /// </summary>
        public bool CheckUniqueValue<T>(T objBO, PageField userPageField, string FieldNameValue)
        {
            try
            {
                return objImportDB.CheckUniqueValue<T>(objBO, userPageField, FieldNameValue);
            }
            catch (Exception err)
            {
                Type objT = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot check the unique value in " + userPageField.TabName + " table.", err, objT, SpineException.SpineExceptionType.WARN);
                return true;
            }
        }

        /// <summary>
        /// Returns true if the lookup throws. The message reads the first field's TabName, so the
        /// list must not be empty; CheckCombinationUniqueValues only calls this with two or more
        /// fields.
        /// </summary>
        public bool CheckUniqueCombinationValue<T>(List<PageField> combinationUniqueFields, T objBO, ref string UniqueCombinations)
        {
            try
            {
                return objImportDB.CheckUniqueCombinationValue<T>(combinationUniqueFields, objBO, ref UniqueCombinations);
            }
            catch (Exception err)
            {
                Type objT = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot check the unique value in " + combinationUniqueFields[0].TabName + " table.", err, objT, SpineException.SpineExceptionType.WARN);
                return true;
            }
        }

        /// <summary>
        /// Builds the type description used in conversion error messages. Field type 12 only has
        /// its "|" characters removed. An option field with Options lists them as "one of these
        /// '...'". Any other field gets the lowercased type and size text.
        /// </summary>
        public string GetDataTypeNamesForUser(PageField userPageField)
        {
            string sSize = "";
            sSize = SpineStdFunctions.GetFieldTypeNameAndSizeForUser(userPageField.objFieldType.FieldTypeId, userPageField.KeyInfo, userPageField.FieldSize);

            if (userPageField.objFieldType.FieldTypeId == 12)
            {
                sSize = sSize.Replace("|", "");
            }
            else
            {
                if (userPageField.KeyInfo == "C")
                {
                    if (!string.IsNullOrEmpty(userPageField.Options))
                    {
                        sSize = "one of these '" + userPageField.Options + "'";
                    }
                    else
                    {
                        sSize = sSize.ToLower() + " type";
                    }
                }
                else
                {
                    sSize = sSize.ToLower();
                }
            }
            return sSize;
        }

        /// <summary>
        /// Matches "yes" and "no" in any letter case, but without trimming, so " yes" passes
        /// through unchanged. Bool targets get "true"/"false", string targets get "Y"/"N", and
        /// other types get the text unchanged.
        /// </summary>
        public string ConvertUserDataToSystemDataType(string data, Type dataType)
        {
            if (dataType == typeof(bool))
            {
                if (data.ToLower() == "yes")
                {
                    data = "true";
                }
                else if (data.ToLower() == "no")
                {
                    data = "false";
                }
            }
            else if (dataType == typeof(string))
            {
                if (data.ToLower() == "yes")
                {
                    data = "Y";
                }
                else if (data.ToLower() == "no")
                {
                    data = "N";
                }
            }
            return data;
        }

        /// <summary>
        /// Writes a tab-separated header of field captions and, when sample data exists for the
        /// first field's table, a row of example values. With objImport set, the file name is
        /// chosen from the import mode and any old file is deleted first. Without it, the given
        /// name is used and the text is appended to what is already there. PageFieldList must not
        /// be empty, because its first item is read.
        /// </summary>
        public void CreateSample(string sFilePath, string sFileName, List<PageField> PageFieldList, Import objImport)
        {
            StringBuilder strData = new StringBuilder();
            if (objImport != null)
            {
                // The order of these branches decides the name, and the first match wins. An
                // update with no OptFieldName always takes the first branch. An OptFieldName that
                // contains both emp_t_code_new and emp_name gets Sample_Update_Code.txt.
                if (objImport.Update && string.IsNullOrEmpty(objImport.OptFieldName))
                {
                    objImport.SampleFileName = "Sample_Update_" + objImport.ModuleName +".txt";
                }
                else if (objImport.Update && !string.IsNullOrEmpty(objImport.OptFieldName) && objImport.ModuleName == "empinfo" && objImport.OptFieldName.Contains("emp_t_code_new"))
                {
                    objImport.SampleFileName = "Sample_Update_Code.txt";
                }
                else if (objImport.Update && !string.IsNullOrEmpty(objImport.OptFieldName) && objImport.ModuleName == "empinfo" && objImport.OptFieldName.Contains("ticket_no_new"))
                {
                    objImport.SampleFileName = "Sample_Update_Ticket_No.txt";
                }
                else if (objImport.Update && !string.IsNullOrEmpty(objImport.OptFieldName) && objImport.ModuleName == "empinfo" && objImport.OptFieldName.Contains("emp_name"))
                {
                    objImport.SampleFileName = "Sample_Update_Emp_Name.txt";
                }
                else if (objImport.ModuleName == "EmpInfo_Int")
                {
                    objImport.SampleFileName = "Sample_" + objImport.pageTitle + ".txt";
                }
                else if (objImport.ModuleName == "expenseTDSOnOtherIncome")
                {
                    objImport.SampleFileName = "Sample_expTDSOnOthInc.txt";
                }                
                else
                {
                    objImport.SampleFileName = "Sample_" + objImport.ModuleName + ".txt";
                }

                sFileName = objImport.SampleFileName;
                if (File.Exists(sFilePath + sFileName))
                {
                    File.Delete(sFilePath + sFileName);
                }
            }
            for (int idx = 0; idx < PageFieldList.Count; idx++)
            {
                strData.Append(PageFieldList[idx].FieldCaption);
                if (idx == PageFieldList.Count - 1)
                    strData.Append(Environment.NewLine);
                else
                    strData.Append("\t");
            }

            object objSampleData = null;
            // The parameter PageFieldList hides the class member of the same name used by the
            // other methods, so this method works only on the list passed in. Sample objects are
            // looked up by the first field's TabName.
            dicSampleData.TryGetValue(PageFieldList[0].TabName, out objSampleData);

            if (objSampleData != null)
            {
                for (int idy = 0; idy < PageFieldList.Count; idy++)
                {
                    // A value that is still null after the nested-object lookup leaves an empty
                    // cell, but the tab separator is still written, so the columns stay aligned
                    // with the header.
                    var value = objSampleData.GetType().GetProperty(PageFieldList[idy].FieldName)?.GetValue(objSampleData);
                    if(value == null)
                    {
                        value = GetNestedClassObjectValue(objSampleData, PageFieldList[idy].FieldName);
                    }
                    if (value != null)
                    {
                        strData.Append(value);
                    }
                    if (idy == PageFieldList.Count - 1)
                        strData.Append(Environment.NewLine);
                    else
                        strData.Append("\t");
                }
            }

            if (!Directory.Exists(sFilePath))
            {
                Directory.CreateDirectory(sFilePath);
            }

            // The file is opened in append mode. WriteLine adds one more line break after the
            // text's own final NewLine, so the file ends with an empty line.
            using (StreamWriter ss = new StreamWriter(sFilePath + sFileName, true))
            {
                ss.WriteLine(strData.ToString());
            }
        }
     }
}
