namespace SoldaFen.BO
{
    /// <summary>
    /// Members are numbered from zero in order, so inserting one shifts every stored value after
    /// it.
    /// </summary>
    public enum EmpSettleType
    {
        All,
        Current,
        Left,
        IncludeUnSettled,
        ExcludeUnSettled,
        UnSettledOnly,
        // Other names callers give: Both, None and Nothing put no condition (as All); Unsettle is UnSettledOnly.
        Both = All, None = All, Nothing = All, Unsettle = UnSettledOnly,
        // Active employees (no left date), as the reimbursement report names them.
        Active = Current,
    }
}
