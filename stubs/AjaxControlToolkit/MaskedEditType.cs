// A stand-in for AjaxControlToolkit's MaskedEditType (the toolkit is not served here), not the real product: only the members the project calls.
namespace AjaxControlToolkit
{
    public enum MaskedEditType { None, Date, Number, Time, DateTime }
}
