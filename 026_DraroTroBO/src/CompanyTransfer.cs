/*
 * Moves the listed employees between two company ids. lstEmployee starts as an empty list, and
 * nothing here stops both bool flags from being true.
 */
using System.Collections.Generic;
namespace DraroTro.BO
{
    public class CompanyTransfer
    {
        public int CompanyId_Old { get; set; }
        public int CompnayId_New { get; set; }
        public bool KeepEmpCode { get; set; }
        public bool ManualEmpCode { get; set; }
        public List<PromotionAndTransfer> lstEmployee { get; set; } = new List<PromotionAndTransfer>();
    }
}
