// A stand-in for AjaxControlToolkit's MaskedEditExtender (the toolkit is not served here), not the real product: only the members the project and its markup set.
namespace AjaxControlToolkit
{
    /// <summary>Holds the input mask of its text box; applies nothing on the client here.</summary>
    public class MaskedEditExtender : ExtenderControlBase
    {
        public string Mask { get; set; }
        public MaskedEditType MaskType { get; set; }
        public bool AcceptAMPM { get; set; }
        public string CultureName { get; set; }
        public string CultureAMPMPlaceholder { get; set; }
        public string CultureCurrencySymbolPlaceholder { get; set; }
        public string CultureDateFormat { get; set; }
        public string CultureDatePlaceholder { get; set; }
        public string CultureDecimalPlaceholder { get; set; }
        public string CultureThousandsPlaceholder { get; set; }
        public string CultureTimePlaceholder { get; set; }
        public bool ErrorTooltipEnabled { get; set; }
        public bool MessageValidatorTip { get; set; }
        public string UserTimeFormat { get; set; }
        public string OnFocusCssClass { get; set; }
        public string OnInvalidCssClass { get; set; }
        public bool ClearMaskOnLostFocus { get; set; } = true;
    }
}
