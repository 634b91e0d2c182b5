/*
 * Holds one allowance amount and name for an employee and month, together with a total allowance
 * figure.
 */
namespace DraroTro.BO.Salary
{
    public class IncrementHistoryReport
    {
        public double col_codeamt { get; set; }
        public string col_name { get; set; }
        public double TotalAllow { get; set; }
        public int emp_code { get; set; }
        public int mnth_year { get; set; }
    }
}
