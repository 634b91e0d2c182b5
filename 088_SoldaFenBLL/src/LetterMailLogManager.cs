/*
 * Business-layer wrapper over LetterMailLogDB for letter mail log records. The constructor
 * decrypts the company code from the DalriTra context and builds the data class with it, and each
 * method then forwards a single call to that class. Each method catches any exception and logs it
 * through SpineException with this class's type. It then returns a resource error string from Save
 * and Delete, or null from the list and report methods. Save and Delete report success as an empty
 * string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using SoldaFen.BO;
using SoldaFen.DAL;
using DraroTro.DAL;
using DraroTro.BO;
using System.Linq.Expressions;
using LanteVo;

namespace SoldaFen.BLL
{
    /// <summary>
    /// Business Logic Layer class of Class "LetterMailLog"
    /// </summary>
    public class LetterMailLogManager
    {
        /// <summary>
        /// Full type name that Type.GetType resolves in each catch block to tag the exception log;
        /// it must match this class's namespace and name.
        /// </summary>
        const string MYNAMESPACE = "SoldaFen.BLL.LetterMailLogManager";
        private DalriTra objDalriTra;
        private LetterMailLogDB objLetterMailLogDB = null;
        /// <summary>
        /// Save returns this text on failure when it is not empty; otherwise it returns the
        /// SaveError resource.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Holds the result of the latest Save or Delete call on the data class; both methods
        /// report success only when it is 1 or more.
        /// </summary>
        private int retVal = 0;
        private string mCompanyCode = string.Empty;

        public LetterMailLogManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code on the context is encrypted; it is decrypted with the key from
            // getHashKey before the data class gets it, so this manager's DB object works with
            // that one company for its whole life.
            mCompanyCode = SylaTec.GlobalFunctions.SpineDecrypt(SylaTec.GlobalFunctions.getHashKey(SylaTec.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objLetterMailLogDB = new LetterMailLogDB(mCompanyCode);
        }

        /// <summary>
        /// To Insert / Update a object in DB
        /// </summary>
        public string Save(LetterMailLog obj)
        {
            try
            {
                // ValidateData returns true for every object, so Save always reaches the data
                // class.
                if (ValidateData(obj))
                {
                    retVal = objLetterMailLogDB.Save(obj);
                }
                // A count of 1 or more means success and yields an empty string; 0 or less yields
                // ErrorMsg or, when that is empty, the SaveError resource.
                if (retVal >= 1)
                {
                    return ("");
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                    {
                        return (SylaTec.Properties.Resources.SaveError);
                    }
                    else
                    {
                        return (ErrorMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot save letter maillog master.", ex, callingClass, SylaTec.SpineException.SpineExceptionType.SQLExcpetion);
                return SylaTec.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// To Delete the object from DataBase
        /// </summary>
        public string Delete(LetterMailLog obj)
        {
            try
            {
                retVal = objLetterMailLogDB.Delete(obj);
                // Fewer than 1 affected row returns DeleteRefError, while an exception returns
                // DeleteError, so callers can tell the two cases apart by the message.
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    return (SylaTec.Properties.Resources.DeleteRefError);
                }
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot delete letter maillog master.", ex, callingClass, SylaTec.SpineException.SpineExceptionType.SQLExcpetion);
                return SylaTec.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// To Get the List of Object Class "LetterMailLog"
        /// </summary>
        public List<LetterMailLog> GetList()
        {
            try
            {
                // Passes zero for both arguments; the overload below passes empCode with the same
                // zero second argument.
                return (objLetterMailLogDB.GetList(0, 0));
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot fetch letter maillog list.", ex, callingClass, SylaTec.SpineException.SpineExceptionType.SQLExcpetion);
                return null;
            }
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless GetList above, because C# prefers
        /// the overload that needs no default filled in; this one runs only when an empCode is
        /// passed.
        /// </summary>
        public List<LetterMailLog> GetList(int empCode = 0)
        {
            try
            {
                return (objLetterMailLogDB.GetList(empCode, 0));
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot fetch letter maillog list.", ex, callingClass, SylaTec.SpineException.SpineExceptionType.SQLExcpetion);
                return null;
            }
        }

        /// <summary>
        /// To Get the List of MailLogReport for the given Parameters
        /// </summary>
        public List<LetterMailLog> GetDetailedReport(StandardFilters objStdFilters, LetterMailLog obj, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                // Unlike the other calls, the report methods also pass the DalriTra context
                // through to the data class.
                return (objLetterMailLogDB.GetDetailedReport(objStdFilters, obj, FromDate, ToDate,objDalriTra));
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot fetch letter mailLog Report List.", ex, callingClass, SylaTec.SpineException.SpineExceptionType.SQLExcpetion);
                return null;
            }
        }

        /// <summary>
        /// Accepts every object, so whether Save succeeds depends only on the data class result.
        /// </summary>
        private bool ValidateData(LetterMailLog obj)
        {
            return true;
        }

        //Get Summary Report
        public DataTable GetSummaryReport(StandardFilters objStdFilters, LetterMailLog obj, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                return (objLetterMailLogDB.GetSummaryReport(objStdFilters, obj, FromDate, ToDate, objDalriTra));
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot fetch letter mailLog Report List.", ex, callingClass, SylaTec.SpineException.SpineExceptionType.SQLExcpetion);
                return null;
            }
        }
    }
}
