using System.ComponentModel;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : Page For Loan Properties
    /// </summary>
    public class LoanDistribution
    {
        /// <summary>
        /// Zero by default when nothing is assigned.
        /// </summary>
        public int Code { get; set; } = 0;

        public string Name { get; set; } = string.Empty;
    }
}
