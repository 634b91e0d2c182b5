namespace DraroTro.BLL
{
    public partial class BudgetManager
    {
        /// <summary>The master areas a budget is kept by, numbered as the budget's FieldId stores them.</summary>
        public enum Masters
        {
            Company = 1,
            Grade = 2,
            Branch = 3,
            Department = 4,
            Division = 5,
            Unit = 6,
            Category = 7,
            Groupmds = 8,
            Designation = 9
        }
    }
}
