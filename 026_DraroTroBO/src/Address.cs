/*
 * Groups the parts of a postal address as strings that start empty, together with State and
 * Country objects.
 */
using SoldaFen.BO;
using DraroTro.BO;

namespace DraroTro.BO 
{
    public class Address
    {
        public int AddressId { get; set; } = 0;
        public string FlatNo { get; set; } = string.Empty;
        public string BuildingName { get; set; } = string.Empty;
        public string RoadName { get; set; } = string.Empty;
        public string Landmark { get; set; } = string.Empty;
        public string AreaName { get; set; } = string.Empty;
        public string TownName { get; set; } = string.Empty;
        public string District { get; set; } = string.Empty;
        /// <summary>
        /// These two have no initializer, so they stay null until a caller assigns them, unlike
        /// Branch.objState.
        /// </summary>
        public State objState { get; set; }
        public Country objCountry { get; set; }
    }
}
