/*
 * Holds one employee's part of a tax payment as plain properties with no logic. It carries an int
 * named after the Form16B sr_no, tax, surcharge, cess and rate figures, adjustment and payable
 * amounts, and a nested employee.
 */
using System;

namespace DraroTro.BO.Tax
{
    /// <summary>
    /// Serializable lets formatters that honour the attribute serialize instances, and for that the
    /// nested Employee must be serializable as well.
    /// </summary>
    [Serializable]
    public class Form16D
    {
        #region Properties
        public int Sr_no { get; set; } = 0;
        public double Amt { get; set; } = 0;
        public int emp_code { get; set; } = 0;
        public int form16b_sr_no { get; set; } = 0;
        public double SurCharge { get; set; } = 0;
        public double Cess { get; set; } = 0;
        public double TaxIncome { get; set; } = 0;
        public double TaxRate { get; set; } = 0;
        public string Reason { get; set; } = string.Empty;
        public double Adjamt { get; set; } = 0;
        public double Adjcess { get; set; } = 0;
        public double HCess { get; set; } = 0;
        public string TransNo { get; set; } = string.Empty;
        public string PanValidated { get; set; } = string.Empty;
        public double Amount_To_Pay { get; set; } = 0;
        public double Adj_Amount { get; set; } = 0;
        public Employee objEmployee { get; set; } = new Employee();
        #endregion
    }
}
