using System;
using System.Data.SqlClient;
using SpineDBCommon.Factory;
using Xunit;

namespace Tests.DataLayer
{
    [Collection("in-process database")]
    public class SpineDatabaseTests
    {
        [Fact]
        public void A_callers_command_reaches_the_provider_that_the_connection_string_names_with_its_parameters()
        {
            InProcessLog.Clear();
            var db = SpineDatabaseFactory.CreateFactory("C001");
            var cmd = new SqlCommand("update empinfo set emp_name = ? where emp_code = ?");
            cmd.Parameters.AddWithValue("@name", "Asha Rao");
            cmd.Parameters.AddWithValue("@code", "E0042");

            int rows = db.ExecNonQuery(cmd.CommandText, cmd.Parameters);

            Assert.Equal("SqlStandIn", db.ProviderName);
            Assert.Equal(0, rows);
            var log = InProcessLog.Text;
            Assert.Contains("update empinfo set emp_name = ? where emp_code = ?", log);
            Assert.Contains("@name = 'Asha Rao'", log);
            Assert.Contains("@code = 'E0042'", log);
        }

        [Fact]
        public void A_transaction_that_fails_is_rolled_back_and_not_committed()
        {
            InProcessLog.Clear();
            var db = SpineDatabaseFactory.CreateFactory("C001");
            var cmd = new SqlCommand("insert into UserLog(UserId) values(?)");
            cmd.Parameters.AddWithValue("@id", 7);

            db.BeginTrans();
            try
            {
                db.ExecTrans(cmd.CommandText, cmd.Parameters);
                throw new InvalidOperationException("a later step fails");
            }
            catch (InvalidOperationException)
            {
                db.RollbackTrans();
            }

            var log = InProcessLog.Text;
            Assert.Contains("insert into UserLog(UserId) values(?)", log);
            Assert.Contains("ROLLBACK", log);
            Assert.DoesNotContain("COMMIT", log);
        }
    }
}
