/*
 * Holds one loan's interest and perk figures for a month: balance, interest days, rate, interest
 * amount and perk amount, with a projection type and its text.
 */
namespace DraroTro.BO.Loan
{
    /// <summary>
    /// This class contains properties which are used to Update Loan Profile
    /// </summary>
    public class LoanPerkSummary
    {
        #region [Model Properties]

        public int emp_code { get; set; }

        public int Loan_no { get; set; }

        public double balamt { get; set; }

        /// <summary>
        /// The month, year and mnth_year values are stored separately, and nothing here keeps them
        /// consistent.
        /// </summary>
        public int mnth { get; set; }

        public int yr { get; set; }

        public int intdays { get; set; }

        public double intper { get; set; }

        public double intamt { get; set; }

        public byte projtype { get; set; }

        public int mnth_year { get; set; }

        public double intperk { get; set; }

        public byte IsPerk { get; set; }

        public string projTypeDesc { get; set; }

        #endregion [Model Properties]
    }
}
