/*
 * Classifies an account as primary, secondary, spouse, statutory or other, numbered 1 to 5.
 */
namespace DraroTro.BO.EmployeeInfo
{
    public enum AccountBaseType
    {
        Primary=1,
        Secondary=2,
        Spouse=3,
        Statutory=4,
        Other=5
    }
}
