/*
 * Gathers options for producing a statement: standard and report filter objects, plus bank, pay
 * mode, format, ordering and print settings.
 */
namespace SoldaFen.BO
{
    using DraroTro.BO;
    using System.ComponentModel;

    public class GenerateStatement
    {

        /// <summary>
        /// The [DefaultValue(null)] attribute is only metadata and sets no value. The initializer
        /// still creates a StandardFilters, so this property is non-null after construction.
        /// </summary>
        [DefaultValue(null)]
        public StandardFilters objStandardFilters { get; set; } = new StandardFilters();
        public ReportFilters objReportFilters { get; set; } = new ReportFilters();

        public bool IncludeNegativeRecords { get; set; } = false;
        /// <summary>
        /// Compid is a string here, unlike the int company ids in other classes.
        /// </summary>
        public string Compid { get; set; }
        public string BankAccNo { get; set; }
        public string BankAccNoDisp { get; set; }
        public string SalaryType { get; set; }
        public string PayMode { get; set; }
        public string StatementFormat { get; set; }
        public bool PrintIFSCCode { get; set; }
        public bool DoNotIncludeFNFEmp { get; set; }
        /// <summary>
        /// The three bank-account print flags are independent bools, and the class does not limit
        /// how many can be true at once.
        /// </summary>
        public bool PrintBankAcc1 { get; set; }
        public bool PrintBankAcc2 { get; set; }
        public bool PrintBankAcc3 { get; set; }

        public string OrderBy { get; set; }
        public int BankId { get; set; }
        public string AccBaseType { get; set; }
        public string VariableCode { get; set; }

        /// <summary>
        /// Gets or sets PaymentSalaryHead
        /// </summary>
        public string PaymentSalaryHead { get; set; }
    }
}
