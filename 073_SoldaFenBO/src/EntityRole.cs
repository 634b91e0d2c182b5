namespace SoldaFen.BO
{
    /// <summary>
    /// Class EntityRole
    /// </summary>
    public class EntityRole
    {
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        public int EntityId { get; set; } = 0;

        /// <summary>
        /// Gets or sets MasterType.
        /// </summary>
        public byte MasterType { get; set; } = 0;

        /// <summary>
        /// Gets or sets a Value indicating whether IsAllow
        /// </summary>
        public byte IsAllow { get; set; } = 0;

        /// <summary>
        /// Gets or sets MasterText
        /// </summary>
        public string MasterText { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets MasterVal
        /// </summary>
        public int MasterVal { get; set; } = 0;
    }
}
