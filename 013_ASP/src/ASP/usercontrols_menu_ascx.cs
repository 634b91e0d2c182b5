/*
 * Builds the child controls of the menu user control: a TreeView with simple expand/collapse
 * images and four customised node styles, followed by a line-break literal. FrameworkInitialize
 * drives the build. It calls __BuildControlTree, which gets the TreeView from
 * __BuildControlTreeView1, then the literal from __BuildControl__control6, and adds both as
 * children in that order. While the TreeView is built, it is stored in the inherited TreeView1
 * field and its style objects are filled in by four small helper methods. Each built control is
 * also passed to a Page Inspector trace helper, which is looked up by reflection once per type and
 * skipped when it cannot be found. A separate factory class creates fresh instances of the
 * control.
 */
namespace ASP {
    #line 1 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
    
    #line default
    #line hidden
    
    #line 3 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
    
    #line default
    #line hidden
    
    #line 4 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
    
    #line default
    #line hidden
    
    #line 5 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 6 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 7 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 8 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 9 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 10 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 11 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
    
    #line default
    #line hidden
    
    #line 14 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
    using System.Drawing;
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// The class derives from UserControls_Menu, so the TreeView1 field assigned below is the same
    /// field the base class's Page_Load and other members see.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrols_menu_ascx : global::UserControls_Menu {
        
        /// <summary>
        /// Shared by every instance. The constructor sets it to true on first construction, and
        /// nothing shown ever resets it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrols_menu_ascx() {
            // Records the control's app-relative location. TemplateControl uses this path to
            // resolve relative URLs such as "~/" paths inside the control.
            this.AppRelativeVirtualPath = "~/UserControls/Menu.ascx";
            if ((usercontrols_menu_ascx.__initialized == false)) {
                usercontrols_menu_ascx.__initialized = true;
            }
        }
        
        #line hidden
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TreeNodeStyle @__ctrl) {
            
            #line 9 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            // Makes parent nodes (nodes that have children) render in normal weight rather than
            // bold.
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.Style @__ctrl) {
            
            #line 10 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            @__ctrl.Font.Underline = true;
            
            #line default
            #line hidden
            
            #line 10 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            // The three-argument FromArgb sets alpha to 255, giving an opaque colour with red 85,
            // green 85 and blue 221. The selected style below uses the same values, so hovered and
            // selected nodes look alike.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(85, 85, 221);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.TreeNodeStyle @__ctrl) {
            
            #line 11 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            @__ctrl.Font.Underline = true;
            
            #line default
            #line hidden
            
            #line 11 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(85, 85, 221);
            
            #line default
            #line hidden
            
            #line 11 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            // Zero padding on the selected style matches the zero padding on the normal node
            // style, so selecting a node does not shift its text.
            @__ctrl.HorizontalPadding = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 11 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            @__ctrl.VerticalPadding = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.TreeNodeStyle @__ctrl) {
            
            #line 12 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            // A 10-point font size, built by wrapping a point Unit in a FontUnit.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Point));
            
            #line default
            #line hidden
            
            #line 12 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            
            #line default
            #line hidden
            
            #line 12 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            @__ctrl.HorizontalPadding = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 12 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            // Zero spacing removes any vertical gap between adjacent nodes.
            @__ctrl.NodeSpacing = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 12 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            @__ctrl.VerticalPadding = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TreeView @__BuildControlTreeView1() {
            System.Web.UI.WebControls.TreeView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TreeView();
            
            #line 4 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            // The inherited field is assigned before anything else, so base-class code that reads
            // TreeView1 always gets this instance.
            base.TreeView1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            // The stylesheet-theme skin is applied before the explicit settings below. The
            // ImageSet and style values set afterwards therefore override anything the skin sets
            // for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "TreeView1";
            
            #line 4 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            // Selects the built-in Simple image set for the expand and collapse glyphs.
            @__ctrl.ImageSet = System.Web.UI.WebControls.TreeViewImageSet.Simple;
            
            #line default
            #line hidden
            
            #line 5 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            // Each helper mutates a style object the TreeView already owns, rather than replacing
            // it. Each one touches a different style, so their order does not affect the result.
            this.@__BuildControl__control2(@__ctrl.ParentNodeStyle);
            
            #line default
            #line hidden
            
            #line 6 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            this.@__BuildControl__control3(@__ctrl.HoverNodeStyle);
            
            #line default
            #line hidden
            
            #line 7 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            this.@__BuildControl__control4(@__ctrl.SelectedNodeStyle);
            
            #line default
            #line hidden
            
            #line 8 "C:\inetpub\wwwroot\tiptest\UserControls\Menu.ascx"
            this.@__BuildControl__control5(@__ctrl.NodeStyle);
            
            #line default
            #line hidden
            // Holds the arguments handed to the trace helper: the control first, then null and
            // three values, which are passed through unchanged. __BuildControl__control6 builds an
            // array of the same shape.
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    93,
                    440,
                    false};
            // Does nothing when the trace helper was not found, so building the control never
            // depends on that tool being present.
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Type.GetType with throwOnError false returns null instead of throwing when the type or
        /// its assembly cannot be loaded. In that case the method returns null, and so does the
        /// static field that stores its result.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // GetMethod looks the helper up by name only, returning null if no public method
                // with that name exists.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.usercontrols_menu_ascx.__PageInspector_SetTraceDataMethod != null)) {
                // The helper is invoked with a null target, because it is called as a static
                // method.
                global::ASP.usercontrols_menu_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // A literal carrying a carriage return and line feed, rendered straight after the
            // tree's markup.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    533,
                    2,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(usercontrols_menu_ascx @__ctrl) {
            // The order of the AddParsedSubObject calls fixes the order of the children, so the
            // TreeView renders first and the line break second.
            System.Web.UI.WebControls.TreeView @__ctrl1;
            @__ctrl1 = this.@__BuildControlTreeView1();
            // The cast is needed because Control implements AddParsedSubObject explicitly through
            // IParserAccessor, so it is reachable only through the interface.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs first. The child tree is then built here, before the
            // Init and Load phases, so TreeView1 is populated by the time Page_Load runs.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// The static initializer performs the reflection lookup once per type rather than once per
        /// control instance. A null value means tracing is off for every instance.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
namespace __ASP {
    
    
    #line 1 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    
    #line default
    #line hidden
    
    #line 3 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    
    #line default
    #line hidden
    
    #line 4 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    
    #line default
    #line hidden
    
    #line 5 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 6 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 7 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 8 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 9 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 10 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 11 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    
    #line default
    #line hidden
    
    #line 17 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    using ASP;
    
    #line default
    #line hidden
    
    #line 18 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    using System.Web.SessionState;
    
    #line default
    #line hidden
    
    #line 19 "C:\inetpub\wwwroot\tiptest\App_Web_menu.ascx.6bb32623.v4ancqlk.cs"
    using System.Reflection;
    
    #line default
    #line hidden
    
    /// <summary>
    /// The private constructor means this factory type cannot be instantiated. Its single static
    /// method is the only way it produces anything.
    /// </summary>
    internal class FastObjectFactory_app_web_menu_ascx_6bb32623 {
        
        private FastObjectFactory_app_web_menu_ascx_6bb32623() {
        }
        
        /// <summary>
        /// Each call returns a new control whose constructor has already set
        /// AppRelativeVirtualPath. The child tree is not built until FrameworkInitialize runs.
        /// </summary>
        private static object Create_ASP_usercontrols_menu_ascx() {
            ASP.usercontrols_menu_ascx result = new ASP.usercontrols_menu_ascx();
            return result;
        }
    }
}
