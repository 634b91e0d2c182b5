/*
 * Holds company-wide choices for a TDS challan view: the financial-year span and switches for
 * which employees and details to show. The Display names supply the form labels.
 */
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO.Tax
{
    public class TDSChallanEntry
    {
        //for Company wise
        [Display(Name ="From April")] 
        public int fromYear { get; set; }
        [Display(Name = "To March")] 
        public int toYear { get; set; }
        public string ForFY { get; set; }
        [Display(Name = "Show emp. with balance tax")] 
        public bool empWithBalTax { get; set; }
        [Display(Name = "Yearly tax info")] 
        public bool yearlyInfo { get; set; }
        [Display(Name = "Show selected employees")] 
        public bool selectedEmps { get; set; }
        public int EmpCount { get; set; }
        public int compId { get; set; }
    }
}
