/*
 * Builds and renders an assets-booking page with an approve/reject status choice. The body holds a
 * booking modal, a category, sub-category and asset selection area, a status filter, a calendar
 * heading and table, and six hidden fields. On first use the constructor caches a shared string
 * resource and a file dependency list. FrameworkInitialize then points the page at that resource,
 * builds the control tree and attaches the dependencies. The tree sends a head template and a body
 * template into the master page's two placeholders: the head writes script at render time,
 * splicing in client IDs and a label's text, while the body is a fixed sequence of literals and
 * server controls whose call order is the HTML order. Each span is also reported to an optional
 * tracing helper, which is looked up by reflection and skipped when absent.
 */
namespace ASP {
    
    
    /// <summary>
    ///booking_assetsbookingapr_aspx 的 ASP.NET 应用程序核心代码
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class booking_assetsbookingapr_aspx : global::Booking_AssetsBookingApr, System.Web.IHttpHandler {
        
        #pragma warning disable 1998
        
        /// <summary>
        /// Shared by every instance of the page. It stays false until the first constructor run
        /// fills the two cached fields below; after that, constructors skip the resource read and
        /// the dependency wrapping.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Opaque handle returned by ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, which lets WriteUTF8ResourceString in the head template copy
        /// byte ranges of long script text out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped form of the ten dependency paths. It is built once in the constructor and
        /// attached to every instance in FrameworkInitialize through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        #pragma warning restore 1998
        
        /// <summary>
        /// Sets the virtual path on every instance. The resource read and dependency wrapping that
        /// fill the shared static fields run only while __initialized is false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public booking_assetsbookingapr_aspx() {
            string[] dependencies;
            // Assigned per instance, outside the one-time block, because each page object carries
            // its own path while the cached resource and dependencies are shared.
            this.AppRelativeVirtualPath = "~/Booking/AssetsBookingApr.aspx";
            if ((ASP.booking_assetsbookingapr_aspx.@__initialized == false)) {
                // Read once and kept in a static field, so later instances reuse the same handle
                // instead of reading the resource again.
                ASP.booking_assetsbookingapr_aspx.@__stringResource = this.ReadStringResource();
                // Ten slots: the page and its code file, the master page and its code file, and
                // three user controls each with its code file (2 + 2 + 6 = 10). The array size
                // must grow if another path is added, or the extra assignment throws
                // IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Booking/AssetsBookingApr.aspx.cs";
                dependencies[2] = "~/Booking/AssetsBookingApr.aspx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The wrapped list is what FrameworkInitialize hands to AddWrappedFileDependencies
                // on every instance.
                ASP.booking_assetsbookingapr_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both cached fields are assigned, so a constructor that finds it
                // true also finds the resource handle and dependency list in place.
                ASP.booking_assetsbookingapr_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 allows a request roughly 347
            // days (30,000,000 / 86,400 ≈ 347.2) before the runtime may end it. It is set on each
            // instance, outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Fills the head placeholder. It adds no child controls; instead it installs a render
        /// delegate on the container. The markup below is therefore written each time the container
        /// renders, and the control values it reads are taken at that moment, after the page's own
        /// event handlers have had a chance to set them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(delegate(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
                // Each output piece is bracketed by BeginRenderTracing and EndRenderTracing with
                // its start and length in the source .aspx. In this method the last flag is true
                // for every literal span and false for every embedded expression.
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 252, 254, true);
                // Short literal head markup (two page-transition meta tags and the shared script
                // include) written directly instead of from the resource.
                @__w.Write("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta htt" +
                        "p-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script src=\"../na" +
                        "vbar_files/SpineLapp.js\" language=\"javascript\" type=\"text/javascript\"></script" +
                        ">\r\n    ");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 592, 2891, true);
                // Copies 2891 bytes from offset 0 of the cached resource. The resource holds only
                // the long literal runs, so its offsets follow each other with no gaps:
                // 0+2891=2891, 2891+1171=4062, 4062+3219=7281, 7281+753=8034, 8034+1394=9428, and
                // the last run ends at 9428+10200=19628.
                this.WriteUTF8ResourceString(@__w, 0, 2891, true);
                @__PageInspector_EndRenderTracing(@__w);
                // Source offset 3483 is 592+2891, the end of the previous run. Resource offsets do
                // not include expression spans like this one, so source 4694 maps to resource 4062
                // (4694 − 592 − 18 − 22 = 4062).
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 3483, 18, false);
                // Writes lblYear's current text into the head script. lblYear is created in the
                // body template, which works because this delegate runs at render time, after both
                // templates have been built and the field assigned.
                @__w.Write(this.lblYear.Text);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 3501, 1171, true);
                // The second run, 1171 bytes at resource offset 2891, covers source 3501 to 4672,
                // which ends where the hdnDays expression starts.
                this.WriteUTF8ResourceString(@__w, 2891, 1171, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 4672, 22, false);
                // Client IDs are written into the script so that its "#" selectors match the id
                // attributes the controls actually render. Inside master-page content these IDs
                // can differ from the plain server IDs, so a hard-coded ID would select nothing.
                @__w.Write(this.hdnDays.ClientID);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 4694, 3219, true);
                this.WriteUTF8ResourceString(@__w, 4062, 3219, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 7913, 24, false);
                // Same substitution for ddlAssest. Every reference the head script makes to a
                // server control goes through ClientID like this.
                @__w.Write(this.ddlAssest.ClientID);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 7937, 753, true);
                this.WriteUTF8ResourceString(@__w, 7281, 753, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 8690, 29, false);
                @__w.Write(this.ddlSubCategory.ClientID);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 8719, 33, true);
                // This short literal closes the selector after the client ID and opens the next
                // one. Read together, the writes empty ddlSubCategory, disable it, then empty and
                // disable ddlAssest.
                @__w.Write("\").empty();\r\n                $(\"#");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 8752, 29, false);
                @__w.Write(this.ddlSubCategory.ClientID);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 8781, 54, true);
                @__w.Write("\").attr(\"disabled\", \"disabled\");\r\n                $(\"#");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 8835, 24, false);
                @__w.Write(this.ddlAssest.ClientID);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 8859, 33, true);
                @__w.Write("\").empty();\r\n                $(\"#");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 8892, 24, false);
                @__w.Write(this.ddlAssest.ClientID);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 8916, 149, true);
                // Ends the clearing branch and begins ShowSubCategory, which passes response.d to
                // FillDropDown aimed at ddlSubCategory. The .d member is where ASP.NET AJAX JSON
                // responses wrap the returned value.
                @__w.Write("\").attr(\"disabled\", \"disabled\");\r\n            }\r\n        }\r\n\r\n        " +
                        "function ShowSubCategory(response) {\r\n            FillDropDown(response.d, $(\"#");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 9065, 29, false);
                @__w.Write(this.ddlSubCategory.ClientID);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 9094, 1394, true);
                // Run of 1394 bytes from resource offset 8034, covering source 9094 to 10488.
                this.WriteUTF8ResourceString(@__w, 8034, 1394, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 10488, 24, false);
                @__w.Write(this.ddlAssest.ClientID);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 10512, 33, true);
                // Clears ddlAssest again. This branch disables it with .prop("disabled", true),
                // while the earlier branch used .attr("disabled", "disabled").
                @__w.Write("\").empty();\r\n                $(\"#");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 10545, 24, false);
                @__w.Write(this.ddlAssest.ClientID);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 10569, 142, true);
                // Begins ShowAssetsList, which fills ddlAssest from response.d the same way
                // ShowSubCategory fills ddlSubCategory.
                @__w.Write("\").prop(\"disabled\", true);\r\n            }\r\n        }\r\n\r\n        fun" +
                        "ction ShowAssetsList(response) {\r\n            FillDropDown(response.d, $(\"#");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 10711, 24, false);
                @__w.Write(this.ddlAssest.ClientID);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Booking/AssetsBookingApr.aspx", 10735, 10200, true);
                // The last and largest run, 10200 bytes from resource offset 9428. In the source
                // it spans 10735 to 20935, ending the head content.
                this.WriteUTF8ResourceString(@__w, 9428, 10200, true);
                @__PageInspector_EndRenderTracing(@__w);
            });
        }
        
        /// <summary>
        /// Resolves the tracing helper type by its assembly-qualified name with throwOnError set to
        /// false, so a missing assembly gives null instead of an exception. When the type is found,
        /// it returns the public method with the given name, or null if there is none.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type t = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, P" +
                    "ublicKeyToken=b03f5f7f11d50a3a", false, false);
            // A null type leaves every helper field null, which turns all the tracing wrappers
            // into no-ops.
            if ((t != null)) {
                return t.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Passes its arguments as the parameter array of a static call (null target). When the
        /// helper method could not be resolved it does nothing, so pages render the same with or
        /// without the tracing assembly.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(params object[] parameters) {
            if ((ASP.booking_assetsbookingapr_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                ASP.booking_assetsbookingapr_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Counterpart to BeginRenderTracing with the same null check. In the head delegate, each
        /// Begin call is paired with one End call after the single write it brackets.
        /// </summary>
        private void @__PageInspector_EndRenderTracing(params object[] parameters) {
            if ((ASP.booking_assetsbookingapr_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                ASP.booking_assetsbookingapr_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Leading whitespace of the body template. TemplateControl is set here and on the other
        /// two top-level body controls so each reports this page as its containing template. The
        /// traced length 6 is CR, LF and four spaces, and 21039 + 6 = 21045 is where
        /// divPageContainer starts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 21039, 6, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches source position data to a built control through the resolved helper. Like the
        /// render-tracing wrappers, it does nothing when the helper is unavailable.
        /// </summary>
        private void @__PageInspector_SetTraceData(params object[] parameters) {
            if ((ASP.booking_assetsbookingapr_aspx.__PageInspector_SetTraceDataMethod != null)) {
                ASP.booking_assetsbookingapr_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace before the ScriptManager inside divPageContainer. The traced length 10 is CR,
        /// LF and eight spaces, and 21087 + 10 = 21097 is where the ScriptManager span begins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 21087, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ScriptManager and stores it in ScriptManager1 so code-behind can reach it.
        /// It is the second child added to divPageContainer, ahead of every other server control in
        /// the body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 21097, 84, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the ScriptManager and the modal markup. Its span 21181 + 10
        /// runs up to 21191.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 21181, 10, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 21209, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the divBookModal overlay and its content div. These tags stay open across many
        /// following controls and are closed only by the literal from control34, so the two
        /// literals must keep their relative order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <div id=\"divBookModal\" class=\"bookingmodal\">\r\n            <div class=\"bookingmodal-content\">\r\n                ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 21236, 120, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Close image, outer modal table and the title cell that lblhead and lblAssetsName render
        /// into.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <img style=\"height: 25px;\" id=\"imgClosePnl\" src=\"../images/error.png\" alt=\"X\" class=\"close\">\r\n                <table width=\"100%\">\r\n                    <tr>\r\n                        <td class=\"SpineTDLight\">\r\n                            <div style=\"width: 90%; float: left; text-align: center; color: white; font-size: 20px;\r\n                                padding: 4px;\">\r\n                                ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 21398, 425, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin runs right after construction, before Text and ID are set. Any
        /// stylesheet-theme skin values are applied first and the values set here override them.
        /// Every builder in this file that skins a control calls it at the same point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblhead() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblhead = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Book Slot For";
            @__ctrl.ID = "lblhead";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 21823, 62, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating the two title labels so they render as separate words.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 21885, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second title label, with default text "Assets Name". It is stored in lblAssetsName so
        /// code-behind can change it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAssetsName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssetsName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Assets Name";
            @__ctrl.ID = "lblAssetsName";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 21919, 66, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title cell and row and opens the message row that holds lblMsg1 and
        /// lblErrMsg1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 21985, 180, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Modal message label with no initial text. It renders as an empty span until code-behind
        /// sets Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg1";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 22165, 41, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 22206, 30, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Companion to lblMsg1 in the same cell, also empty at start. It is kept in its own field
        /// so error text can be set apart from ordinary messages.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg1";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 22236, 44, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a nested full-width table that holds the date, mode,
        /// remark and status rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 22280, 298, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the start date. Here ID is assigned before Text, unlike lblhead, but the
        /// order among these two property sets has no effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFromdate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFromdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFromdate";
            @__ctrl.Text = "From Date:";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 22578, 63, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 22641, 127, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only, with a nine-character maxlength. The browser blocks typing, and the server
        /// does not copy a posted value into Text for a read-only TextBox. A value placed in it on
        /// the client is therefore not seen through Text after postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtfromdate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtfromdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtfromdate";
            @__ctrl.MaxLength = 9;
            @__ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 22768, 77, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 22845, 42, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the from-date cell and opens the cell that shows the availability mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 23385, 127, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the availability mode. Font.Bold is set after skinning, so a skin
        /// cannot turn the bold off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Assets Availability Mode: ";
            @__ctrl.Font.Bold = true;
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 23512, 91, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 23603, 42, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold value label beside Label1, empty until code-behind fills it. It is kept in lblMode
        /// for that purpose.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMode() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMode";
            @__ctrl.Font.Bold = true;
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 23645, 58, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// New row with two empty cells, then an unbalanced run that opens a div, an h4 and a b
        /// element; control17 closes them after lblbkHead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                    </td>\r\n                                    <td>\r\n                                    </td>\r\n                                    <td>\r\n                                        <div style=\"width: 90%; float: left; text-align: left; font-size: 20px; padding: 4px;\">\r\n                                            <h4>\r\n                                                <b>\r\n                                                    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 23703, 618, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading text "Booked Slots" inside the bold h4 opened by the preceding literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblbkHead() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblbkHead = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblbkHead";
            @__ctrl.Text = "Booked Slots";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 24321, 63, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the b, h4 and div opened by control16, which is why these three literals must
        /// stay in sequence around lblbkHead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </b>\r\n                                            </h4>\r\n                                        </div>\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 24384, 195, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// The div with id "sp" is plain HTML with no server counterpart, so code-behind cannot
        /// reach it as a control. The literal then starts the to-date row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <div id=\"sp\">\r\n                                        </div>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 24661, 307, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the end date, the counterpart of lblFromdate on the next row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblToDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblToDate";
            @__ctrl.Text = "To Date:";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 24968, 59, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a two-column cell for txtToDate, wider than the single cell used for txtfromdate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan=\"2\">\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 25027, 139, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same rules as txtfromdate: read-only with a nine-character maxlength, so the server does
        /// not take posted edits into Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtToDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 25166, 87, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 25253, 42, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the to-date cell and opens a third cell on the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 25791, 127, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 26227, 42, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes that row and starts the remark row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 26495, 204, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the requester remark. Its text ends in a space, so it renders with a
        /// trailing gap before the cell boundary.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRemark() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Remark: ";
            @__ctrl.ID = "lblRemark";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 26699, 59, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan=\"2\">\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 26758, 139, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line mode renders a textarea instead of an input, three rows tall and 200 pixels
        /// wide. No length limit is set on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtRemark";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 3;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 26897, 89, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 26986, 204, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption with no ID and no page field, so code-behind cannot find it by name; it only
        /// shows its fixed text. The same holds for the other unnamed labels below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control26() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Approver Remark";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 27190, 51, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan=\"2\">\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 27241, 139, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same textarea shape as txtRemark. It has its own field, txtAprRemark, so the text under
        /// the "Approver Remark" caption is read separately from the remark above it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAprRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAprRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAprRemark";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 3;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 27380, 92, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 27472, 204, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the modal's status list. The asterisk is part of the text, not produced by a
        /// validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStatus";
            @__ctrl.Text = "Status *";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 27676, 59, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 27735, 127, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item with Text "Approved" and Value "A". Item builders add no trace data; only the
        /// drop-down that owns them does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control31() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Approved";
            @__ctrl.Value = "A";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Reject" maps to "R". Value is what a postback reports as the selected value, while Text
        /// is what the user sees.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control32() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Reject";
            @__ctrl.Value = "R";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two items to ddlStatus in order. A DropDownList with items and no selection
        /// selects index 0, so until something else changes it, SelectedValue is "A".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The list's items are filled after its ID is set. It has no onchange attribute, so
        /// changing it triggers no script or postback by itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlStatus";
            this.@__BuildControl__control30(@__ctrl.Items);
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 27862, 283, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Save and Cancel are plain type="button" inputs. Clicking them runs BookTimeSlot() or
        /// btncancel() in script and never submits the form on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        <input type=\"button\" id=\"btnSave\" value=\"Save\" onclick=\"BookTimeSlot()\" />\r\n                                        <input type=\"button\" id=\"btnCancel\" value=\"Cancel\" onclick=\"btncancel()\" />\r\n                                    </td>\r\n                                </tr>\r\n                                ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 28145, 434, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the modal's tables and both divs opened by control6, then opens the main page
        /// table. hdnDate and hdnAssetsID are plain inputs with an id but no name, so a form
        /// submission leaves them out and only client script uses their values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n                <input type=\"hidden\" id=\"hdnDate\" />\r\n                <input type=\"hidden\" id=\"hdnAssetsID\" />\r\n            </div>\r\n        </div>\r\n        <table class=\"SpineTabBody\" width=\"750px\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 28995, 400, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Page header text "Assets Booking", set after skinning so it overrides any skin text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Assets Booking";
            @__ctrl.ID = "lblHeader";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 29395, 65, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 29460, 104, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-level message label, separate from lblMsg1 inside the modal. It renders empty until
        /// code-behind sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 29564, 40, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 29604, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-level error label, the counterpart of lblErrMsg1 in the modal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 29626, 43, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens divdtl and its table of selection rows: category, sub-category, asset and status.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <div id=\"divdtl\">\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 29669, 264, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed caption for the category row, reachable only by position in the control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control38() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Category *";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 29933, 46, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 29979, 115, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// onchange is added as a raw attribute, so the browser calls GetSubCategoryDetails() on
        /// each change without a postback. In the head script, ShowSubCategory fills ddlSubCategory
        /// and ShowAssetsList fills ddlAssest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCategory";
            @__ctrl.CssClass = "input350";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "GetSubCategoryDetails()");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 30094, 162, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 30256, 38, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stored in CategorySqlDataSource and placed right after ddlCategory. A data source
        /// control renders no visible markup, so it adds nothing to the HTML here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlCategorySqlDataSource() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.CategorySqlDataSource = @__ctrl;
            @__ctrl.ID = "CategorySqlDataSource";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 30294, 63, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 30357, 184, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed caption for the sub-category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control42() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Sub Category *";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 30541, 50, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 30591, 115, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Changing it calls GetAssetsDetails(). The head script addresses it through its ClientID
        /// to empty, disable and refill it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSubCategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSubCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSubCategory";
            @__ctrl.CssClass = "input350";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "GetAssetsDetails()");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 30706, 160, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 30866, 184, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed caption for the asset row. Its text ends with a space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control45() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Assets ";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 31050, 43, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 31093, 115, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Last list in the chain and the only one of the three without an onchange attribute. The
        /// head script empties, disables and fills it through its ClientID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAssest() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAssest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlAssest";
            @__ctrl.CssClass = "input350";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 31208, 125, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// The "Status *" caption here is plain text inside the literal, not a Label, unlike
        /// lblStatus in the modal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    Status *\r\n                                </td>\r\n                                <td>\r\n                                    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 31333, 307, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// "In Process" is added first, so it is the default selection of drpStatus.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control49() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "In Process";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control50() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Approved";
            @__ctrl.Value = "A";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two items to drpStatus in order: In Process, then Approved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// onchange calls hideCalDiv(). This list is separate from ddlStatus in the modal and has
        /// different items: In Process and Approved, with no Reject option.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpStatus";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "hideCalDiv()");
            this.@__BuildControl__control48(@__ctrl.Items);
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 31640, 298, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// btnShow is a plain button that runs CallDate() without posting back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                </td>\r\n                                <td>\r\n                                    <input type=\"button\" id=\"btnShow\" value=\"Show\" onclick=\"CallDate()\" />\r\n                                    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 31938, 369, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the selection area, adds a 40-pixel spacer row, then opens dvDtl and the h3 where
        /// lblMonth and lblYear render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 40px\">\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <div id=\"dvDtl\">\r\n                        <div class=\"noleft\">\r\n                            <h3>\r\n                                ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 32395, 473, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Month label in the calendar heading, empty until code-behind sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMonth() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMonth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMonth";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 32868, 42, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 32910, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Year label in the calendar heading. Its Text is rendered twice: here, and inside the
        /// head script through the render delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblYear() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblYear";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 32944, 41, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// tblCal has no rows in this markup and is a plain HTML table, so code-behind cannot add
        /// rows to it as a control. The literal then closes the main page table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </h3>\r\n                        </div>\r\n                        <table class=\"table table-bordered inlineboder\" id=\"tblCal\">\r\n                        </table>\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 32985, 285, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// HiddenField values travel in the posted form, so a value set by code-behind or script
        /// comes back on postback. None of the six hidden fields below gets an initial value here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrom() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrom = @__ctrl;
            @__ctrl.ID = "hdnCallFrom";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 33270, 51, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 33321, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in hdnCurrmonth and traced at 33331, directly after the whitespace
        /// that follows hdnCallFrom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCurrmonth() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCurrmonth = @__ctrl;
            @__ctrl.ID = "hdnCurrmonth";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 33331, 52, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 33383, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in hdnSmnth, one of four consecutive fields separated by
        /// ten-character whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSmnth() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSmnth = @__ctrl;
            @__ctrl.ID = "hdnSmnth";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 33393, 48, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 33441, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in hdnSyear, placed between hdnSmnth and hdnDays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSyear() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSyear = @__ctrl;
            @__ctrl.ID = "hdnSyear";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 33451, 48, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 33499, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Its ClientID is written into the head script, which lets that script locate this field's
        /// rendered element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnDays() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDays = @__ctrl;
            @__ctrl.ID = "hdnDays";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 33509, 47, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 33556, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Last hidden field, stored in hdnBkId. Its span 33566 + 47 = 33613 ends where the closing
        /// whitespace begins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBkId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBkId = @__ctrl;
            @__ctrl.ID = "hdnBkId";
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 33566, 47, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of divPageContainer. Its span 33613 + 6 = 33619 lies inside the
        /// container's range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 33613, 6, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body's main container and adds 85 children in sequence. Render order is the
        /// order of these calls. Literals carry unbalanced opening and closing tags, so moving one
        /// call moves markup into a different element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPageContainer() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPageContainer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divPageContainer";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            // The cast exposes AddParsedSubObject, through which each child is added to the
            // container's child controls in turn.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            // control6 opens the modal divs; everything added from here until control34 renders
            // inside the modal.
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblhead();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllblAssetsName();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControllblMsg1();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControllblErrMsg1();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.@__BuildControllblFromdate();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.TextBox @__ctrl17;
            @__ctrl17 = this.@__BuildControltxtfromdate();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControllblMode();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.Label @__ctrl24;
            @__ctrl24 = this.@__BuildControllblbkHead();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.Label @__ctrl27;
            @__ctrl27 = this.@__BuildControllblToDate();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.TextBox @__ctrl29;
            @__ctrl29 = this.@__BuildControltxtToDate();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.Label @__ctrl34;
            @__ctrl34 = this.@__BuildControllblRemark();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.TextBox @__ctrl36;
            @__ctrl36 = this.@__BuildControltxtRemark();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.Label @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.TextBox @__ctrl40;
            @__ctrl40 = this.@__BuildControltxtAprRemark();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.Label @__ctrl42;
            @__ctrl42 = this.@__BuildControllblStatus();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.WebControls.DropDownList @__ctrl44;
            @__ctrl44 = this.@__BuildControlddlStatus();
            // ddlStatus is added after its items were filled inside its own builder, so it enters
            // the container already holding Approved and Reject.
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            // control34 closes the modal. Children added after it belong to the main page table.
            @__ctrl46 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.Label @__ctrl47;
            @__ctrl47 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.Label @__ctrl49;
            @__ctrl49 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.Label @__ctrl51;
            @__ctrl51 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.Label @__ctrl53;
            @__ctrl53 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.DropDownList @__ctrl55;
            @__ctrl55 = this.@__BuildControlddlCategory();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.SqlDataSource @__ctrl57;
            @__ctrl57 = this.@__BuildControlCategorySqlDataSource();
            // The data source is placed between ddlCategory and the sub-category row. Since it
            // renders nothing visible, its position does not change the HTML.
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.Label @__ctrl59;
            @__ctrl59 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.DropDownList @__ctrl61;
            @__ctrl61 = this.@__BuildControlddlSubCategory();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.Label @__ctrl63;
            @__ctrl63 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.DropDownList @__ctrl65;
            @__ctrl65 = this.@__BuildControlddlAssest();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.LiteralControl @__ctrl66;
            @__ctrl66 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.WebControls.DropDownList @__ctrl67;
            @__ctrl67 = this.@__BuildControldrpStatus();
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl68);
            System.Web.UI.LiteralControl @__ctrl69;
            @__ctrl69 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl69);
            System.Web.UI.WebControls.Label @__ctrl70;
            @__ctrl70 = this.@__BuildControllblMonth();
            @__parser.AddParsedSubObject(@__ctrl70);
            System.Web.UI.LiteralControl @__ctrl71;
            @__ctrl71 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl71);
            System.Web.UI.WebControls.Label @__ctrl72;
            @__ctrl72 = this.@__BuildControllblYear();
            @__parser.AddParsedSubObject(@__ctrl72);
            System.Web.UI.LiteralControl @__ctrl73;
            @__ctrl73 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl73);
            System.Web.UI.WebControls.HiddenField @__ctrl74;
            @__ctrl74 = this.@__BuildControlhdnCallFrom();
            // The six hidden fields sit after the main table, each followed by a whitespace
            // literal, so they render outside the visible layout.
            @__parser.AddParsedSubObject(@__ctrl74);
            System.Web.UI.LiteralControl @__ctrl75;
            @__ctrl75 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl75);
            System.Web.UI.WebControls.HiddenField @__ctrl76;
            @__ctrl76 = this.@__BuildControlhdnCurrmonth();
            @__parser.AddParsedSubObject(@__ctrl76);
            System.Web.UI.LiteralControl @__ctrl77;
            @__ctrl77 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl77);
            System.Web.UI.WebControls.HiddenField @__ctrl78;
            @__ctrl78 = this.@__BuildControlhdnSmnth();
            @__parser.AddParsedSubObject(@__ctrl78);
            System.Web.UI.LiteralControl @__ctrl79;
            @__ctrl79 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl79);
            System.Web.UI.WebControls.HiddenField @__ctrl80;
            @__ctrl80 = this.@__BuildControlhdnSyear();
            @__parser.AddParsedSubObject(@__ctrl80);
            System.Web.UI.LiteralControl @__ctrl81;
            @__ctrl81 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl81);
            System.Web.UI.WebControls.HiddenField @__ctrl82;
            @__ctrl82 = this.@__BuildControlhdnDays();
            @__parser.AddParsedSubObject(@__ctrl82);
            System.Web.UI.LiteralControl @__ctrl83;
            @__ctrl83 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl83);
            System.Web.UI.WebControls.HiddenField @__ctrl84;
            @__ctrl84 = this.@__BuildControlhdnBkId();
            @__parser.AddParsedSubObject(@__ctrl84);
            System.Web.UI.LiteralControl @__ctrl85;
            @__ctrl85 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl85);
            // The container's own span is 21045 to 21045 + 12580 = 33625, which is exactly where
            // the trailing literal of control61 begins.
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 21045, 12580, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing newline of the body template. Its TemplateControl is set like the other
        /// top-level body controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(@__ctrl, "/SpineESS35/Booking/AssetsBookingApr.aspx", 33625, 2, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the body placeholder with three children: leading whitespace, divPageContainer
        /// with the whole body subtree, and trailing whitespace. Their spans run end to end:
        /// 21039+6=21045 and 21045+12580=33625.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControldivPageContainer();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Applies page-level settings, then registers the two content templates. It runs from
        /// FrameworkInitialize on every instance, so each request gets a fresh tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.booking_assetsbookingapr_aspx @__ctrl) {
            // Set during FrameworkInitialize, before PreInit has finished, which is the latest
            // point at which a page may still choose its master page.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state for this page is always encrypted, whether or not any control requests
            // it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after each postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Called after the page settings and before the templates are added. InitializeCulture
            // is where a page can set Culture and UICulture.
            this.InitializeCulture();
            // The placeholder names must equal the master page's ContentPlaceHolder IDs. Each
            // template is built later, when its placeholder is instantiated: Content1 for the head
            // and Content2 for the body.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace sits outside the two content templates. With a master page, this
            // page's visible content arrives only through those templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Static initializers resolve the three helpers once for the type. Each field is null when
        /// the tracing type cannot be loaded, and that null is what the wrapper methods test.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static global::System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
        
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Order matters here. The resource pointer is set before the tree is built and before any
        /// render reads from it. The tree comes next, and the shared dependencies are attached
        /// last. Both shared values come from the constructor's one-time block, which has already
        /// run because construction comes before this call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 means the offsets passed to WriteUTF8ResourceString in the head delegate
            // count from the start of the cached resource.
            this.SetStringResourcePointer(ASP.booking_assetsbookingapr_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.booking_assetsbookingapr_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed number that identifies this page's control hierarchy to view-state
        /// handling. It is not computed from anything at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1577429494;
        }
        
        /// <summary>
        /// Entry point when the runtime handles a request for this page through IHttpHandler. It
        /// adds nothing to the base page's processing, which runs the full page lifecycle for the
        /// request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
