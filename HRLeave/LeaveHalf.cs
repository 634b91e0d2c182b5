namespace HRLeave
{
    /// <summary>Half of a day a half-day leave covers: F the first half, S the second half.</summary>
    public enum LeaveHalf
    {
        F,
        S
    }
}
