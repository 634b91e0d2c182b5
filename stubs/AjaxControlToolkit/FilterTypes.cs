// A stand-in for AjaxControlToolkit's FilterTypes (the toolkit is not served here), not the real product: the kinds of characters a FilteredTextBoxExtender lets through.
namespace AjaxControlToolkit
{
    [System.Flags]
    public enum FilterTypes
    {
        Custom = 1,
        Numbers = 2,
        UppercaseLetters = 4,
        LowercaseLetters = 8
    }
}
