/*
 * Oracle variant of the bank data access; it forwards the provider string unchanged to BankDBBase.
 */
using System.Data.Common;
using System.Data.OleDb;
using SpineDBCommon;
using DraroTro.BO;
using SoldaFen.BO;
using DraroTro.DAL.Base;

namespace DraroTro.DAL.Oracle
{
    public class BankDBOra : BankDBBase
    {
        public BankDBOra(string mProvider):base(mProvider)
        {
            
        }
    }
}
