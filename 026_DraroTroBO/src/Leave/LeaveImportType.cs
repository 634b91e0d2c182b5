namespace DraroTro.BO.Leave
{
    /// <summary>
    /// Numbering starts at 1, and there is no zero member.
    /// </summary>
    public enum LeaveImportType
    {
        LeaveOpening = 1,
        LeaveOpeningAndUtilized = 2
    }
}
