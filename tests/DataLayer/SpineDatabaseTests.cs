/*
 * Drives a SpineDatabase transaction by hand for company C001: begin, one insert through
 * ExecTrans, then a thrown error that leads to RollbackTrans. The log must show the insert and a
 * ROLLBACK, with no COMMIT anywhere.
 */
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
        public void A_transaction_that_fails_is_rolled_back_and_not_committed()
        {
            InProcessLog.Clear();
            var db = SpineDatabaseFactory.CreateFactory("C001");
            // The SqlCommand only carries the text and a parameter collection to ExecTrans; the
            // text uses a positional ? while the parameter is named @id.
            var cmd = new SqlCommand("insert into UserLog(UserId) values(?)");
            cmd.Parameters.AddWithValue("@id", 7);

            db.BeginTrans();
            try
            {
                db.ExecTrans(cmd.CommandText, cmd.Parameters);
                // Throwing right after the insert plays a later step that fails once the first
                // statement has already been sent.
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
