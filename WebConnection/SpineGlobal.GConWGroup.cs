namespace WebConnection
{
    public partial class SpineGlobal
    {
        /// <summary>
        /// The employee's ticket code with its separator, placed between "SELECT empinfo." and " emp_name" in the
        /// exit request lists (their first column, the employee code, then the name).
        /// </summary>
        public static string GConWGroup = "emp_t_code, ";
    }
}
