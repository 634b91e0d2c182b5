using SoldaFen.BO;
using SpineCommonLib;
using Tests.DataLayer;

namespace Tests.BusinessLayer
{
    /// <summary>The user identity the managers take: company C001 (the stand-in's connection string), its code encrypted as sign-in keeps it.</summary>
    public static class Manager
    {
        public static DalriTra User => new DalriTra
        {
            UserId = 1,
            UserName = "admin",
            CompanyCode = GlobalFunctions.SpineEncrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), "C001"),
            dbType = 2,
        };

        /// <summary>Whether a write (a non-query command) reached the database stand-in since the log was cleared.</summary>
        public static bool Wrote => InProcessLog.Text.Contains("NonQuery:");
    }
}
