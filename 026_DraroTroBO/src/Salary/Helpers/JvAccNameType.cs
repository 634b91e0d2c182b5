/*
 * Selects one of four account-name kinds, numbered 1 to 4.
 */
namespace DraroTro.BO.Salary.Helpers
{
    public enum JvAccNameType
    {
        EmpAccName = 1,
        SalPayAccName = 2,
        BasicAccName = 3,
        BankAccName=4
    }
}
