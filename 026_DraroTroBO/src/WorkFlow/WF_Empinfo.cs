namespace DraroTro.BO.WorkFlow
{
    /// <summary>
    /// Description : Page For Work Flow Emp Info Properties
    /// </summary>
    public class WF_Empinfo
    {
        public int Emp_Code_JobId { get; set; } = 0;

        public int Manager_JobId { get; set; } = 0;

        public int Manager_TypeId { get; set; } = 0;

        /// <summary>
        /// Byte flag, zero unless set.
        /// </summary>
        public byte IsPrimary { get; set; } = 0;
    }
}
