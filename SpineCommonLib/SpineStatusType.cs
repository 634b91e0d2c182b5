namespace SpineCommonLib
{
    /// <summary>A yes/no flag as the rights tables store it (callers cast it to int): IsNo = 0, IsYes = 1.</summary>
    public enum SpineStatusType
    {
        IsNo = 0,
        IsYes = 1
    }
}
