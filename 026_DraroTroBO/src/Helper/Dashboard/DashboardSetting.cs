/*
 * Holds one named setting for a dashboard graph: caption, value and reference as strings, plus a
 * numeric range from FromVal to ToVal. The strings start empty and the range starts at 0 to 0.
 */
namespace DraroTro.BO.Helper.Dashboard
{
    public class DashboardSetting
    {
        public string GraphName { get; set; } = "";
        public string SettingName { get; set; } = "";
        public string SettingCaption { get; set; } = "";
        public string SettingVal { get; set; } = "";
        public string Reference { get; set; } = "";
        public double FromVal { get; set; } = 0;
        public double ToVal { get; set; } = 0;
    }
}
