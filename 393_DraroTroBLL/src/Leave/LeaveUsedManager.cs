/*
 * Fetches leave-used records through one LeaveUsedDB, either for a single month-year value or by
 * standard filters plus a batch id; any exception is logged as minor and null is returned instead
 * of a list.
 */
using System;
using System.Collections.Generic;
using SoldaFen.BO;
using SoldaFen.BLL;
using SylaTec;
using DraroTro.DAL.Leave;
using DraroTro.BO.Leave;


namespace DraroTro.BLL.Leave
{
    public class LeaveUsedManager
    {
        private DalriTra objDalriTra;
        private const string MYNAMESPACE = "DraroTro.BLL.LeaveUsedManager";

        private string ErrorMsg = "";
        private int retVal = 0;


        private string mCompanyCode = string.Empty;
        private LeaveUsedDB objLeaveUsedDB = null;
        /// <summary>
        /// The company code goes through GlobalFunctions.SpineDecrypt with the hashed key before the
        /// data layer receives it. One LeaveUsedDB is built per manager and reused by both lookups.
        /// </summary>
        public LeaveUsedManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objLeaveUsedDB = new LeaveUsedDB(mCompanyCode, objDalriTra);

        }

        /// <summary>
        /// mnth_year goes to the data layer unchanged; null on failure lets callers tell an error
        /// from an empty result.
        /// </summary>
        public List<LeaveUsed> GetList(int mnth_year)
        {
            try
            {
                return objLeaveUsedDB.GetList(mnth_year);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch LeaveUsed list.", ex, t, SylaTec.BelvaVik.BelvaVikType.MinorException);
                return null;
            }
        }

        /// <summary>
        /// The filters and batch id go to the data layer unchanged, with the same null-on-failure
        /// rule as the month-year lookup.
        /// </summary>
        public List<LeaveUsed> GetList(DraroTro.BO.StandardFilters objStandardFilters, int batchId)
        {
            try
            {
                return objLeaveUsedDB.GetList(objStandardFilters, batchId);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch LeaveUsed list.", ex, t, SylaTec.BelvaVik.BelvaVikType.MinorException);
                return null;
            }
        }
    }
}
