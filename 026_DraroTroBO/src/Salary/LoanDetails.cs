namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Loan Details
    /// </summary>
    public class LoanDetails
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public LoanDetails()
        {
        }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string LoanNo { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string LoanName { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public double BalAmount { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Int { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public double BalInt { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string date_taken { get; set; }
    }
}
