/*
 * Holds one employee's monthly TDS figures for adjustment: the deducted amount, the adjustment,
 * and original and running totals, along with grade, batch and month. lstTDSAdj nests rows of the
 * same type and starts null, unlike objSingleSelection.
 */
using DraroTro.BO.EmployeeInfo;
using System.Collections.Generic;

namespace DraroTro.BO.Tax
{
    public class TDSAdjustment
    {
        public SingleSelection objSingleSelection { get; set; } = new SingleSelection();
        public int emp_code { get; set; }
        public string emp_name { get; set; }
        public string Grade { get; set; }
        public int GradeId { get; set; }
        public int BatchId { get; set; }
        public string Month { get; set; }
        public int paidin { get; set; }
        public int mnth_year { get; set; }
        public double TDSAmt { get; set; }
        public double TDSAdj { get; set; }   // Deducted Tax +Manual 194A+ project (manual - deducted)
        public double OrgTotal { get; set; }
        public double RunningTotal { get; set; }
        public string SupType { get; set; }
        public List<TDSAdjustment> lstTDSAdj { get; set; } //For Form 16 Manual Monthly Adjustment
    }
}
