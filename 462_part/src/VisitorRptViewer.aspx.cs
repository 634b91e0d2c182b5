#pragma warning disable 1591

public partial class MISHR_VisitorRptViewer {
    
    /// <summary>
    /// ScriptManager1 控制項。
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// LabelFormTitle 控制項。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label LabelFormTitle;
    
    /// <summary>
    /// lblMsg 控制項。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblMsg;
    
    /// <summary>
    /// btnBack 控制項。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnBack;
    
    /// <summary>
    /// ReportViewer1 控制項。
    /// </summary>
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    
    /// <summary>
    /// 取得 DefaultProfile 類型的 Profile 屬性。
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            // The hard cast throws InvalidCastException if the profile provider in use supplies a
            // type other than DefaultProfile. A null Context.Profile passes through as null.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// 取得 global_asax 類型的 ApplicationInstance 屬性。
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance {
        get {
            // The hard cast throws InvalidCastException if the running application object is not
            // the global_asax type. The page assumes the site's Global.asax class is the one
            // handling requests.
            return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }
}

#pragma warning restore 1591
