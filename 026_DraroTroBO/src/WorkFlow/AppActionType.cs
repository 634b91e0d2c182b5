using System;

namespace DraroTro.BO.WorkFlow
{
    /// <summary>
    /// Description : Page For App Action Type Properties
    /// </summary>
    public class AppActionType
    {
        public int ActionId { get; set; }

        public string ActionName { get; set; } = string.Empty;

        /// <summary>
        /// Empty rather than null by default.
        /// </summary>
        public string StdAction { get; set; } = string.Empty;
    }
}
