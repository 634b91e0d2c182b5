namespace SoldaFen.BO
{
    /// <summary>
    /// Identifies one entity by id and name; the id defaults to 0.
    /// </summary>
    public class EntityDataFilter 
    {
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        public int EntityId { get; set; } = 0;

        /// <summary>
        /// Gets or sets EntityName
        /// </summary>
        public string EntityName { get; set; } = string.Empty;
    }
}
