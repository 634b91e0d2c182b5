/*
 * Saves an upload batch through ImportLog against the in-process database and checks the logged
 * insert. There must be no error and a new positive id, bound as the last column. The date bound
 * must be today's rather than the date set on the object, and the delete user must be null.
 */
using System;
using SpineImportData;
using Tests.DataLayer;
using Xunit;

namespace Tests.Modules
{
    /// <summary>SpineImportData (161_SpineImportData): the log of an import batch.</summary>
    [Collection("in-process database")]
    public class SpineImportDataTests
    {
        [Fact]
        public void A_new_upload_batch_is_inserted_dated_today_with_the_next_id_bound_last()
        {
            InProcessLog.Clear();
            // UploadDate is set far in the past, so the check for today's date shows that the save
            // replaces it.
            var batch = new ImportLog("C001") { UploadUser = 4, UploadDate = new DateTime(2001, 1, 1), UploadType = "EmpInfo", UploadCount = 12, UploadFrom = 1, Emp_code = 4, UserIP = "10.0.0.1", UploadFile = "emp.csv" };

            batch.SaveUploadBatch(0);

            Assert.Null(batch.ex);
            Assert.True(batch.UploadId > 0);
            var log = InProcessLog.Text;
            Assert.Contains("Insert into UploadBatch (", log);
            Assert.Contains("UserIP, UploadFile, UploadId)", log);
            Assert.Contains("@UploadDate = " + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00", log);
            Assert.Contains("@DeleteUser = NULL", log);
            Assert.Contains("@UploadCount = '12'", log);
            Assert.Contains("@UploadId = '" + batch.UploadId + "'", log);
        }
    }
}
