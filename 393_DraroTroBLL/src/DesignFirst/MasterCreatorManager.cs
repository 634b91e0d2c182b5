/*
 * Provides the MasterCreator designer's business operations: database lookups passed to
 * MasterCreatorDB, and a chain of input checks run before code or scripts are generated. Each
 * lookup wraps its DAL call in a try/catch that logs through SpineException and returns false or
 * null, so callers see failure as a value rather than an exception. Validation starts in
 * ValidationData, which checks the MasterCreator's own settings and the dependencies between
 * requested layers. It then descends through ValidateMasterProperty and ValidateProperty for each
 * field, and into private helpers for sizes, lengths and reference constraints. Each check stops
 * at the first failure and reports it through the ref ErrorMsg string.
 */
using System;
using System.Collections.Generic;


using DraroTro.DAL.DesignFirst;
using DraroTro.BO.DesignFirst;

namespace DraroTro.BLL.DesignFirst
{
    public class MasterCreatorManager
    {
        /// <summary>
        /// Full type name passed to Type.GetType in every catch block to get the class type
        /// recorded in the exception log.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.DesignFirst.MasterCreatorManager";

        /// <summary>
        /// Created once in the constructor and reused by every lookup method, so all calls share
        /// the same company code and DalriTra context.
        /// </summary>
        MasterCreatorDB objMasterCreatorDB = null;
        string ErrorMsg = "";
        int retVal = 0;
        string mCompanyCode = string.Empty;

        SoldaFen.BO.DalriTra objDalriTra = null;
        public static string MODULENAME = "MasterCreator";

        public MasterCreatorManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The stored company code is run through SpineDecrypt, with a key from getHashKey,
            // before it is handed to the DAL.
            this.mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objMasterCreatorDB = new MasterCreatorDB(mCompanyCode, objDalriTra);
        }
        /// <summary>
        /// Returns the DAL's connection result; any exception is logged and turned into false, so
        /// false covers both a refused connection and a thrown error.
        /// </summary>
        public bool TestConnection(string connectionString, string provider)
        {
            try
            {
                return objMasterCreatorDB.IsServerConnected(connectionString, provider);
            }
            catch (Exception ex)
            {
                Type classType = Type.GetType(MasterCreatorManager.MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot connect database.", ex, classType, SpineCommonLib.SpineException.SpineExceptionType.BusinessLayer);
                return false;
            }
        }
        /// <summary>
        /// Returns null, not an empty list, when the DAL call throws, so callers must check for
        /// null before iterating.
        /// </summary>
        public List<string> GetAllTable(string connectionString, string provider)
        {
            try
            {
                return objMasterCreatorDB.GetAllTable(connectionString, provider);
            }
            catch (Exception ex)
            {
                Type classType = Type.GetType(MasterCreatorManager.MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch tables.", ex, classType, SpineCommonLib.SpineException.SpineExceptionType.BusinessLayer);
                return null;
            }
        }
        /// <summary>
        /// Same error contract as GetAllTable: the exception is logged and null is returned.
        /// </summary>
        public List<string> GetAllFieldByTableName(string connectionString, string provider, string tableName)
        {
            try
            {
                return objMasterCreatorDB.GetAllFieldByTableName(connectionString, provider, tableName);
            }
            catch (Exception ex)
            {
                Type classType = Type.GetType(MasterCreatorManager.MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch tables fields.", ex, classType, SpineCommonLib.SpineException.SpineExceptionType.BusinessLayer);
                return null;
            }
        }
        /// <summary>
        /// Same contract again: a thrown exception is logged and the result is null.
        /// </summary>
        public List<string> GetUniqueFieldByTableName(string connectionString, string provider, string tableName)
        {
            try
            {
                return objMasterCreatorDB.GetUniqueFieldByTableName(connectionString, provider, tableName);
            }
            catch (Exception ex)
            {
                Type classType = Type.GetType(MasterCreatorManager.MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch tables unique fields.", ex, classType, SpineCommonLib.SpineException.SpineExceptionType.BusinessLayer);
                return null;
            }
        }
        /// <summary>
        /// Runs checks in a fixed else-if order and stops at the first failure, so ErrorMsg names
        /// only one problem. The connection inputs come first, then a non-empty field list and at
        /// least one requested operation, then the namespace and class name for each requested
        /// layer. Layer dependencies are enforced: DAL needs BO; BLL needs BO and DAL; Controller
        /// needs BO, DAL and BLL. View has no dependency check here.
        /// </summary>
        public bool ValidationData(MasterCreator objMasterCreator, ref string ErrorMsg)
        {
            try
            {
                bool valid = true;

                // InputString receives ErrorMsg by ref, and each failing branch prefixes whatever
                // it left there with the input's label, such as ConnectionString, TableName or
                // Provider.
                if (!SpineCommonLib.Validate.InputString(objMasterCreator.ConnectionString, ref ErrorMsg, true, false, false, 0, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    valid = false;
                    ErrorMsg = "ConnectionString " + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(objMasterCreator.TabName, ref ErrorMsg, true, false, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    valid = false;
                    ErrorMsg = "TableName " + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(objMasterCreator.Provider, ref ErrorMsg, true, false, false, 0, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    valid = false;
                    ErrorMsg = "Provider " + ErrorMsg;
                }
                else if (objMasterCreator.lstMasterProperty.Count == 0)
                {
                    // Reached only when the three connection inputs passed; a null
                    // lstMasterProperty would already have thrown in the condition and been
                    // reported by the catch block.
                    valid = false;
                    ErrorMsg = "Please enter atleast one field";
                }
                else if (
                    !objMasterCreator.IsBoRequired &&
                    !objMasterCreator.IsDALRequired &&
                    !objMasterCreator.IsBLLRequired &&
                    !objMasterCreator.IsControllerRequired &&
                    !objMasterCreator.IsViewRequired &&
                    !objMasterCreator.CreateTable &&
                    !objMasterCreator.CreatePageField
                    )
                {
                    // Reached only when every one of the seven operation flags is false, including
                    // view, table and page-field creation.
                    valid = false;
                    ErrorMsg = "Please select atleast one operation";
                }
                else if (objMasterCreator.IsBoRequired && !SpineCommonLib.Validate.InputString(objMasterCreator.BoNameSpace, ref ErrorMsg, true, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.CharThree))
                {
                    valid = false;
                    ErrorMsg = "Model/Bo Namespace " + ErrorMsg;
                }
                else if (objMasterCreator.IsBoRequired && !SpineCommonLib.Validate.InputString(objMasterCreator.BoClassName, ref ErrorMsg, true, false, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    valid = false;
                    ErrorMsg = "Model/Bo Class Name " + ErrorMsg;
                }
                else if (objMasterCreator.IsDALRequired && !SpineCommonLib.Validate.InputString(objMasterCreator.DALNameSpace, ref ErrorMsg, true, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.CharThree))
                {
                    valid = false;
                    ErrorMsg = "Data Access Layer Namespace " + ErrorMsg;
                }
                else if (objMasterCreator.IsDALRequired && !SpineCommonLib.Validate.InputString(objMasterCreator.DALClassName, ref ErrorMsg, true, false, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    valid = false;
                    ErrorMsg = "Data Access Layer Class Name " + ErrorMsg;
                }
                else if (objMasterCreator.IsDALRequired && !objMasterCreator.IsBoRequired)
                {
                    // Order matters for the message: with DAL selected but BO missing, the DAL
                    // namespace and class name are checked first, and only then is this dependency
                    // reported.
                    valid = false;
                    ErrorMsg = "Please select Model/Bo for Data Access Layer Operation";
                }
                else if (objMasterCreator.IsBLLRequired && !SpineCommonLib.Validate.InputString(objMasterCreator.BLLNameSpace, ref ErrorMsg, true, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.CharThree))
                {
                    valid = false;
                    ErrorMsg = "Business Logic Layer Namespace " + ErrorMsg;
                }
                else if (objMasterCreator.IsBLLRequired && !SpineCommonLib.Validate.InputString(objMasterCreator.BLLClassName, ref ErrorMsg, true, false, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    valid = false;
                    ErrorMsg = "Business Logic Layer Class Name " + ErrorMsg;
                }
                else if (objMasterCreator.IsBLLRequired && !objMasterCreator.IsBoRequired)
                {
                    valid = false;
                    ErrorMsg = "Please select Model/Bo for Business Logic Layer Operation";
                }
                else if (objMasterCreator.IsBLLRequired && !objMasterCreator.IsDALRequired)
                {
                    valid = false;
                    // Example: BLL requested with BO but without DAL passes the BO dependency
                    // check above and stops here.
                    ErrorMsg = "Please select Data Access Layer for Business Logic Layer Operation";
                }
                else if (objMasterCreator.IsControllerRequired && !SpineCommonLib.Validate.InputString(objMasterCreator.ControllerNameSpace, ref ErrorMsg, true, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.CharThree))
                {
                    valid = false;
                    ErrorMsg = "Controller Namespace " + ErrorMsg;
                }
                else if (objMasterCreator.IsControllerRequired && !SpineCommonLib.Validate.InputString(objMasterCreator.ControllerName, ref ErrorMsg, true, false, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    valid = false;
                    ErrorMsg = "Controller Name " + ErrorMsg;
                }
                else if (objMasterCreator.IsControllerRequired && !objMasterCreator.IsBoRequired)
                {
                    valid = false;
                    ErrorMsg = "Please select Model/Bo for Controller Operation";
                }
                else if (objMasterCreator.IsControllerRequired && !objMasterCreator.IsDALRequired)
                {
                    valid = false;
                    ErrorMsg = "Please select Data Access Layer for Controller Operation";
                }
                else if (objMasterCreator.IsControllerRequired && !objMasterCreator.IsBLLRequired)
                {
                    valid = false;
                    // Controller requested with BO and DAL but without BLL reaches this branch; a
                    // missing BO or DAL would have been reported first.
                    ErrorMsg = "Please select Business Logic Layer for Controller Operation";
                }
                else if (objMasterCreator.lstMasterProperty.Count > 0)
                {
                    // The Count > 0 test is always true by this point, since an empty list was
                    // rejected earlier, so the per-field checks run whenever all earlier checks
                    // passed.
                    valid = ValidateMasterProperty(objMasterCreator.lstMasterProperty, ref ErrorMsg);
                }

                return valid;
            }
            catch (Exception ex)
            {
                Type classType = Type.GetType(MasterCreatorManager.MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for master.", ex, classType, SpineCommonLib.SpineException.SpineExceptionType.BusinessLayer);
                // Any exception replaces ErrorMsg with a fixed text, discarding any partial
                // message left by InputString.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        /// <summary>
        /// Validates each field in list order and returns at the first invalid one, leaving that
        /// field's message in ErrorMsg; an empty list returns true.
        /// </summary>
        public bool ValidateMasterProperty(List<DraroTro.BO.DesignFirst.MasterProperty> lstMasterProperty, ref string ErrorMsg)
        {
            try
            {
                bool valid = true;

                foreach (MasterProperty field in lstMasterProperty)
                {
                    valid = ValidateProperty(field, ref ErrorMsg);
                    if (!valid)
                    {
                        break;
                    }
                }

                return valid;
            }
            catch (Exception ex)
            {
                Type classType = Type.GetType(MasterCreatorManager.MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for master property.", ex, classType, SpineCommonLib.SpineException.SpineExceptionType.BusinessLayer);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        /// <summary>
        /// Checks one field in a fixed order: identity and label, add/edit order, control type and
        /// its lengths, optional special-character and grid settings, database type and size, then
        /// the reference constraint. Branches that call a helper rely on the helper's full message,
        /// while the InputString and InputInteger branches add a label prefix.
        /// </summary>
        public bool ValidateProperty(MasterProperty objMasterProperty, ref string ErrorMsg)
        {
            try
            {
                bool valid = true;

                if (!SpineCommonLib.Validate.InputString(objMasterProperty.FieldName, ref ErrorMsg, true, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.CharTwo))
                {
                    valid = false;
                    ErrorMsg = "Field Name " + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(objMasterProperty.LabelName, ref ErrorMsg, true, false, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    valid = false;
                    ErrorMsg = "Label Name " + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputInteger(objMasterProperty.AddEditOrder, ref ErrorMsg, true, true, 0, 999999999))
                {
                    valid = false;
                    ErrorMsg = "AddEdit Order " + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(objMasterProperty.ControlType, ref ErrorMsg, true, false, false, 0, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    valid = false;
                    ErrorMsg = "Control Type " + ErrorMsg;
                }
                else if (!validateCheckLength(objMasterProperty.ControlType, objMasterProperty.MinLength, objMasterProperty.MaxLength, ref ErrorMsg))
                {
                    // validateCheckLength has already written ErrorMsg, so no label is added here.
                    valid = false;
                }
                else if (objMasterProperty.CheckSpecialChar && !SpineCommonLib.Validate.InputString(objMasterProperty.SpecialCharType, ref ErrorMsg, true, false, false, 0, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    valid = false;
                    ErrorMsg = "Special Character Type " + ErrorMsg;
                }
                else if (objMasterProperty.GridDisp && !SpineCommonLib.Validate.InputInteger(objMasterProperty.GridDispOrder, ref ErrorMsg, true, true, 0, 999999999))
                {
                    valid = false;
                    ErrorMsg = "Grid Display Order " + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(objMasterProperty.FieldType, ref ErrorMsg, true, false, false, 0, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    valid = false;
                    ErrorMsg = "DB Field Type " + ErrorMsg;
                }
                else if ((objMasterProperty.FieldType == "nvarchar") && !SpineCommonLib.Validate.InputString(objMasterProperty.FieldSize, ref ErrorMsg, true, false, false, 0, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    // Only nvarchar requires a size; every other database type skips both size
                    // checks.
                    valid = false;
                    ErrorMsg = "DB Field Size " + ErrorMsg;
                }
                else if ((objMasterProperty.FieldType == "nvarchar") && !validateFieldSize(objMasterProperty.FieldSize, objMasterProperty.MaxLength, ref ErrorMsg))
                {
                    // The size is also compared with MaxLength, which validateCheckLength checks
                    // only for some control types.
                    valid = false;
                }
                else if (!validateRef(objMasterProperty.DBConstraint, objMasterProperty.RefTableName, objMasterProperty.RefFieldName, objMasterProperty.lstCustomProperty, ref ErrorMsg))
                {
                    // validateRef writes its own message, so nothing is prefixed here.
                    valid = false;
                }

                return valid;
            }
            catch (Exception ex)
            {
                Type classType = Type.GetType(MasterCreatorManager.MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for master property.", ex, classType, SpineCommonLib.SpineException.SpineExceptionType.BusinessLayer);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Passes unless both values are present and FieldSize parses as a double, so a size of max
        /// fails TryParse and is accepted. Example: size 200 with MaxLength 100 fails, while size
        /// 100 with MaxLength 100 passes. MaxLength is converted without TryParse, so non-numeric
        /// text throws to the caller's catch.
        /// </summary>
        private bool validateFieldSize(string FieldSize, string MaxLength, ref string ErrorMsg)
        {
            bool valid = true;
            double num = 0;

            if (!string.IsNullOrEmpty(FieldSize) && !string.IsNullOrEmpty(MaxLength))
            {
                bool isDblCatch = Double.TryParse(FieldSize, out num);
                if (isDblCatch)
                {
                    valid = (Convert.ToDouble(MaxLength) < Convert.ToDouble(FieldSize)) ? false : true;
                    if (!valid)
                    {
                        ErrorMsg = "Field Size must be less than or equal to Max Length";
                    }
                }
            }
            return valid;
        }
        /// <summary>
        /// Codes F and C need a reference table, a reference field and a non-null custom-property
        /// list. F also allows at most one custom property, so a list of two fails for F but passes
        /// for C. Code UD needs only a non-empty custom-property list; any other code, or an empty
        /// one, passes.
        /// </summary>
        private bool validateRef(string DBConstraint, string RefTableName, string RefFieldName, List<CustomProperty> lstCustomProperty, ref string ErrorMsg)
        {
            bool valid = true;

            if (!string.IsNullOrEmpty(DBConstraint))
            {
                if ((DBConstraint == "F") || (DBConstraint == "C"))
                {
                    if (!SpineCommonLib.Validate.InputString(RefTableName, ref ErrorMsg, true, false, false, 0, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                    {
                        valid = false;
                        ErrorMsg = "Ref Table Name " + ErrorMsg;
                    }
                    else if (!SpineCommonLib.Validate.InputString(RefFieldName, ref ErrorMsg, true, false, false, 0, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                    {
                        valid = false;
                        ErrorMsg = "Ref Field Name " + ErrorMsg;
                    }
                    else if (lstCustomProperty == null)
                    {
                        valid = false;
                        ErrorMsg = "Please Enter Control Text/Value";
                    }
                    else if ((lstCustomProperty.Count > 1) && (DBConstraint == "F"))
                    {
                        valid = false;
                        ErrorMsg = "Control Text/Value can not be more than one for foreign key constraint";
                    }
                }
                else if (DBConstraint == "UD")
                {
                    // The list is read without a null check here, so a null list throws and
                    // surfaces as the caller's failed to validate message.
                    if (lstCustomProperty.Count == 0)
                    {
                        valid = false;
                        ErrorMsg = "Please Enter Control Text/Value";
                    }
                }
            }

            return valid;
        }
        private bool validateCheckLength(string ControlType, string MinLength, string MaxLength, ref string ErrorMsg)
        {
            bool valid = true;
            if ((ControlType == "Text") || (ControlType == "Email") || (ControlType == "TextArea"))
            {
                if (!SpineCommonLib.Validate.InputDouble(Convert.ToDouble(MaxLength), ref ErrorMsg, true, true, 0, 999999999999))
                {
                    valid = false;
                    ErrorMsg = "Max Length " + ErrorMsg;
                }
            }
            else if ((ControlType == "Number") || (ControlType == "Money"))
            {
                // If InputDouble rejects MinLength, that counts as an error only when MinLength is
                // above zero; otherwise the branch ends without checking MaxLength or the order.
                if (!SpineCommonLib.Validate.InputDouble(Convert.ToDouble(MinLength), ref ErrorMsg, true, true, 0, 999999999999))
                {
                    if (Convert.ToDouble(MinLength) > 0)
                    {
                        valid = false;
                        ErrorMsg = "Min Length " + ErrorMsg;
                    }
                }
                else if (!SpineCommonLib.Validate.InputDouble(Convert.ToDouble(MaxLength), ref ErrorMsg, true, true, 0, 999999999999))
                {
                    valid = false;
                    ErrorMsg = "Max Length " + ErrorMsg;
                }
                else if (Convert.ToDouble(MaxLength) < Convert.ToDouble(MinLength))
                {
                    // Equal values pass: MinLength 10 with MaxLength 10 is accepted, while
                    // MinLength 11 with MaxLength 10 is rejected.
                    valid = false;
                    ErrorMsg = "Min Length must be less than Max Length";
                }
            }

            return valid;
        }
    }
}
