using System;

namespace DraroTro.BO.WorkFlow
{
    /// <summary>
    /// Description : Page For Module Action Type Properties
    /// </summary>
    public class ModuleActionType
    {
        public int WorkModule_id { get; set; }

        public int ActionId { get; set; }

        /// <summary>
        /// Zero when not set, so unset rows share one order value.
        /// </summary>
        public int OrderNo { get; set; }
    }
}
