using System;


namespace DraroTro.BO
{
    /// <summary>
    /// Description : Page For PMS Category Type Properties
    /// </summary>
    public class PMSCategory
    {
        /// <summary>
        /// Zero when nothing is assigned.
        /// </summary>
        public int PMSCategoryId { get; set; } = 0;

        public string PMSCategoryName { get; set; } = string.Empty;

        public string PMSDesc { get; set; } = string.Empty;
    }
}
