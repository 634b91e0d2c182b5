namespace BridaFen
{
    /// <summary>
    /// Progress of the leave generation utility (EmpLeave.LeaveUtilityProggChanged): a percentage,
    /// 100 when done, -1 on an error, -2 when finished with some employees not processed.
    /// </summary>
    public delegate void LeaveUtilityGennProgess(object sender, int Progress);
}
