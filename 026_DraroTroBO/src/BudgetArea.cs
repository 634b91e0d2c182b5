/*
 * Lists the organisational levels at which a budget can be set, from Company = 1 to Designation =
 * 9.
 */
namespace DraroTro.BO
{
    public enum BudgetArea
    {
        Company = 1,
        Grade = 2,
        Branch = 3,
        Department = 4,
        Division = 5,
        Unit = 6,
        Category = 7,
        Group = 8,
        Designation = 9
    }
}
