/*
 * Runs the database upgrade scripts for the company's default record and logs the upgrade, and
 * passes a few checks straight to DataUpgradeDB. UpgradeDatabase compares the company's stored
 * version with the target version, picks the slice of the version list that still has to run, and
 * hands it to StartUpgrade. StartUpgrade calls each script method on DataUpgradeDB by name through
 * reflection. After that come the GCC or international scripts, then the country-specific
 * versions. The constructor must run first, because it builds the DataUpgradeDB instance that
 * every method uses from the decrypted company code.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using System.Linq;

using DraroTro.DAL;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO;
using SpineCommonLib;
using static SpineCommonLib.GlobalFunctions;
using static SoldaFen.BO.UserLog;
using DraroTro.BO.Helper.DataUpgrade;
using SpineEssData;
using SpineDBHelper;
#endregion


namespace DraroTro.BLL
{
    public class DataUpgradeManager
    {
        #region Variables
        /// <summary>
        /// Resolved with Type.GetType only to tag exception logs with this class.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.DataUpgradeManager";
        private DalriTra objDalriTra = null;
        private DataUpgradeDB objDataUpgradeDB = null;
        private string ErrorMsg = "";
        int retVal = 0;
        string mCompanyCode = string.Empty;
        /// <summary>
        /// Copied once at construction, so the target version of an instance stays fixed even if
        /// SpinePayFilters.UpgradedNo later changes.
        /// </summary>
        string UpgradedNo = SpinePayFilters.UpgradedNo;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor to host User Information
        /// </summary>
        /// <param name="objDalriTra">Object containing user identity</param>
        public DataUpgradeManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The stored company code is decrypted with the key from getHashKey before use, and
            // DataUpgradeDB is opened with the plain result.
            mCompanyCode = SpineDecrypt(getHashKey(_DOTNETCOSNT), objDalriTra.CompanyCode);
            objDataUpgradeDB = new DataUpgradeDB(mCompanyCode);
        }
        #endregion
        #region Upgrade DB

        /// <summary>
        /// Method to Upgrade the Application if needed.
        /// </summary>
        public bool UpgradeDatabase(string userName, SpineEssData.SpineEssData objSpineEssData, ref string errMsg)
        {
            bool upgraded = false;
            try
            {
                var objCompanyDB = new DraroTro.DAL.CompanyDB(mCompanyCode, objDalriTra);
                // Takes the first company with IsDefault == 1. If there is none, the null reaches
                // the PayNxNo check, throws, and the catch returns false.
                var objCompany = objCompanyDB.GetCompanyAllDataList()?.Where(x => x.IsDefault == 1)?.FirstOrDefault();

                DataBaseVersion lastDataBaseVersion = null;
                int lastvrsNo = 0, upgradevrsNo = 0;

                // first apply common script for all and country wise...
                var lstDataBaseVersion = SpinePayFilters.lstDataBaseVersion.OrderBy(a => a.Srno).ToList();
                var upgradeVersion = SpinePayFilters.lstDataBaseVersion.Where(a => a.Version.ToUpper() == UpgradedNo.ToUpper()).FirstOrDefault();
                // Version strings become integers by stripping "V" and dots, so "v2.1.3" becomes
                // 213. If UpgradedNo matches no list entry, upgradeVersion is null and the
                // exception goes to the catch.
                upgradevrsNo = Convert.ToInt32(upgradeVersion.Version.ToUpper().Replace("V", "").Replace(".", "").Trim());


                if (objCompany.PayNxNo != null)
                {
                    #region Check For Higher Version Upgraded
                    // A stored PayNxNo that is blank or not in the list leaves lastDataBaseVersion
                    // null and lastvrsNo at 0.
                    lastDataBaseVersion = !string.IsNullOrWhiteSpace(objCompany.PayNxNo) ? lstDataBaseVersion.Where(a => a.Version.ToUpper() == objCompany.PayNxNo.ToUpper()).FirstOrDefault() : null;

                    lastvrsNo = !string.IsNullOrWhiteSpace(lastDataBaseVersion?.Version) ? Convert.ToInt32(lastDataBaseVersion?.Version.ToUpper()?.Replace("V", "")?.Replace(".", "")?.Trim()) : 0;

                    // A zero lastvrsNo, meaning an unrecognised stored version, is rejected with
                    // the same message as a real downgrade, e.g. stored 300 against target 213.
                    if (lastvrsNo == 0 || lastvrsNo > upgradevrsNo)
                    {
                        errMsg = "Application is already upgraded to higher version can not be degraded.";
                        return false;
                    }

                    if (lastDataBaseVersion != null)
                    {
                        // Keeps only the versions after the stored one, up to and including the
                        // target. With stored Srno 3 and target Srno 6, versions 4, 5 and 6 run in
                        // Srno order.
                        lstDataBaseVersion = lstDataBaseVersion.Where(a => a.Srno > lastDataBaseVersion.Srno && a.Srno <= upgradeVersion.Srno).ToList();
                        if (lstDataBaseVersion.Count != 0)
                        {
                            StartUpgrade(lstDataBaseVersion, objSpineEssData, userName);
                        }
                        else
                        {
                            // An empty slice means nothing remains between the two versions. UAE
                            // and international builds go on to their own scripts, while other
                            // builds return false here.
                            if (!SpinePayFilters.UAE_Version && !SpinePayFilters.International_version)
                            {
                                if (lastDataBaseVersion.Srno > upgradeVersion.Srno)
                                {
                                    errMsg = "Application is already upgraded to higher version can not be degraded.";
                                    return false;
                                }
                                else
                                {
                                    errMsg = "Something went wrong, cannot upgrade the application.";
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        StartUpgrade(lstDataBaseVersion, objSpineEssData, userName);
                    }
                    #endregion
                }
                else
                {
                    // With no stored version, every entry runs in Srno order, including any listed
                    // after the target.
                    StartUpgrade(lstDataBaseVersion, objSpineEssData, userName);
                }

                // From here the result is replaced by whatever the GCC or international script
                // call returns, if either flag is set.
                upgraded = true;
                // Check weather Country Specific Scripts for UAE available for script...
                if (SpinePayFilters.UAE_Version)
                {
                    upgraded = objDataUpgradeDB.GCC_Scripts(userName,ref errMsg);
                }
                else if (SpinePayFilters.International_version)
                {
                    upgraded = objDataUpgradeDB.CommonScriptsForUAE_International(userName, "INTERNATIONAL");
                }

                // Country Specific Version Start...
                if (!string.IsNullOrEmpty(SpinePayFilters.CountryCode))
                {
                    // Country versions are looked up only for SpinePayFilters.CountryCode, and the
                    // upgrade is skipped when none match.
                    var lstCountryWiseVersion = SpinePayFilters.lstCountryWiseDataBaseVersion.Where(a => a.CountryCode == SpinePayFilters.CountryCode).ToList();
                    if (lstCountryWiseVersion != null && lstCountryWiseVersion.Count > 0)
                    {
                        // First Get Last version...
                        upgradevrsNo = Convert.ToInt32((lstCountryWiseVersion)?.OrderByDescending(x => x.Srno)?.FirstOrDefault()?.Version?.ToUpper()?.Replace("V", "")?.Replace(".", "")?.Trim());

                        // Second Get Current Country Wise Version...
                        lastvrsNo = !string.IsNullOrWhiteSpace(objCompany?.PayNxCCVersion) ? Convert.ToInt32(objCompany?.PayNxCCVersion.ToUpper()?.Replace("V", "")?.Replace(".", "")?.Trim()) : 0;

                        // Third Take the first Country Wise Version when none is set...
                        if (lastvrsNo == 0)
                        {
                            // With no stored country version, the first country version by Srno is
                            // written onto the loaded company object, so the filter below can look
                            // up its Srno.
                            objCompany.PayNxCCVersion = (lstCountryWiseVersion)?.OrderBy(x => x.Srno)?.FirstOrDefault()?.Version;
                        }

                        // Fourth Check...
                        if (lastvrsNo > upgradevrsNo)
                        {
                            errMsg = "Application is already upgraded to higher version can not be degraded.";
                            return false;
                        }

                        dynamic lastCountryData = null;
                        if (lastvrsNo == 0)
                        {
                            // With no prior country version, the filter uses >= so the first
                            // version runs too. For example, first Srno 10 runs 10, 11 and so on.
                            lastCountryData = (lstCountryWiseVersion)?.Where(a => a.Srno >= Convert.ToInt32((lstCountryWiseVersion)?.Where(b => b.Version.ToUpper() == objCompany.PayNxCCVersion.ToUpper())?.FirstOrDefault()?.Srno))?.ToList();
                        }
                        else
                        {
                            // With a stored country version, only later ones run. Stored Srno 11
                            // runs 12 onward.
                            lastCountryData = (lstCountryWiseVersion)?.Where(a => a.Srno > Convert.ToInt32((lstCountryWiseVersion)?.Where(b => b.Version.ToUpper() == objCompany.PayNxCCVersion.ToUpper())?.FirstOrDefault()?.Srno))?.ToList();
                        }

                        // lastCountryData is dynamic, so binding to StartUpgrade's
                        // List<DataBaseVersion> parameter happens at run time.
                        StartUpgrade(lastCountryData, objSpineEssData, userName);
                    }
                }



                // Country Specific Version End...

                if (upgraded)
                {
                    // The log entry is written only after every step above has finished and the
                    // last script call reported success.
                    AddLog(UserLogMode.ADD);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and the method returns false without setting errMsg, so
                // callers see no message for thrown errors.
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(("Error occured while Upgrading Application."), ex, objType, SpineException.SpineExceptionType.DataBase);
                upgraded = false;
            }
            return upgraded;
        }



        private void StartUpgrade(List<DataBaseVersion> lstdataBaseVersion, SpineEssData.SpineEssData objSpineEssData, string userName)
        {
            // A null or empty list does nothing.
            if (lstdataBaseVersion != null && lstdataBaseVersion.Count > 0)
            {
                foreach (var r in lstdataBaseVersion)
                {
                    // The Function text must name a public instance method of DataUpgradeDB. An
                    // unknown name is skipped silently, and overloaded names make GetMethod throw.
                    MethodInfo mtdinfo = objDataUpgradeDB.GetType().GetMethod(r.Function);
                    if (mtdinfo != null)
                    {
                        object ret = null;
                        object[] parameters = null;
                        var prm = mtdinfo.GetParameters();
                        // Arguments are matched by parameter name: userName and objSpineEssData
                        // get the caller's values, and any other parameter is left null. Methods
                        // with no parameters are invoked with a null array.
                        if (prm.Length >= 1)
                        {
                            parameters = new object[prm.Length];
                            for (int i = 0; i < prm.Length; i++)
                            {
                                if (prm[i].Name == "userName")
                                {
                                    parameters[i] = userName;
                                }
                                else if (prm[i].Name == "objSpineEssData")
                                {
                                    parameters[i] = objSpineEssData;
                                }
                            }
                        }
                        // The return value is ignored. An exception inside the script arrives
                        // wrapped in TargetInvocationException, stops the loop, and reaches
                        // UpgradeDatabase's catch.
                        ret = mtdinfo.Invoke(objDataUpgradeDB, parameters);
                    }
                }
            }
        }


        /// <summary>
        /// Method to confirm whether DB tables are according to application
        /// </summary>
        public bool CheckDBConfig()
        {
            return objDataUpgradeDB.CheckDBConfig();
        }


        /// <summary>
        /// Add General Log History
        /// </summary>
        /// <param name="pAction">Log Action</param>
        /// <returns>Status</returns>
        public bool AddLog(UserLogMode pAction)
        {
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();

            // Convert.ToByte throws OverflowException for user ids above 255, so logging fails for
            // such users.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = "Application Upgrade";
            objUserLog.ActionId = (byte)pAction;
            if (pAction == UserLogMode.ADD)
            {
                // Remarks are set only for ADD. Other actions are saved without remarks.
                objUserLog.Remarks = SpinePayFilters.ProductName+"-"+ SpinePayFilters.ProductSuffixName+" upgraded to "+ SpinePayFilters.UpgradedNo + " version.";
            }

            objUserLog.EntryBy = Convert.ToByte(objDalriTra.UserId);

            UserLogManager objUserLogLogic = new UserLogManager(objDalriTra);

            // UserLogManager.Save signals success with an empty string. Any other text is treated
            // as failure.
            if (objUserLogLogic.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Method to Check if the Scripts used for Upgradation of the Application are already used or not.
        /// </summary>
        /// <param name="query">Query Used for Identifying previous usage.</param>
        public bool IsRecordExist(string query)
        {
            bool result = false;
            // The query runs with a null parameter collection, so it must contain no parameter
            // placeholders.
            result = objDataUpgradeDB.IsRecordExist(query, (DbParameterCollection)null);
            return result;
        }

        /// <summary>
        /// Forwards the menu list and data object unchanged to DataUpgradeDB.InitialScripts.
        /// </summary>
        public void InitialScripts(string AvoidMenuList, dynamic objEssData)
        {
            objDataUpgradeDB.InitialScripts(AvoidMenuList, objEssData);
        }

        public bool ValidateUpgradeNo(DalriTra objDalriTra)
        {
            // Checks against the DalriTra passed in, not the one given to the constructor.
            return objDataUpgradeDB.ValidateUpgradeNo(objDalriTra);
        }

        #endregion
    }
}
