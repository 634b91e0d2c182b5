using System;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.DAL;

namespace SoldaFen.BLL
{
    /// <summary>The salary column setups (retirement age and the like) of the signed-in user's company.</summary>
    public partial class ColumnSetupManager
    {
        private const string MYNAMESPACE = "SoldaFen.BLL.ColumnSetupManager";
        private readonly ColumnSetupDB objColumnSetupDB;

        public ColumnSetupManager(DalriTra objDalriTra)
        {
            string mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objColumnSetupDB = new ColumnSetupDB(mCompanyCode);
        }

        /// <summary>The setup of the given name; null when there is none or it cannot be read.</summary>
        public ColumnSetup GetItem(string pSetupName)
        {
            try
            {
                return objColumnSetupDB.GetItem(pSetupName);
            }
            catch (Exception ex)
            {
                SpineException.ExceptionLog("Cannot fetch Column Setup.", ex, Type.GetType(MYNAMESPACE));
                return null;
            }
        }

        /// <summary>
        /// The column setups of the standard-column screen. With no list, the saved setups; with the posted list, its
        /// rows (the user's codes) with each setup's description and saved code (Oldcol_code) taken from the saved ones.
        /// </summary>
        public System.Collections.Generic.List<ColumnSetup> GetColumnSetupList(System.Collections.Generic.List<ColumnSetup> lstColumnSetup)
        {
            try
            {
                System.Collections.Generic.List<ColumnSetup> lstSaved = objColumnSetupDB.GetList() ?? new System.Collections.Generic.List<ColumnSetup>();
                if (lstColumnSetup == null)
                {
                    foreach (ColumnSetup obj in lstSaved)
                        obj.Oldcol_code = obj.col_code;
                    return lstSaved;
                }
                foreach (ColumnSetup obj in lstColumnSetup)
                {
                    ColumnSetup saved = lstSaved.Find(x => x.SetupName == obj.SetupName);
                    if (saved != null)
                    {
                        obj.ColDesc = saved.ColDesc;
                        obj.IsStatutory = saved.IsStatutory;
                        obj.Oldcol_code = saved.col_code;
                    }
                }
                return lstColumnSetup;
            }
            catch (Exception ex)
            {
                SpineException.ExceptionLog("Cannot fetch Column Setup list.", ex, Type.GetType(MYNAMESPACE));
                return lstColumnSetup ?? new System.Collections.Generic.List<ColumnSetup>();
            }
        }

        /// <summary>Saves the column setups (the table is rewritten); "" when saved, else the reason.</summary>
        public string Save(System.Collections.Generic.List<ColumnSetup> lstColumnSetup)
        {
            try
            {
                if (objColumnSetupDB.Save(lstColumnSetup) > 0)
                    return string.Empty;
                return objColumnSetupDB.errMsg != string.Empty ? objColumnSetupDB.errMsg : SpineCommonLib.Properties.Resources.SaveError;
            }
            catch (Exception ex)
            {
                SpineException.ExceptionLog("Cannot save Column Setup.", ex, Type.GetType(MYNAMESPACE));
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
    }
}
