// A stand-in for AjaxControlToolkit's CascadingDropDownNameValue (the toolkit is not served here), not the real product:
// only the members the project calls.
namespace AjaxControlToolkit
{
    /// <summary>One entry (name shown, value sent) of a cascading drop-down list, returned by a web method.</summary>
    public class CascadingDropDownNameValue
    {
        public string name;
        public string value;
        public bool isDefaultValue;

        public CascadingDropDownNameValue()
        {
        }

        public CascadingDropDownNameValue(string name, string value)
        {
            this.name = name;
            this.value = value;
        }
    }
}
