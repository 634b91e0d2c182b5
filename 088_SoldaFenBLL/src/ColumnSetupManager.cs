using System;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.DAL;

namespace SoldaFen.BLL
{
    /// <summary>The salary column setups (retirement age and the like) of the signed-in user's company.</summary>
    public class ColumnSetupManager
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
    }
}
