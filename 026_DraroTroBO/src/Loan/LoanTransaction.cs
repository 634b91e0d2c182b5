/*
 * Holds one loan transaction row with its date, entry type, amount, narration and interest
 * figures, linked to an employee, a loan master and a selection object.
 */
namespace DraroTro.BO.Loan
{
    using System;
    using DraroTro.BO.ListView;

    /// <summary>
    /// This class contains properties about the loan transactions of the employee.
    /// </summary>
    public class LoanTransaction
    {
        #region [Model Properties]

        public int SrNo { get; set; }

        /// <summary>
        /// Dt is not nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime Dt { get; set; }

        public string EntryType { get; set; }

        public int Loan_No { get; set; } = 0;

        public string EntryTypeName { get; set; }

        public double Amt { get; set; }

        public string Narration { get; set; }

        public double ItIntRate { get; set; } = 0;

        public double ItIntAmt { get; set; } = 0;

        public double ItPerkAmt { get; set; } = 0;

        public double SalInt { get; set; } = 0;

        public string subtype { get; set; } = "N";

        public string subtypename { get; set; }

        public int loan_mnth_year { get; set; }

        public int SetNo { get; set; } = 0;

        public int DataSrNo { get; set; } = 0;

        public int BankId { get; set; } = 0;

        public byte Locked { get; set; }

        public int UserId { get; set; }

        //To Call Employee Class
        public Employee objEmployee { get; set; } = new Employee();

        ////To Call LoanMaster Class
        public LoanMaster objLoanMaster { get; set; } = new LoanMaster();
        /// <summary>
        /// Each instance builds a new Employee, LoanMaster and SingleSelection; that LoanMaster
        /// builds its own SalaryColumn and a second SingleSelection, so the two selections hold
        /// separate state.
        /// </summary>
        public SingleSelection objSingleSelection { get; set; } = new SingleSelection();

        #endregion [Model Properties]
    }
}
