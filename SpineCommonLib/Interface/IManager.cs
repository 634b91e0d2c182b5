namespace SpineCommonLib.Interface
{
    /// <summary>
    /// Marks the business (manager) class of a master, T being the master's business object and K the type of its key.
    /// Each manager has its own Save, Delete, GetItem and GetList forms, and no code calls them through this
    /// interface, so it declares no members.
    /// </summary>
    public interface IManager<T, K>
    {
    }
}
