namespace DraroTro.BO
{
    /// <summary>
    /// What a milestone (custom field) holds, as MileStone.ValueType stores it: 1 a text/document name
    /// (the value for upload milestones, MM_DOCFLAG = "Y"), 2 a number, 3 a date.
    /// </summary>
    public enum MileStoneValueType : byte
    {
        DocumentName = 1,
        Value = 2,
        Date = 3
    }
}
