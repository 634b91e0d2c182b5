namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Salary Employee
    /// </summary>
    public class SalaryEmployee
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SalaryEmployee()
        {
        }



        /// <summary>
        /// Property mapped to
        ///  
        /// </summary>
        public int emp_code { get; set; }

        /// <summary>
        /// Property mapped to
        ///  
        /// </summary>
        public int GradeId { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int mnth_year { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string SupType { get; set; }



    }
}
