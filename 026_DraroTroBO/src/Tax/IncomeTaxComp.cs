using System.Collections.Generic;

namespace DraroTro.BO.Tax
{
    /// <summary>
    /// Result of one tax computation; the rates are kept alongside the amounts so that slabs can be
    /// shown later.
    /// </summary>
    public class IncomeTaxComp
    {
        #region Properties
        public double TaxAmt { get; set; } = 0;
        public double SurchargeAmt { get; set; } = 0;
        public double CessAmt { get; set; } = 0;
        public double HCessAmt { get; set; } = 0;
        public double TotalCessAmt { get; set; } = 0;
        public double TotalTaxPayableAmt { get; set; }
        public double BalanceTaxAmt { get; set; }
        public double RebateAmt { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until the computation fills it.
        /// </summary>
        public Dictionary<string, double> TDSMonthly { get; set; }
        // Storing Last Slab Tax Rate for Calculation of for Slabs for Income and
        // same applied on Surcharge
        public  double LastTaxRate { get; set; } = 0;
        // Used for Showing SLABS for Income in pdf file
        public double SurchargeRate { get; set; } = 0;
        /// <summary>
        /// CessRate and HCessRate pair with CessAmt and HCessAmt.
        /// </summary>
        public double CessRate { get; set; } = 0;
        public double HCessRate { get; set; } = 0;
        /// <summary>
        /// LastIncomeSlab and LastTaxCharged describe the top slab reached, together with
        /// LastTaxRate.
        /// </summary>
        public double LastIncomeSlab { get; set; } = 0;
        public double LastTaxCharged { get; set; } = 0;
        public double BalTaxLiability { get; set; } = 0;
        public string SlabwiseCalCNote { get; set; }
        #endregion
    }
}
