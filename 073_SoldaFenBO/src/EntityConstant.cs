namespace SoldaFen.BO
{
    /// <summary>
    /// Maps a tab and field pair to one item's display text and stored value. All members default
    /// to empty, never null.
    /// </summary>
    public class EntityConstant
    {
        /// <summary>
        /// Gets or sets TabName
        /// </summary>
        public string TabName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets FieldName.
        /// </summary>
        public string FieldName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets ItemText.
        /// </summary>
        public string ItemText { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets ItemVal.
        /// </summary>
        public string ItemVal { get; set; } = string.Empty;
    }
}
