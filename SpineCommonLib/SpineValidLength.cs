namespace SpineCommonLib
{
    /// <summary>The longest text the validation lets into a column (the sizes of the page field columns).</summary>
    public static class SpineValidLength
    {
        public const int FieldNameLength50 = 50;
        public const int FieldNameLength100 = 100;
        public const int Caption = 100;
    }
}
