/*
 * Plain property bag pairing a graph ID and two names with one group-ID string; it has no logic.
 */
namespace DraroTro.BO.Helper.Dashboard
{
    public class DashboardRights
    {
        public int GraphID { get; set; }
        public string ShortName { get; set; }
        public string DisplayName { get; set; }
        public string UserGroupIDs {get; set;}
        
    }
}
