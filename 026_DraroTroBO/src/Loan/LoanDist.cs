namespace DraroTro.BO.Loan
{
    /// <summary>
    /// This class contains properties which are used for Craete and Retrieve Loan Distribution
    /// </summary>
    public class LoanDist
    {
        /// <summary>
        /// Get and Set the code
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// Get and Set the Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// To Store the  miscmaster uniqid for the associated Loan Distribution
        /// </summary>
        public string uniqMaster { get; set; }
    }
}
