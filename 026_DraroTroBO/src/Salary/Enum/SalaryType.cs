/*
 * Nests the PaymentType enum, which gives each payment kind a fixed integer from 1 to 5.
 */
namespace DraroTro.BO.Salary.Enum
{
    public class SalaryType
    {
        public enum PaymentType : int
        {
            Process = 1,
            SuplimentryNormal = 2,
            SuplimentryVoucher = 3,
            SuplimentryFNF = 4,
            Arrears = 5
        }
    }
}
