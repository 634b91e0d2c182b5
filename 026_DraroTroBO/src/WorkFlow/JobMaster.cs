namespace DraroTro.BO.WorkFlow
{
    /// <summary>
    /// Description : Page For App Job Master Properties
    /// </summary> 
    public class JobMaster
    {
        /// <summary>
        /// Zero when nothing is assigned; the strings start empty.
        /// </summary>
        public int JobId { get; set; } = 0;

        public string JobCode { get; set; } = string.Empty;

        public string JobTitle { get; set; } = string.Empty;

        public string JobDesc { get; set; } = string.Empty;

    }
}
