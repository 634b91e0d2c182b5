// A stand-in for AjaxControlToolkit's ExtenderControlBase (the toolkit is not served here), not the real product: only the members the project calls.
using System.Web.UI;

namespace AjaxControlToolkit
{
    /// <summary>Base of the extenders: names the control it extends; renders nothing itself (no client script here).</summary>
    public abstract class ExtenderControlBase : Control
    {
        public string TargetControlID { get; set; }
        public string BehaviorID { get; set; }
        public bool Enabled { get; set; } = true;
    }
}
