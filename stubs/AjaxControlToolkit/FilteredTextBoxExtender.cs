// A stand-in for AjaxControlToolkit's FilteredTextBoxExtender (the toolkit is not served here), not the real product: only the members the project's markup sets.
namespace AjaxControlToolkit
{
    /// <summary>Limits the characters typed into the text box it extends; no client behaviour here.</summary>
    public class FilteredTextBoxExtender : ExtenderControlBase
    {
        public FilterTypes FilterType { get; set; }
        public string InvalidChars { get; set; }
    }
}
