using System;

namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Salary Card Details
    /// </summary>
    public class SalaryCard
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SalaryCard()
        {
        }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int company_rank { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int company_total { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int dept_rank { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int dept_total { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int branch_rank { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int branch_total { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int desig_rank { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int desig_total { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int mnth_year { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int year { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public Double yearly_ctc { get; set; }
    }
}
