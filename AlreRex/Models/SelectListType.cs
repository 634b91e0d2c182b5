namespace AlreRex.Models
{
    /// <summary>
    /// The master lists a selection names; the name (ToString) is the master name
    /// StandardFiltersManager.GetGetNamesByIds reads ("employee" compared case-insensitively).
    /// </summary>
    public enum SelectListType
    {
        Employee = 0,
    }
}
