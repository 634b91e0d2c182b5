namespace SoldaFen.BO
{
    /// <summary>A budget transaction: the budget areas it is kept by.</summary>
    public class TransBudget
    {
        /// <summary>The budget areas, numbered as the budget's FieldId stores them.</summary>
        public enum AccessByMode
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
}
