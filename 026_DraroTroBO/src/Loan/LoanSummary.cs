/*
 * Holds one loan's summary totals: amounts given, repaid and adjusted, salary deductions and
 * interest figures, with opening and closing balances.
 */
namespace DraroTro.BO.Loan
{
    /// <summary>
    /// This class contains properties which are used to get loan summary
    /// </summary>
    public class LoanSummary
    {
        #region [Model Properties]

        public double LoanGiven { get; set; }

        public double Adjustment_given { get; set; }

        public double RepayAmt { get; set; }

        public double Adjustment_repay { get; set; }

        public double Salary_Deduction { get; set; }

        public double Int_Charged { get; set; }

        public double Int_Provision { get; set; }

        public double Repaid_INT { get; set; }

        public double Adjustment_INT_process { get; set; }

        public int loan_no { get; set; }

        /// <summary>
        /// Opening and Balance are stored values; the class does not derive Balance from the other
        /// totals, and every amount starts at 0.
        /// </summary>
        public double Opening { get; set; }

        public double Balance { get; set; }

        #endregion [Model Properties]
    }
}
