using System;
using System.Collections.Generic;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineExceptionType = SpineCommonLib.SpineException.SpineExceptionType;

namespace SoldaFen.BLL
{
    /// <summary>
    /// This class does not implement IManager, so it can offer the two-key GetItem and the
    /// name-based lookups.
    /// </summary>
    public class GradeSetupManager
    {

        #region "Declaration"
        private const string MYNAMESPACE = "SoldaFen.BLL.GradeSetupManager";
        GradeSetupDB objGradeSetupDB = null;
        DalriTra objDalriTra = null;

        string ErrorMsg = "";
        int retVal = 0;

        string mCompanyCode = string.Empty;


        #endregion




        #region "Constructor"
        /// <summary>
        /// Constructor used to Instantiate the Grade Setup class
        /// </summary>
        /// <parameter>DalriTra</parameter>

        public GradeSetupManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // Decrypts the company code from the identity; every GradeSetupDB call is scoped to
            // that company.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objGradeSetupDB = new GradeSetupDB(mCompanyCode);
        }
        #endregion

        #region "Save & Query Methods"

        /// <summary>
        ///  Used to Save and Update record in the GradeSetup table
        /// </summary>
        /// <param name="obj">GradeSetup object</param>
        /// <returns>Returns string empty if successfull updated else return the reason for updation falied</returns>
        public string Save(GradeSetup obj)
        {
            try
            {
                // Reset per call so a count left by an earlier save on this instance cannot report
                // success.
                retVal = 0;
                if (ValidateData(obj))
                {
                    retVal = objGradeSetupDB.Save(obj);
                }
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                        return "Record can not save.";
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                // The log text names the Constant master, but this log comes from a grade setup
                // save.
                SpineException.ExceptionLog("Cannot Save Constant Master.", exp, t, SpineExceptionType.UI);
                return "Record not saved.";
            }
        }

        /// <summary>
        ///  Used to Delete a record from the GradeSetup table
        /// </summary>
        /// <param name="obj">GradeSetup object</param>
        /// <returns>Returns string empty if successfull deleted else return the reason for deletion falied</returns>
        public string Delete(GradeSetup obj)
        {
            try
            {
                // A count below 1 is reported as the row still being referenced, not as a general
                // failure.
                retVal = objGradeSetupDB.Delete(obj);
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete GradeSetup Master.", exp, t, SpineExceptionType.UI);
                return "Record not deleted.";
            }
        }
/// <summary>
        ///  Used to Get a record from the GradeSetup table
        /// </summary>
        /// <param name="gradeId">Grade Id</param>
        /// <param name="name">Name</param>
        /// <returns>Returns perticular GradeSetup object</returns>
        public GradeSetup GetItem(int gradeId, string name)
        {
            GradeSetup Item = null;
            try
            {
                // Looks a row up by grade and name together; if nothing matches, the result is
                // whatever the data layer returns.
                Item = objGradeSetupDB.GetItem(gradeId, name);
                return Item;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GradeSetup record.", exp, t, SpineExceptionType.UI);
                Item = null;
                return null;
            }
        }
        public GradeSetup GetItem(int gradeId)
        {
            GradeSetup Item = null;
            try
            {
                Item = objGradeSetupDB.GetItem(gradeId);
                return Item;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GradeSetup record.", exp, t, SpineExceptionType.UI);
                Item = null;
                return null;
            }
        }


        /// <summary>
        /// Runs on a list the caller already holds, with no database call and no try/catch, so a
        /// null list throws to the caller.
        /// </summary>
        public string GetColumnCode(List<GradeSetup> objGradeSetupList, string name)
        {
            String lRetVal = "";

            // Find returns the first row whose Name equals name exactly (case-sensitive); any
            // later duplicates are ignored.
            GradeSetup lTempItem = objGradeSetupList.Find(delegate(GradeSetup objTempGradeSetup)
            {
                return (objTempGradeSetup.Name == name);
            });


            // When no name matches, the result stays an empty string rather than null.
            if ((lTempItem != null))
            {
                lRetVal = lTempItem.Code;
            }

            return lRetVal;
        }

        /// <summary>
        ///  Used to Get all records from the GradeSetup table
        /// </summary>
        /// <returns>Returns a list of GradeSetup object</returns>
        public List<GradeSetup> GetList()
        {
            List<GradeSetup> lstGradeSetup = null;
            try
            {
                lstGradeSetup = new List<GradeSetup>();
                lstGradeSetup = objGradeSetupDB.GetList();
                return lstGradeSetup;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GradeSetup list.", exp, t, SpineExceptionType.UI);
                lstGradeSetup = null;
                return null;
            }
        }
        /// <summary>
        ///  Used to Get records of a grade from the GradeSetup table
        /// </summary>
        /// <returns>Returns a list of GradeSetup object</returns>
        public List<GradeSetup> GetList(int gradeId)
        {
            List<GradeSetup> lstGradeSetup = null;
            try
            {
                lstGradeSetup = new List<GradeSetup>();
                lstGradeSetup = objGradeSetupDB.GetList(gradeId);
                return lstGradeSetup;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GradeSetup list.", exp, t, SpineExceptionType.UI);
                lstGradeSetup = null;
                return null;
            }
        }

        /// <summary>
        ///  Used to Get records of the given names and grade from the GradeSetup table
        /// </summary>
        /// <returns>Returns a list of GradeSetup object</returns>
        public List<GradeSetup> GetList(List<String> Namelist, int gradeId)
        {
            List<GradeSetup> lstGradeSetup = null;
            try
            {
                lstGradeSetup = new List<GradeSetup>();
                // The names list goes straight to the data layer; empty or null lists are handled
                // there, if at all.
                lstGradeSetup = objGradeSetupDB.GetList(Namelist, gradeId);
                return lstGradeSetup;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GradeSetup list.", exp, t, SpineExceptionType.UI);
                lstGradeSetup = null;
                return null;
            }
        }


        #endregion


        #region "Validate Methods"
        /// <summary>
        ///  Used to validate the GradeSetup object before inserting & updating the record
        /// </summary>
        /// <param name="obj">GradeSetup object</param>
        private bool ValidateData(GradeSetup obj)
        {
            try
            {
                // No field checks are made here, so every object passes, null included, and the
                // data layer is the only guard on save.
                bool retVal = true;

                return retVal;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for GradeSetup Master.", exp, t, SpineExceptionType.UI);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        #endregion


    }
}
