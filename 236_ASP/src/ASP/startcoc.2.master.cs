/*
 * Renders the startcoc master page. The render method writes fixed markup, the first two child
 * controls of the container it is given, two text blocks read from the shared string resource, and
 * the session value "IsPopoverHide", in that order. Each literal piece is wrapped in begin and end
 * tracing calls. FrameworkInitialize attaches the string resource before the control tree is
 * built, so the later resource reads can find their text. A separate factory class creates master
 * page instances through a private static method.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Resources;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    using System.Web.UI.WebControls.Expressions;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI;
    using System.Web.SessionState;
    
    public partial class startcoc_master : global::startcoc {
        
        /// <summary>
        /// Static, so every instance shares it; FrameworkInitialize hands it to
        /// SetStringResourcePointer at offset 0.
        /// </summary>
        private static Object @__stringResource;
        
        /// <summary>
        /// Children are taken by index, so the container must hold at least two controls:
        /// Controls[0] goes right after the opening html tag and Controls[1] inside body. With
        /// fewer controls the indexer throws.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
  __PageInspector_BeginRenderTracing(@__w, "/SpineESS35/startcoc.master", 100, 172, true);

@__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org" +
"/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");


  __PageInspector_EndRenderTracing(@__w);


 parameterContainer.Controls[0].RenderControl(@__w); 
  __PageInspector_BeginRenderTracing(@__w, "/SpineESS35/startcoc.master", 10521, 14, true);

@__w.Write("\r\n<body>\r\n    ");


  __PageInspector_EndRenderTracing(@__w);


 parameterContainer.Controls[1].RenderControl(@__w); 
  __PageInspector_BeginRenderTracing(@__w, "/SpineESS35/startcoc.master", 35228, 6, true);

@__w.Write("\r\n    ");


  __PageInspector_EndRenderTracing(@__w);
 
  __PageInspector_BeginRenderTracing(@__w, "/SpineESS35/startcoc.master", 35331, 1991, true);

            // Writes a block of length 1991 from offset 0; the second block starts at 1991, so the
            // two reads cover one contiguous stretch of the resource.
            this.WriteUTF8ResourceString(@__w, 0, 1991, true);

  __PageInspector_EndRenderTracing(@__w);
 
  __PageInspector_BeginRenderTracing(@__w, "/SpineESS35/startcoc.master", 37322, 30, false);

// The session value lands between the two resource blocks, and a missing key yields null, which
// writes nothing.
@__w.Write(this.Session["IsPopoverHide"]);

  __PageInspector_EndRenderTracing(@__w);
 
  __PageInspector_BeginRenderTracing(@__w, "/SpineESS35/startcoc.master", 37352, 818, true);

            this.WriteUTF8ResourceString(@__w, 1991, 818, true);

  __PageInspector_EndRenderTracing(@__w);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must run before the tree is built and before rendering reads blocks from the
            // resource.
            this.SetStringResourcePointer(@__stringResource, 0);
            @__BuildControlTree(this);
        }
        
        /// <summary>
        /// Looked up by name once, when the type initializes, and shared by all instances.
        /// </summary>
        private static MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper(@"SetTraceData");
        
        private static MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper(@"BeginRenderTracing");
        
        private static MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper(@"EndRenderTracing");
    }
}

namespace __ASP {
    using System;
    using System.Diagnostics;
    using System.Resources;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    
    /// <summary>
    /// The private constructor stops the factory itself from being instantiated, so it is used only
    /// through its static method.
    /// </summary>
    internal class FastObjectFactory_app_web_startcoc_master_cdcab7d2 {
        
        private FastObjectFactory_app_web_startcoc_master_cdcab7d2() {
        }
        
        /// <summary>
        /// Returns a new master page on every call.
        /// </summary>
        private static System.Object @Create_ASP_startcoc_master() {
            return new ASP.startcoc_master();
        }
    }
}
