/*
 * Names seven master kinds. grade is 1 and the rest follow in order, so categoryname is 7.
 */
namespace DraroTro.BO.Salary
{
    public enum MasterTypeName
    {
        grade=1,
        branch,
        dept,
        divisionname,
        groupname,
        unitname,
        categoryname
    }
}
