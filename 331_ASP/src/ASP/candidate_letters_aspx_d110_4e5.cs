/*
 * Serves the page at ~/Candidate/Letters.aspx. It builds on Letters and acts as an HTTP handler.
 * The constructor sets the page's virtual path, records its file dependencies once for all
 * instances, and raises the script timeout. Builder methods create literal markup controls owned
 * by this page and pass each one to a trace hook. That hook runs a helper found by reflection only
 * when one is stored in a static field.
 */
namespace ASP {
  using System;
  using System.ComponentModel.Design;
  using System.Diagnostics;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime;
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Security.Permissions;
  using System.Security.Principal;
  using System.Web;
  using System.Web.Security;
  using System.Web.SessionState;
  using System.Web.UI;
  using System.Web.UI.HtmlControls;
  using System.Web.UI.WebControls;
  using System.Web.UI.WebControls.WebParts;
  
  
  [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
  public partial class candidate_letters_aspx : global::Letters, global::System.Web.IHttpHandler {
    
    private static bool @__initialized;
    
    private static object @__fileDependencies;
    
    private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public candidate_letters_aspx() {
      this.AppRelativeVirtualPath = "~/Candidate/Letters.aspx";
      // The static flag means the four-path dependency list is built only by the first instance.
      // Later instances reuse the shared value.
      if ((global::ASP.candidate_letters_aspx.@__initialized == false)) {
        string[] pagePath = new string[4];
        pagePath[0] = "~/Candidate/Letters.aspx";
        pagePath[1] = "~/Candidate/MasterPage.master";
        pagePath[2] = "~/Candidate/MasterPage.master.cs";
        pagePath[3] = "~/Candidate/Letters.aspx.cs";
        global::ASP.candidate_letters_aspx.@__fileDependencies = this.GetWrappedFileDependencies(pagePath);
        global::ASP.candidate_letters_aspx.@__initialized = true;
      }
      // This runs on every construction, not only the first, so every request gets this timeout.
      // ScriptTimeout is measured in seconds.
      this.Server.ScriptTimeout = 30000000;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
      global::System.Web.UI.LiteralControl @__ctrl;
      // Holds only a line break and indentation between surrounding markup.
      @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
      @__ctrl.TemplateControl = this;
      
      __PageInspector_SetTraceData(new object[] { (object)@__ctrl, null, (int)318, (int)6, (bool)true });
      
      return @__ctrl;
    }
    
    private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string @helperName) {
      // throwOnError is false, so a missing assembly or type gives null rather than an exception.
      global::System.Type @helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
      if ((@helperType != null)) {
          return @helperType.GetMethod(@helperName);
      }
      // A null result makes the trace hook a no-op.
      return null;
    }
    
    private void @__PageInspector_SetTraceData(object[] @parameters) {
      // When no helper method is stored, tracing is skipped and the control is still returned
      // unchanged.
      if ((global::ASP.candidate_letters_aspx.@__PageInspector_SetTraceDataMethod != null)) {
          global::ASP.candidate_letters_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, @parameters);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
      global::System.Web.UI.LiteralControl @__ctrl;
      // The script path is relative, so the browser resolves it against the page's own folder.
      @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"js/SpineJS.js\" language=\"javascript\" type=\"text/javascript\"" +
              "></script>\r\n    ");
      @__ctrl.TemplateControl = this;
      
      __PageInspector_SetTraceData(new object[] { (object)@__ctrl, null, (int)402, (int)94, (bool)true });
      
      return @__ctrl;
    }
  }
}
