/*
 * Passes user audit records to a UserAuditDB, which is built with the company code the constructor
 * decrypts from the session object.
 */
using System;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineCommonLib;

namespace SoldaFen.BLL
{
    public class UserAuditManager
    {
        private const String MYNAMESPACE = "SoldaFen.BLL.PageFieldManager";
        private UserAuditDB objUserAuditDB = null;
        DalriTra objDalriTra = null;
        string ErrorMsg = "";
        int retVal = 0;
        string mCompanyCode = string.Empty;
        public UserAuditManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objUserAuditDB = new UserAuditDB(mCompanyCode);
        }
        /// <summary>
        /// Returns the DB layer's result unchanged, or -1 when any exception is thrown; the
        /// exception is neither logged nor rethrown.
        /// </summary>
        public int Save(UserAudit obj)
        {
            try
            {
                return objUserAuditDB.Save(obj);
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
