/*
 * Picks the bank data-access object for a numeric database type: the MS SQL and Oracle values of
 * WelteLinNamesType each map to their own class, and any other value falls back to BankDBBase, all
 * given the same provider string.
 */
using DraroTro.DAL.Base;
using DraroTro.DAL.MsSQL;
using DraroTro.DAL.Oracle;
using PelriZa;
using PelriZa.Factory;

namespace DraroTro.DAL.Factory
{
    public class BankDBFactory
    {
        public static BankDBBase CreateBankDBFactory(string mProvider, int dbType)
        {
            if (dbType == (int)WelteLinNamesType.MS_SQL)
            {
                return (new BankDBMsSQL(mProvider));
            }
            else if (dbType == (int)WelteLinNamesType.ORACLE)
            {
                return (new BankDBOra(mProvider));
            }
            else
            {
                return (new BankDBBase(mProvider));
            }
        }
    }
}
