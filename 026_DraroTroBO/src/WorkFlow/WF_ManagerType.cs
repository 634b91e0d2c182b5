using System;


namespace DraroTro.BO.WorkFlow
{
    /// <summary>
    /// Description : Page For Work Flow Manager Type Properties
    /// </summary>    
    public class WF_ManagerType
    {
        public int Manager_TypeId { get; set; } = 0;

        /// <summary>
        /// Empty rather than null by default.
        /// </summary>
        public string Manager_TypeName { get; set; } = string.Empty;

        public string Manager_TypeDesc { get; set; } = string.Empty;
    }
}
