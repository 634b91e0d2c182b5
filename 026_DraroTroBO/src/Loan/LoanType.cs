namespace DraroTro.BO.Loan
{
    /// <summary>
    /// This class contains properties which are used for Craete and Retrieve Loan Type
    /// </summary>
    public class LoanType
    {
        /// <summary>
        /// Get or set Loan Type ID
        /// </summary>
        public int LoanTypeId { get; set; }

        /// <summary>
        /// Get or set Loan Alias
        /// </summary>
        public string LoanAlias { get; set; }

        /// <summary>
        /// Get or set Loan Desc
        /// </summary>
        public string LoanDesc { get; set; }

        ///<summary>
        ///Get or set Conventional Interest Rate
        ///</summary>
        public double CommIntRate { get; set; }

        ///<summary>
        ///Get or set Conventional Intrest Rate
        ///</summary>
        public double ConIntRate { get; set; }

        ///<summary>
        ///Get or set Conventional Intrest Application
        ///</summary>
        public int ConIntAppl { get; set; } = 0;

        ///<summary>
        ///Get or set Intrest Mode(Interlinked or Non-Integrated)
        ///</summary>
        public byte IntMode { get; set; } = 0;

        ///<summary>
        ///Get or set Intrest Formula(Flat or Diminishing)
        ///</summary>
        public string IntFormula { get; set; }

        /// <summary>
        /// Get or set Sub Grouping
        /// </summary>
        public string subtype { get; set; } = "Y";

        /// <summary>
        /// To Store the miscmaster uniqid for the associated Loan Type
        /// </summary>
        public string uniqMaster { get; set; }
    }
}
