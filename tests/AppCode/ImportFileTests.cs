/*
 * Writes a CSV file holding one candidate to the temp folder and posts its path, delimiter and
 * field list to SaveCandidateDataFile as form fields. It then checks for the success message and
 * that the candidate's code and name reached the logged SQL. The site reads the file by the path
 * it is given, so it must see the same disk as the test.
 */
using System.Collections.Generic;
using System.IO;
using Tests.Harness;
using Xunit;

namespace Tests.AppCode
{
    /// <summary>ImportFile.asmx, called over HTTP through the running site.</summary>
    [Collection("site")]
    public class ImportFileTests
    {
        readonly SiteHost host;
        public ImportFileTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void A_candidate_file_is_read_line_by_line_and_each_candidate_reaches_the_database()
        {
            // A new GUID in the name keeps one run's file from being confused with a file left by
            // another run.
            string file = Path.Combine(Path.GetTempPath(), "import-candidates-" + System.Guid.NewGuid().ToString("N") + ".csv");
            // A header line followed by the only candidate line; CAN77 and Meera come from that
            // second line.
            File.WriteAllText(file, "Code,Name,Phone\nCAN77,Meera,5550177\n");
            try
            {
                using (var client = host.Client("asha"))
                {
                    var answer = client.Post("/ImportFile.asmx/SaveCandidateDataFile", new Dictionary<string, string>
                    {
                        ["mFilePath"] = file,
                        ["mDelimitor"] = "COMMA",
                        ["fieldList"] = "cancode,canname,canphone",
                        ["forUpdate"] = "false",
                        ["ReadLinePos"] = "1"
                    });

                    Assert.Equal(200, answer.Status);
                    Assert.Contains("Records are saved.", answer.Body);
                    var sql = host.SqlLogText;
                    Assert.Contains("CAN77", sql);
                    Assert.Contains("Meera", sql);
                }
            }
            finally
            {
                // The file is deleted in finally, so it is removed even when the request or an
                // assertion fails.
                File.Delete(file);
            }
        }
    }
}
