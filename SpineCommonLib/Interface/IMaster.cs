namespace SpineCommonLib.Interface
{
    /// <summary>
    /// Marks the data class of a master table, T being the master's business object and K the type of its key.
    /// Each data class has its own Save, Delete, GetItem and GetList forms, and no code calls them through this
    /// interface, so it declares no members.
    /// </summary>
    public interface IMaster<T, K>
    {
    }
}
