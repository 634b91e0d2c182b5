/*
 * Business-layer manager for module records: it validates, saves, deletes and reads them through a
 * ModuleSpineDB data object. After a save or delete that reports at least one affected row, it
 * writes an activity entry through UserLogManager. The constructor decrypts the DalriTra's company
 * code and builds the data object with it, and the same DalriTra supplies the user ID for log
 * entries. Save and Delete return an empty string on success and a message on failure, while
 * GetList and GetItem return null on exception. ErrorMsg and retVal are instance fields, so every
 * call on one instance shares them.
 */
using System;
using System.Collections.Generic;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineCommonLib;
using System.Data.SqlClient;
using SoldaFen.BLL;

namespace SoldaFen.BLL
{
    public class ModuleSpineManager: SpineCommonLib.Interface.IManager<ModuleSpine, int>
    {

        #region "Variable Declarations"
        
        /// <summary>
        /// Passed to Type.GetType to supply the class type recorded with each logged exception.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.ModuleSpineManager";
        private ModuleSpineDB objModuleSpineDB = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Filled by ValidateData, partly through Validate.InputString by ref, and returned by Save
        /// when no row was saved.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Row count from the last Save or Delete on the data object; a value of 1 or more counts
        /// as success.
        /// </summary>
        private int retVal = 0;
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Stored as ModuleId in every activity entry and used as the prefix of its remarks.
        /// </summary>
        public static string MODULENAME = "Module Master";        
        #endregion


        #region "Public Functions"

        /// <summary>
        /// Constructor to initialize all fields.
        /// </summary>
        /// <param name="objDalriTra">User to be used for data update</param>

        public ModuleSpineManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code held by DalriTra is decrypted with a key from getHashKey before
            // ModuleSpineDB is built with the result.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objModuleSpineDB = new ModuleSpineDB(mCompanyCode);
       }

        public string Save(ModuleSpine obj)
        {
            try
            {
                // ModuleID is read before objModuleSpineDB.Save runs, so a record arriving with ID
                // 0 is logged as Add and any other ID as Edit, whatever the data layer does to the
                // object afterwards.
                int ID = 0;
                // Reset so that a count left by an earlier call cannot make a failed validation
                // look like success.
                retVal = 0;
                if (ValidateData(obj) == true)
                {         
                    ID = obj.ModuleID;
                    retVal = objModuleSpineDB.Save(obj);
                }

                // When validation fails, retVal stays 0 and control falls to the error branch.
                if (retVal >= 1)
                {
                    // Both outcomes of AddLog return an empty string, so a failed log entry does
                    // not turn a completed save into an error.
                    if (AddLog(ID == 0 ? UserLog.UserLogMode.Add : UserLog.UserLogMode.Edit, obj) == true)
                        return "";
                    else
                        return "";
                }
                else
                {
                    // An empty ErrorMsg here means the data layer affected no rows, so the generic
                    // save error is returned instead.
                    if (ErrorMsg == string.Empty)
                    {
                        return SpineCommonLib.Properties.Resources.SaveError;
                    }
                    else
                    {
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                Type CurrentClassType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save ModuleSpine Master.", ex, CurrentClassType, SpineCommonLib.SpineException.SpineExceptionType.MethodException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        public string Delete(ModuleSpine obj)
        {
            try
            {
                retVal = objModuleSpineDB.Delete(obj);

                // A count of 0 is reported as DeleteRefError, while DeleteError is returned only
                // from the exception path.
                if (retVal >= 1)
                {
                    if (AddLog(UserLog.UserLogMode.Delete, obj) == true)
                        return "";
                    else
                        return "";
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                Type CurrentClassType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete ModuleSpine Master.", ex, CurrentClassType, SpineCommonLib.SpineException.SpineExceptionType.MethodException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        public List<ModuleSpine> GetList()
        {
            List<ModuleSpine> MyList = null;
            try
            {
                // The list created here is replaced by the data layer's result on the next line.
                MyList = new List<ModuleSpine>();
                MyList = objModuleSpineDB.GetList();
                return MyList;
            }
            catch (Exception ex)
            {
                Type CurrentClassType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch ModuleSpine list.", ex, CurrentClassType, SpineCommonLib.SpineException.SpineExceptionType.MethodException);
                MyList = null;
                return null;
            }
        }

        /// <summary>
        /// obj is the module ID passed straight to the data layer as the lookup key.
        /// </summary>
        public ModuleSpine GetItem(int obj)
        {
            ModuleSpine CurrentObj=null;
            try
            {
                CurrentObj= objModuleSpineDB.GetItem(obj);
                return CurrentObj;
            }
            catch (Exception ex)
            {
                Type CurrentClassType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch ModuleSpine record.", ex, CurrentClassType, SpineCommonLib.SpineException.SpineExceptionType.MethodException);
                CurrentObj = null; 
                return null;
            }
        }

        #endregion "Public Functions"

        #region "Private Functions"

        /// <summary>
        /// Business Layer Validtions for ModuleSpine Object
        /// </summary>
        /// <param name="obj">An ModuleSpine Object</param>
        /// <returns>True if passes all the validations and returns false if fails</returns>
        private bool ValidateData(ModuleSpine obj)
        {
            try
            {
                bool Result = true;

                // Checks ModuleName with the flags shown and a length limit of 40; on failure
                // Validate.InputString writes a message into ErrorMsg by ref.
                if (Validate.InputString(obj.ModuleName, ref ErrorMsg, true, true, true, 40, false) == false)
                {
                    Result = false;
                    // Puts the field label in front of the helper's message so the text returned
                    // from Save names the field.
                    ErrorMsg = "Module Name" + ErrorMsg;
                }
                return Result;

            }
            catch (Exception ex)
            {
                System.Type CurrentClassType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for ModuleSpine Master.", ex, CurrentClassType, SpineCommonLib.SpineException.SpineExceptionType.MethodException);
                // Gives Save a non-empty message, so it returns this text instead of the generic
                // save error.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Generates a user log in activity log according to action performed.
        /// </summary>
        /// <param name="pAction"> Action to be performed. Can be Add, Edit or Delete.</param>
        private bool AddLog(UserLog.UserLogMode pAction, ModuleSpine objModuleSpine)
        {
            UserLog objLog = new UserLog();
            // Convert.ToByte throws when UserId does not fit in a byte (0 to 255); the exception
            // reaches the catch in Save or Delete, which returns its error message even though the
            // row was already written.
            objLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objLog.EntryTime = System.DateTime.Now;
            objLog.ModuleId = MODULENAME;
            objLog.ActionId = (byte)pAction;
            if (pAction == UserLog.UserLogMode.Add)
            {
                objLog.Remarks = objLog.ModuleId + " new record added : " + objModuleSpine.ModuleName;
            }
            else if (pAction == UserLog.UserLogMode.Edit)
            {
                objLog.Remarks = objLog.ModuleId + " record edited : " + objModuleSpine.ModuleName;
            }
            else if (pAction == UserLog.UserLogMode.Delete)
            {
                // Delete remarks do not include ModuleName.
                objLog.Remarks = objLog.ModuleId + " record deleted";
            }
            else if (pAction == UserLog.UserLogMode.View)
            {
                objLog.Remarks = objLog.ModuleId + " record viewed : " + objModuleSpine.ModuleName;
            }
            UserLogManager objLogManager;
            objLogManager = new UserLogManager(objDalriTra);
            // Returns true only when UserLogManager.Save returns an empty string, the same success
            // convention this class's Save uses.
            if (objLogManager.Save(objLog) == string.Empty)
                return true;
            else
                return false;

        }
        #endregion "Private Functions"
    }
}
