/*
 * Tests the bank data class in process for company C001. BankDB.Save must send an insert whose
 * values go in as parameters, and the log must show them that way. BankDBFactory must return the
 * MS SQL class for database type 2 and the Oracle class for type 3.
 */
using DraroTro.BO;
using DraroTro.DAL;
using DraroTro.DAL.Factory;
using DraroTro.DAL.MsSQL;
using DraroTro.DAL.Oracle;
using Xunit;

namespace Tests.DataLayer
{
    [Collection("in-process database")]
    public class DraroTroDalTests
    {
        [Fact]
        public void Saving_a_new_bank_sends_its_insert_with_the_values_as_parameters_to_the_named_provider()
        {
            InProcessLog.Clear();

            int rows = new BankDB("C001").Save(new Bank { Bankid = 0, BankName = "  State Bank ", IFSCCode = "SBIN0000001" });

            Assert.Equal(0, rows);
            var log = InProcessLog.Text;
            Assert.Contains("Insert into BankMaster(", log);
            // BankName is passed with spaces around it and logged as 'State Bank', so Save trims
            // the name before binding it.
            Assert.Contains("@BankName = 'State Bank'", log);
            Assert.Contains("'SBIN0000001'", log);
        }

        [Fact]
        public void The_dialect_factory_picks_the_class_for_MS_SQL_and_for_Oracle()
        {
            Assert.IsType<BankDBMsSQL>(BankDBFactory.CreateBankDBFactory("C001", 2));
            Assert.IsType<BankDBOra>(BankDBFactory.CreateBankDBFactory("C001", 3));
        }
    }
}
