/*
 * Stores per-group entity data filters and checks grade, branch and company ids against
 * allow-lists held on a DalriTra. The instance side uses a GroupEntityDataFilterDB built with a
 * company code decrypted in the constructor. Save validates every filter in a list, clears
 * existing filters by calling Delete with the first item, then saves each item until one returns a
 * negative code; GetList and GetItem read through the same DB object. The static side needs no
 * instance: ValidateGRBR treats an empty allow-list as no restriction and otherwise looks for the
 * id as a whole comma-separated entry. Errors are logged through SpineException and reach callers
 * as message strings, false or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineCommonLib;

namespace SoldaFen.BLL
{
    public class GroupEntityDataFilterManager
    {
        /// <summary>
        /// Fully qualified type name passed to Type.GetType, so that exception logs name this
        /// class.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.GroupEntityDataFilterManager";

        GroupEntityDataFilterDB objGroupEntityDataFilterDB = null;
        DalriTra objDalriTra = null;

        /// <summary>
        /// Decrypted company code used to build the DB object.
        /// </summary>
        string mCompanyCode = string.Empty;
        /// <summary>
        /// Constructor intialising Instance objGroupEntityDataFilterDB
        /// </summary>
        /// <param name="objDalriTra"></param>
        public GroupEntityDataFilterManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;

            // The decryption must run before the DB object is created, because that object takes
            // mCompanyCode.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);

            objGroupEntityDataFilterDB = new GroupEntityDataFilterDB(mCompanyCode);
        }

        /// <summary>
        /// Holds the last validation or delete message; Save returns it when no save succeeded.
        /// </summary>
        string ErrorMsg = "";
        /// <summary>
        /// Written by both Save and Delete, including the Delete call made from inside Save.
        /// </summary>
        int retVal = 0;

        public string Save(List<GroupEntityDataFilter> lst)
        {
            try
                {

                    bool flag = true;
                    // A null list skips all work and leaves -1, which is reported as an error. An
                    // empty list makes lst[0] below throw, and the catch turns that into
                    // SaveError.
                    retVal = -1;
                    if (lst != null)
                    {
                        foreach (GroupEntityDataFilter obj in lst)
                        {
                            // Stops at the first invalid filter, leaving that filter's message in
                            // ErrorMsg for the return below.
                            flag = ValidateData(obj);
                            if (!flag)
                                break;
                        }

                        if (flag)
                        {
                            // Delete is called once, with the first item only; its message goes
                            // into ErrorMsg and its return code into retVal.
                            ErrorMsg = Delete(lst[0]);

                            // NoRecordsForDelete is accepted, so a group with no existing filters
                            // can still be saved. Any other delete message skips the inserts and
                            // is returned below.
                            if (ErrorMsg == string.Empty || ErrorMsg == SpineCommonLib.Properties.Resources.NoRecordsForDelete)
                            {
                                foreach (GroupEntityDataFilter obj in lst)
                                {
                                    retVal = objGroupEntityDataFilterDB.Save(obj);
                                    // Only a negative code stops the loop, and items already saved
                                    // stay saved. A code of 0 lets the loop continue, and only the
                                    // last code decides the result.
                                    if (retVal < 0)
                                        break;
                                }
                            }
                        }
                    }
                
                

                // Example: three filters saved with codes 1, 1, 1 return an empty string. A
                // refused delete leaves retVal negative, so Delete's message is returned.
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                    
                }
            }
            catch (Exception ex)
            {
                Type parse = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save Entity Data Filter Master.", ex, parse, SpineCommonLib.SpineException.SpineExceptionType.ExceptionFail);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        public string Delete(GroupEntityDataFilter obj)
        {
            try
            {
                retVal = objGroupEntityDataFilterDB.Delete(obj);

                // Maps the delete code: 1 or more is success, 0 is NoRecordsForDelete (which Save
                // tolerates), and a negative code is DeleteRefError.
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    if (retVal == 0)
                        return SpineCommonLib.Properties.Resources.NoRecordsForDelete;
                    else
                        return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                Type parse = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete GroupEntityDataFilter master.", ex, parse, SpineCommonLib.SpineException.SpineExceptionType.ExceptionFail);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Data Validation method
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool ValidateData(GroupEntityDataFilter obj)
        {
            try
            {
                bool flag = true;
                // The checks run in order and only the first failure is reported, so a filter
                // missing both entity and group reports the entity message.
                if (obj == null)
                {
                    flag = false;
                    ErrorMsg = "Both Group and Entity can not be blank.";
                }
                else if (obj.objEntity == null)
                {
                    flag = false;
                    ErrorMsg = "Entity can not be blank.";
                }
                else if (obj.objEntity.EntityId == 0)
                {
                    flag = false;
                    ErrorMsg = "Entity can not be blank.";
                }
                else if (obj.objUserGroup == null)
                {
                    flag = false;
                    ErrorMsg = "User Group can not be blank.";
                }
                else if (obj.objUserGroup.UserGroupId == 0)
                {
                    flag = false;
                    ErrorMsg = "User Group can not be blank.";
                }

                return flag;
            }
            catch (Exception ex)
            {
                Type parse = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for GroupEntityDataFitler Master.", ex, parse, SpineCommonLib.SpineException.SpineExceptionType.ExceptionFail);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

    

        /// <summary>
        /// Method to fetch Master list for GroupEntityDataFilter master
        /// </summary>
        /// <returns>List</returns>
        public List<GroupEntityDataFilter> GetList(int EntityId, int UserGroupId)
        {
            List<GroupEntityDataFilter> lstUserDataFilter = null;
            try
            {
                // The empty list is replaced by the DB result, and on an exception the caller gets
                // null.
                lstUserDataFilter = new List<GroupEntityDataFilter>();
                lstUserDataFilter = objGroupEntityDataFilterDB.GetList(EntityId, UserGroupId);

                return lstUserDataFilter;
            }
            catch (Exception ex)
            {
                Type parse = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Entity Data Fitler list.", ex, parse, SpineCommonLib.SpineException.SpineExceptionType.ExceptionFail);
                lstUserDataFilter = null;
                return null;
            }
        }

       

  
        /// <summary>
        /// Method to fetch single record by EntityId from GroupEntityDataFilter
        /// </summary>
        /// <param name="EntityId"></param>
        /// <returns></returns>
        public GroupEntityDataFilter GetItem(int EntityId)
        {
            GroupEntityDataFilter objUserDataFilter = null;
            try
            {
                // The key is an entity id; a failed lookup is logged and gives null.
                objUserDataFilter = objGroupEntityDataFilterDB.GetItem(EntityId);
                return objUserDataFilter;
            }
            catch (Exception ex)
            {
                Type parse = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch GroupEntityDataFilter record.", ex, parse, SpineCommonLib.SpineException.SpineExceptionType.ExceptionFail);
                objUserDataFilter = null;
                return null;
            }
        }

        #region Grade Branch Group allows


        /// <summary>
        /// validate grade as allowed grade list.
        /// </summary>
        /// <param name="objDalriTra"></param>
        /// <param name="id"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool ValidateGradeAccess(DalriTra objDalriTra, int id, ref string errMsg)
        {
            // Passes the key "grade", which must match a case label in ValidateGRBR.
            return ValidateGRBR(objDalriTra, "grade", id, ref errMsg);
        }


        /// <summary>
        /// validate branch as allowed branch list.
        /// </summary>
        /// <param name="objDalriTra"></param>
        /// <param name="id"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool ValidateBranchAccess(DalriTra objDalriTra, int id, ref string errMsg)
        {
            // Passes the key "branch", which must match a case label in ValidateGRBR.
            return ValidateGRBR(objDalriTra, "branch", id, ref errMsg);
        }

        /// <summary>
        /// Validate company as access company.
        /// </summary>
        /// <param name="objDalriTra"></param>
        /// <param name="id"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool ValidateCompanyAccess(DalriTra objDalriTra, int id, ref string errMsg)
        {
            // Passes the key "com_name", which must match a case label in ValidateGRBR.
            return ValidateGRBR(objDalriTra, "com_name", id, ref errMsg);
        }

        public static bool ValidateGRBR_All(DalriTra objDalriTra, DraroTro.BO.Employee objEmployee, ref string errMsg)
        {
            // Each check runs only when its id is positive and every earlier check passed, so the
            // first refusal wins and its message stays in errMsg. An employee whose grade, branch
            // and company ids are all 0 passes.
            bool flag = true;
            errMsg = string.Empty;
            if (objEmployee.GradeId > 0 && flag)
            {
                flag = ValidateGradeAccess(objDalriTra, objEmployee.GradeId, ref errMsg);
            }

            if (objEmployee.BranchId > 0 && flag)
            {
                flag = ValidateBranchAccess(objDalriTra, objEmployee.BranchId, ref errMsg);
            }

            if (objEmployee.Compid > 0 && flag)
            {
                flag = ValidateCompanyAccess(objDalriTra, (int)objEmployee.Compid, ref errMsg);
            }

            return flag;
        }

        /// <summary>
        /// Common function to validate GradeId and BranchId within Allowed list.
        /// </summary>
        /// <param name="objDalriTra"></param>
        /// <param name="master"></param>
        /// <param name="id"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private static bool ValidateGRBR(DalriTra objDalriTra, string master, int id, ref string errMsg)
        {
            // Starts false, so a null DalriTra or a master key with no matching case denies access
            // while leaving errMsg empty.
            bool flag = false;
            errMsg = string.Empty;

            if (objDalriTra != null)
            {
                switch (master)
                {
                    case "grade":
                        {
                            // A null list becomes an empty string first, and an empty or
                            // whitespace-only grade list means no restriction.
                            if ((Convert.ToString(objDalriTra.GradeAllowList) ?? "").Trim() == string.Empty)
                            {
                                flag = true;
                            }
                            else
                            {
                                // Commas are added around both the list and the id so that only
                                // whole entries match. With list "12,5", id 5 matches because
                                // ",12,5," contains ",5,", while id 1 or 2 does not. Spaces inside
                                // the list are not removed, so "12, 5" does not match 5.
                                if (("," + (Convert.ToString(objDalriTra.GradeAllowList) ?? "").Trim() + ",").Contains("," + Convert.ToString(id) + ","))
                                {
                                    flag = true;
                                }
                                else
                                {
                                    errMsg = "Unauthorized access";
                                }
                            }

                            break;
                        }
                    case "branch":
                        {
                            // The same rule as for grades applies: an empty branch list allows
                            // every branch.
                            if ((Convert.ToString(objDalriTra.BranchAllowList) ?? "").Trim() == string.Empty)
                            {
                                flag = true;
                            }
                            else
                            {
                                // Whole-entry match against the branch list, using the same comma
                                // wrapping as the grade case.
                                if (("," + (Convert.ToString(objDalriTra.BranchAllowList) ?? "").Trim() + ",").Contains("," + Convert.ToString(id) + ","))
                                {
                                    flag = true;
                                }
                                else
                                {
                                    errMsg = "Unauthorized access";
                                }
                            }
                            break;
                        }
                    case "com_name":
                        {
                            // An empty company list allows every company.
                            if ((Convert.ToString(objDalriTra.CompanyAllowList) ?? "").Trim() == string.Empty)
                            {
                                flag = true;
                            }
                            else
                            {
                                // Whole-entry match against the company list; a miss sets
                                // "Unauthorized access".
                                if (("," + (Convert.ToString(objDalriTra.CompanyAllowList) ?? "").Trim() + ",").Contains("," + Convert.ToString(id) + ","))
                                {
                                    flag = true;
                                }
                                else
                                {
                                    errMsg = "Unauthorized access";
                                }
                            }
                            break;
                        }
                }
            }

            return flag;
        }

        #endregion
        /// <summary>
        /// Display name of the module this manager belongs to.
        /// </summary>
        public static string MODULENAME = "Group Entity Data Filter";
    }
}
