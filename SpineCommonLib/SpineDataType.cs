namespace SpineCommonLib
{
    /// <summary>Data actions, numbered as the user log's ActionId stores them (3 delete).</summary>
    public enum SpineDataType
    {
        Delete = 3
    }
}
