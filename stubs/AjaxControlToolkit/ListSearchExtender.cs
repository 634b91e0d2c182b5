// A stand-in for AjaxControlToolkit's ListSearchExtender (the toolkit is not served here), not the real product: only the members the project calls.
namespace AjaxControlToolkit
{
    /// <summary>Lets the user type to search the list it extends; no client behaviour here.</summary>
    public class ListSearchExtender : ExtenderControlBase
    {
        public string PromptText { get; set; }
        public string PromptCssClass { get; set; }
    }
}
