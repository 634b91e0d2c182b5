// A stand-in for AjaxControlToolkit's MaskedEditValidator (the toolkit is not served here), not the real product: only the members the project and its markup set.
namespace AjaxControlToolkit
{
    /// <summary>A validator over a masked text box: an empty value fails unless IsValidEmpty; no client script here.</summary>
    public class MaskedEditValidator : System.Web.UI.WebControls.BaseValidator
    {
        public string ControlExtender { get; set; }
        public bool IsValidEmpty { get; set; } = true;
        public string EmptyValueMessage { get; set; }
        public string EmptyValueBlurredText { get; set; }
        public string InvalidValueMessage { get; set; }
        public string InvalidValueBlurredMessage { get; set; }
        public string MinimumValue { get; set; }
        public string MinimumValueMessage { get; set; }
        public string MinimumValueBlurredText { get; set; }
        public string MaximumValue { get; set; }
        public string MaximumValueMessage { get; set; }
        public string MaximumValueBlurredText { get; set; }
        public string TooltipMessage { get; set; }

        protected override bool EvaluateIsValid()
        {
            string value = GetControlValidationValue(ControlToValidate);
            if (string.IsNullOrEmpty(value))
            {
                if (!IsValidEmpty) ErrorMessage = EmptyValueMessage;
                return IsValidEmpty;
            }
            return true;
        }
    }
}
