/*
 * Holds the inputs for one PF challan as plain properties. These cover a month-year, challan,
 * remittance and cheque dates and number, paid type, company, and gross salary code. They also
 * cover process, supplementary and arrears switches and nested selection and filter objects.
 */
using System;

namespace DraroTro.BO.Tax
{
    public class PFChallan
    {
        #region Properties
        public int forMnthYear { get; set; }
        public DateTime ChallanDate { get; set; }
        public string PaidType { get; set; }
        public DateTime RemittanceDate { get; set; }
        public string ChequeNo { get; set; }
        public DateTime ChequeDate { get; set; }
        public bool PfCheck { get; set; }
        public int CompId { get; set; }
        public string GrossSalCode { get; set; }
        /// <summary>
        /// Both nested objects start as new instances, unlike the strings, which start null.
        /// </summary>
        public SingleSelection objSingleSelection { get; set; } = new SingleSelection();
        public StandardFilters objStandardFilters { get; set; } = new StandardFilters();
        public bool checkProcess { get; set; }
        public bool checkSupplementry { get; set; }
        public bool checkArrears { get; set; }
        #endregion
    }
}
