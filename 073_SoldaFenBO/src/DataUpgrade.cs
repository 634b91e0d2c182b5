/*
 * Pairs a latest and a current version string, both empty by default.
 */
namespace SoldaFen.BO
{
    public class DataUpgrade
    {
        public string latestVersion { get; set; } = "";

        public string currentVersion { get; set; } = "";
    }
}
