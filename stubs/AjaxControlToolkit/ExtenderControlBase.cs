// A stand-in for AjaxControlToolkit's ExtenderControlBase (the toolkit is not served here), not the real product: only the members the project calls.
using System.Web.UI;

namespace AjaxControlToolkit
{
    /// <summary>Base of the extenders: names the control it extends; renders nothing itself (no client script here).</summary>
    public abstract class ExtenderControlBase : ExtenderControl
    {
        // the generated page classes set TargetControlID through System.Web.UI.ExtenderControl
        protected override System.Collections.Generic.IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl) { yield break; }
        protected override System.Collections.Generic.IEnumerable<ScriptReference> GetScriptReferences() { yield break; }
        // no client script here: no ScriptManager registration
        protected override void OnPreRender(System.EventArgs e) { }
        protected override void Render(HtmlTextWriter writer) { }
        public string BehaviorID { get; set; }
        public bool Enabled { get; set; } = true;
    }
}
