namespace DraroTro.BO.ListView
{
    /// <summary>
    /// This class will contain properties to hold the employee personal information.
    /// </summary>
    public class PreviousJobSalaryListView
    {
        /// <summary>
        ///  EmpCode
        /// </summary>
        public int emp_code { get; set; }

        /// <summary>
        /// Employee Token
        /// </summary>
        public string emp_t_code { get; set; }

        /// <summary>
        /// Employee Name
        /// </summary>
        public string emp_name { get; set; }

        /// <summary>
        /// From Financial Year
        /// </summary>
        public int FromFy { get; set; }

        /// <summary>
        /// To Financial Year
        /// </summary>
        public int ToFy { get; set; }
    }
}
