namespace SoldaFen.BO
{
    /// <summary>
    /// Header module entry; OrderNo sets display order and starts at 0.
    /// </summary>
    public class HeaderModule
    {
        /// <summary>
        /// Gets or sets HeadersModuleId.
        /// </summary>
        public int HeaderModuleId { get; set; } = 0;

        /// <summary>
        /// Gets or sets HeadersModuleName.
        /// </summary>
        public string HeaderModuleName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the OrderNo.
        /// </summary>
        public int OrderNo { get; set; } = 0;
    }
}
