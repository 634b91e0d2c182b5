/*
 * Provides read-only lookup lists for HRMS screens: holiday calendars, attendance, expense, travel
 * request, request desk, discussion and training groups, PMS categories and teams. Each list is
 * returned as EntityConstant items by one method of HRMSInfoDB. The constructor decrypts the
 * company code and builds that DB object once; after that, each getter runs on its own with no
 * shared state and no required call order. Any exception is logged through SpineException and
 * turned into a null return, so callers cannot tell a failure from a null returned by the DB
 * layer.
 */
#region Using

using System;
using System.Collections.Generic;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using SpineCommonLib;
using SpineCommonLib.Interface;
using SpineCommonLib.Properties;

#endregion

namespace DraroTro.BLL
{    
    public class HRMSInfoManager
    {
        #region Field
        /// <summary>
        /// Holds a public static module label that nothing in this class reads.
        /// </summary>
        public static string MODULENAME = "Category Master";

        #endregion

        /// <summary>
        /// Resolved with Type.GetType in each catch block so that the logged error is attributed to
        /// this class.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.HRMSInfoManager";
        private DAL.HRMSInfoDB objHRMSInfoDB = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Stored as a public flag but not read by any method of this class.
        /// </summary>
        public bool IsImport = false;
        private string mCompanyCode = string.Empty;

        public HRMSInfoManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code is decrypted with the shared hash key, and the DB object receives
            // both this plain value and objDalriTra.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objHRMSInfoDB = new DAL.HRMSInfoDB(mCompanyCode, objDalriTra);
        }

        #region HRMSInfo

        /// <summary>
        /// Get list of Holiday Calendars from database
        /// </summary>
        /// <returns>list object of EntityConstant</returns>
        public List<EntityConstant> GetHolidayCalendar()
        {
            List<EntityConstant> lstHrmsInfo = null;
            try
            {
                // The empty list is replaced by the DB result on the next line, so the caller gets
                // exactly what GetHolidayCalendar returns, including null, rather than an empty
                // list.
                lstHrmsInfo = new List<EntityConstant>();
                lstHrmsInfo = objHRMSInfoDB.GetHolidayCalendar();
                return lstHrmsInfo;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Holiday Calendar list.", ex, t, SpineException.SpineExceptionType.error_logging);
                // Clearing the local has no effect beyond the null that is returned, because the
                // variable goes out of scope immediately.
                lstHrmsInfo = null;
                return null;
            }

        }

        /// <summary>
        /// Get list of Attendance Groups from database
        /// </summary>
        /// <returns>list object of EntityConstant</returns>
        public List<EntityConstant> GetAttendanceGroup()
        {
            List<EntityConstant> lstHrmsInfo = null;
            try
            {
                lstHrmsInfo = new List<EntityConstant>();
                // Follows the holiday calendar pattern: the DB result is returned as is, and an
                // exception is logged as a failure to fetch the attendance group list, giving
                // null.
                lstHrmsInfo = objHRMSInfoDB.GetAttendanceGroup();
                return lstHrmsInfo;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch atten group list.", ex, t, SpineException.SpineExceptionType.error_logging);
                lstHrmsInfo = null;
                return null;
            }

        }

        /// <summary>
        /// Get list of Expense Groups from database
        /// </summary>
        /// <returns>list object of EntityConstant</returns>
        public List<EntityConstant> GetExpenseGroup()
        {
            List<EntityConstant> lstHrmsInfo = null;
            try
            {
                lstHrmsInfo = new List<EntityConstant>();
                // The expense group list comes straight from the DB layer; on an exception the
                // caller receives null after the error is logged.
                lstHrmsInfo = objHRMSInfoDB.GetExpenseGroup();
                return lstHrmsInfo;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch expense group list.", ex, t, SpineException.SpineExceptionType.error_logging);
                lstHrmsInfo = null;
                return null;
            }

        }

        /// <summary>
        /// Get list of PMS Categories from database
        /// </summary>
        /// <returns>list object of EntityConstant</returns>
        public List<EntityConstant> GetPMSCategory()
        {
            List<EntityConstant> lstHrmsInfo = null;
            try
            {
                lstHrmsInfo = new List<EntityConstant>();
                // PMS categories use the same EntityConstant shape as the other lookups, so one
                // binding routine can show any of these lists.
                lstHrmsInfo = objHRMSInfoDB.GetPMSCategory();
                return lstHrmsInfo;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch PMS category list.", ex, t, SpineException.SpineExceptionType.error_logging);
                lstHrmsInfo = null;
                return null;
            }

        }

        /// <summary>
        /// Get list of Travel Request Groups from database
        /// </summary>
        /// <returns>list object of EntityConstant</returns>
        public List<EntityConstant> GetTravelRequestGroup()
        {
            List<EntityConstant> lstHrmsInfo = null;
            try
            {
                lstHrmsInfo = new List<EntityConstant>();
                // A null result means either that the DB layer returned null or that the fetch
                // threw and was logged under the travel request message.
                lstHrmsInfo = objHRMSInfoDB.GetTravelRequestGroup();
                return lstHrmsInfo;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch travel request group list.", ex, t, SpineException.SpineExceptionType.error_logging);
                lstHrmsInfo = null;
                return null;
            }

        }

        /// <summary>
        /// Get list of Request Desk Groups from database
        /// </summary>
        /// <returns>list object of EntityConstant</returns>
        public List<EntityConstant> GetRequestDeskGroup()
        {
            List<EntityConstant> lstHrmsInfo = null;
            try
            {
                lstHrmsInfo = new List<EntityConstant>();
                // The request desk groups are fetched the same way, and the log text for a failure
                // calls them the desk request group list.
                lstHrmsInfo = objHRMSInfoDB.GetRequestDeskGroup();
                return lstHrmsInfo;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch desk request group list.", ex, t, SpineException.SpineExceptionType.error_logging);
                lstHrmsInfo = null;
                return null;
            }

        }

        /// <summary>
        /// Get list of Teams from database
        /// </summary>
        /// <returns>list object of EntityConstant</returns>
        public List<EntityConstant> GetTeamMast()
        {
            List<EntityConstant> lstHrmsInfo = null;
            try
            {
                lstHrmsInfo = new List<EntityConstant>();
                // The team master is exposed through the same lookup shape as the groups, rather
                // than as a dedicated team type.
                lstHrmsInfo = objHRMSInfoDB.GetTeamMast();
                return lstHrmsInfo;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch team mast list.", ex, t, SpineException.SpineExceptionType.error_logging);
                lstHrmsInfo = null;
                return null;
            }

        }

        /// <summary>
        /// Get list of Discussion Groups from database
        /// </summary>
        /// <returns>list object of EntityConstant</returns>
        public List<EntityConstant> GetDiscussionGroup()
        {
            List<EntityConstant> lstHrmsInfo = null;
            try
            {
                lstHrmsInfo = new List<EntityConstant>();
                // Discussion groups are returned unchanged from the DB layer; an exception is
                // logged and the method returns null.
                lstHrmsInfo = objHRMSInfoDB.GetDiscussionGroup();
                return lstHrmsInfo;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch discussion group list.", ex, t, SpineException.SpineExceptionType.error_logging);
                lstHrmsInfo = null;
                return null;
            }

        }

        /// <summary>
        /// Get list of Training Groups from database
        /// </summary>
        /// <returns>list object of EntityConstant</returns>
        public List<EntityConstant> GetTrainingGroup()
        {
            List<EntityConstant> lstHrmsInfo = null;
            try
            {
                lstHrmsInfo = new List<EntityConstant>();
                // Training groups are fetched last; like the other getters, an exception here does
                // not affect the state of the manager, so later calls can still succeed.
                lstHrmsInfo = objHRMSInfoDB.GetTrainingGroup();
                return lstHrmsInfo;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch training group list.", ex, t, SpineException.SpineExceptionType.error_logging);
                lstHrmsInfo = null;
                return null;
            }
        }               

        #endregion
    }

}
