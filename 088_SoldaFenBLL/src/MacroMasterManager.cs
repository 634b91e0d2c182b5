/*
 * Thin wrapper over MacroMasterDB for reading macro definitions. The constructor decrypts the
 * company code from the DalriTra context and builds the data class with it, and each method
 * forwards one call. Any exception is logged through SpineException and the method returns null,
 * so callers must handle a null list.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using SoldaFen.BO;
using SoldaFen.DAL;
using LanteVo;
using SylaTec;
using System.Security.Cryptography;

namespace SoldaFen.BLL
{
    public class MacroMasterManager
    {
        /// <summary>
        /// Type name that Type.GetType resolves in each catch block to tag the exception log; it
        /// must match this class's namespace and name.
        /// </summary>
        const string MYNAMESPACE = "SoldaFen.BLL.MacroMasterManager";
        MacroMasterDB objMacroMasterDB = null;
        DalriTra objDalriTra = null;
        private string mCompanyCode = string.Empty;

        public MacroMasterManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = SylaTec.GlobalFunctions.SpineDecrypt(SylaTec.GlobalFunctions.getHashKey(SylaTec.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objMacroMasterDB = new MacroMasterDB(mCompanyCode);
        }

        /// <summary>
        /// To Get the List of Object Class "MacroMaster"
        /// </summary>
        public List<MacroMaster> GetMacroMaster(string ModuleName, bool isPrintable = false)
        {
            try
            {
                // isPrintable defaults to false and is passed through unchanged with the single
                // module name.
                return objMacroMasterDB.GetMacroMaster(ModuleName, isPrintable);
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Failed to fetch Macro Master List", ex, callingClass, SylaTec.SpineException.SpineExceptionType.SQLExcpetion);
                return null;
            }
        }
        //For consolidated macro
        public List<MacroMaster> GetMacroMaster(List<string> lstModuleName, bool isPrintable, string moduleName = "")
        {
            try
            {
                // Passes several module names at once plus an optional single moduleName, all
                // unchanged; isPrintable has no default in this overload, unlike the single-name
                // one.
                return objMacroMasterDB.GetMacroMaster(lstModuleName, isPrintable, moduleName);
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Failed to fetch Macro Master List", ex, callingClass, SylaTec.SpineException.SpineExceptionType.SQLExcpetion);
                return null;
            }
        }

        /// <summary>
        /// To Get the List of Object Class "MacroMAster"
        /// </summary>
        public List<MacroMaster> GetList()
        {
            try
            {
                return objMacroMasterDB.GetList();
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Failed to fetch Macro Master List", ex, callingClass, SylaTec.SpineException.SpineExceptionType.SQLExcpetion);
                return null;
            }
        }
    }
}
