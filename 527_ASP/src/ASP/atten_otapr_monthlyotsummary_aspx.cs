/*
 * Builds and serves the Monthly OT Summary page under ~/Atten/OTApr inside the master page
 * ~/MasterPg.master. The page holds a delete-confirmation dialog and a filter form with month
 * period, grade, branch, department, division, unit, category, group and employee. It has
 * generate, delete, reset and back buttons, a report view with a ReportViewer, and hidden fields
 * that client-side pickers receive the ids of. FrameworkInitialize drives construction: it
 * attaches the shared string resource, runs __BuildControlTree to register the head and body
 * content templates, then adds file dependencies. Control fields and every event handler live in
 * the base class; this class only creates, orders and wires controls.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Microsoft.Reporting.WebForms;
    
    
    /// <summary>
    /// Derives from Atten_MonthlyAttendanceSummary, which has to declare every control field
    /// assigned below (ScriptManager1, lblMsg, MultiView1, ReportViewer1, the Hdn* fields and the
    /// rest) and every handler wired below (btnYes_Click, btnGenerate_Click, HdnGrade_ValueChanged
    /// and so on), because this class declares none of them. Implementing IHttpHandler lets the
    /// runtime pass a request for this page straight to ProcessRequest on a new instance.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class atten_otapr_monthlyotsummary_aspx : Atten_MonthlyAttendanceSummary, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has filled the two static fields below. Later
        /// instances in the same application domain then skip reading the resource and rebuilding
        /// the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's static-text resource returned by ReadStringResource.
        /// FrameworkInitialize passes it to SetStringResourcePointer, and __RenderHeadContent
        /// copies byte ranges out of it with WriteUTF8ResourceString, so those ranges depend on the
        /// layout of this resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the ten virtual paths listed in the constructor. It is shared by all
        /// instances and attached to each new page by AddWrappedFileDependencies at the end of
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once per request, because each request gets a new page instance. It records the
        /// page path, does the one-time static setup on the first construction, then raises the
        /// script timeout for the current request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_otapr_monthlyotsummary_aspx() {
            string[] dependencies;
            // AppRelativeVirtualPath is an instance property, so it is set on every construction
            // and kept outside the one-time block below.
            this.AppRelativeVirtualPath = "~/Atten/OTApr/MonthlyOTSummary.aspx";
            if ((atten_otapr_monthlyotsummary_aspx.@__initialized == false)) {
                // The resource has to be loaded before any instance renders, since the head
                // content writes its two large static blocks directly from it by offset instead of
                // from string literals in this class.
                atten_otapr_monthlyotsummary_aspx.@__stringResource = this.ReadStringResource();
                // Ten entries, indices 0 to 9: the page markup and its code file, the master page
                // and its code file, and three user controls with their code files. A change to
                // any of these files marks the compiled page as out of date.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Atten/OTApr/MonthlyOTSummary.aspx.cs";
                dependencies[2] = "~/Atten/OTApr/MonthlyOTSummary.aspx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                atten_otapr_monthlyotsummary_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both static fields have been assigned, so the flag is not true in
                // this code while either field is still unset.
                atten_otapr_monthlyotsummary_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds. 30,000,000 / 86,400 is about 347.2, so a request may
            // run for close to a year before the server aborts it. That covers long operations
            // started from this page, such as generating the summary. The setting affects only the
            // current HttpContext.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Template body for HeadContentPlaceHolder. It adds no child controls; it installs
        /// __RenderHeadContent as the container's render delegate, so the head markup is written
        /// straight to the output whenever that container renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderHeadContent));
        }
        
        /// <summary>
        /// Writes the head block in source order: two whitespace runs, a jQuery script tag, a
        /// 4,201-byte static block from the string resource, a new GUID, then an 8,113-byte block.
        /// Each write sits between a BeginRenderTracing and EndRenderTracing pair, which do nothing
        /// unless the Page Inspector helper type loaded. The order of writes is the order of the
        /// markup, so moving a write moves that text in the response.
        /// </summary>
        private void @__RenderHeadContent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            System.Web.UI.LiteralControl @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(parameterContainer));

	// After the file name come an offset into the .aspx source and a span length passed in the
	// parameter named lineNumber. Here the values are 394 and 6, and 6 is the length of the "\r\n
	// " written next. The last argument is true for static markup and false only for the GUID
	// expression further down.
	@__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Atten/OTApr/MonthlyOTSummary.aspx", 394, 6, true);

	@__w.Write("\r\n    ");

	@__PageInspector_EndRenderTracing(@__w);
	@__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Atten/OTApr/MonthlyOTSummary.aspx", 445, 6, true);

	@__w.Write("\r\n    ");

	@__PageInspector_EndRenderTracing(@__w);
	// The span length 96 covers the script tag with its surrounding whitespace. The src is
	// relative, so the browser resolves ../../navbar_files from the page URL, two folders up from
	// Atten/OTApr, which is the application root.
	@__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Atten/OTApr/MonthlyOTSummary.aspx", 544, 96, true);

	@__w.Write("\r\n    <script src=\"../../navbar_files/jquery-3.7.0.min.js\" type=\"text/javascript\"></s" +
            "cript>\r\n   ");

	@__PageInspector_EndRenderTracing(@__w);
	@__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Atten/OTApr/MonthlyOTSummary.aspx", 665, 4201, true);

	// Copies bytes 0 to 4,201 of the string resource. The next trace span starts at source offset
	// 4,866, which is 665 + 4,201, so this slice has exactly the length of its markup span. The
	// final true argument marks the block as ASCII-only text.
	this.WriteUTF8ResourceString(@__w, 0, 4201, true);

	@__PageInspector_EndRenderTracing(@__w);
	@__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Atten/OTApr/MonthlyOTSummary.aspx", 4866, 31, false);

	// A new GUID is created on every render, so this spot in the head differs on every response
	// while the blocks on either side stay the same. Its source span runs from 4,866 to 4,897,
	// which is 31 characters.
	@__w.Write(System.Guid.NewGuid().ToString());

	@__PageInspector_EndRenderTracing(@__w);
	@__PageInspector_BeginRenderTracing(@__w, "/SpineESS35/Atten/OTApr/MonthlyOTSummary.aspx", 4897, 8113, true);

	// The second slice starts where the first ended, at resource offset 4,201, and runs 8,113
	// bytes. Both offsets and sizes index into the resource loaded in the constructor, so they
	// only give the right text while that resource keeps the same layout.
	this.WriteUTF8ResourceString(@__w, 4201, 8113, true);

	@__PageInspector_EndRenderTracing(@__w);
    }

	/// <summary>
	/// Looks up a public static method of the Page Inspector tracing helper type by name.
	/// Type.GetType is called with throwOnError false, so when the tracing assembly is not present
	/// it returns null instead of throwing, and this method returns null too. GetMethod also yields
	/// null for an unknown name. The three callers treat null as tracing switched off.
	/// </summary>
	private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
		System.Type type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualS" +
				"tudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyTok" +
				"en=b03f5f7f11d50a3a", false, false);
		if ((type != null)) {
			return type.GetMethod(helperName);
		}
		return null;
	}

	/// <summary>
	/// Looked up once, when the class's static fields initialise. If the result is null, every
	/// BeginRenderTracing call for the life of the application domain is only a null check.
	/// </summary>
	private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

	/// <summary>
	/// Forwards to the helper by reflection with a null target, which works for a static method.
	/// The five arguments are boxed into a new object array on every call, including the short
	/// whitespace spans.
	/// </summary>
	private void __PageInspector_BeginRenderTracing(System.IO.TextWriter writer, string absoluteFileName, int absolutePosition, int lineNumber, bool designTimeHTML) {
		if ((__PageInspector_BeginRenderTracingMethod != null)) {
			__PageInspector_BeginRenderTracingMethod.Invoke(null, new object[] {writer, absoluteFileName, absolutePosition, lineNumber, designTimeHTML});
		}
	}

	/// <summary>
	/// Found by a separate lookup from the Begin method, so the Begin and End wrappers each check
	/// their own field for null.
	/// </summary>
	private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");

	/// <summary>
	/// Closes the span opened by the preceding BeginRenderTracing on the same writer.
	/// __RenderHeadContent always calls the two as a pair around a single write.
	/// </summary>
	private void __PageInspector_EndRenderTracing(System.IO.TextWriter writer) {
		if ((__PageInspector_EndRenderTracingMethod != null)) {
			__PageInspector_EndRenderTracingMethod.Invoke(null, new object[] {writer});
		}
	}

        /// <summary>
        /// Each __BuildControl__controlN method wraps one run of static markup in a LiteralControl.
        /// This one is the six-character whitespace run at source offset 13117 that opens the body
        /// content. SetTraceData records the span (13117, length 6), and ScriptManager1 starts
        /// right after it at 13117 + 6 = 13123.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 13117, 6, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n    ";
            // The direct children of the body content set TemplateControl to this page. The
            // builders for controls placed inside MultiView1 and its views do not set it.
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

	/// <summary>
	/// Looked up once, like the other helpers. When it is null, every SetTraceData call in the
	/// builders costs only the null check.
	/// </summary>
	private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

	/// <summary>
	/// Attaches a source span to a built control rather than to a render pass. Every call in this
	/// class passes null for originalState. Literal builders pass true as the last argument and
	/// server-control builders pass false.
	/// </summary>
	private void __PageInspector_SetTraceData(object targetObject, object originalState, int absolutePosition, int lineNumber, bool designTimeHTML) {
		if ((__PageInspector_SetTraceDataMethod != null)) {
			__PageInspector_SetTraceDataMethod.Invoke(null, new object[] {targetObject, originalState, absolutePosition, lineNumber, designTimeHTML});
		}
	}

        /// <summary>
        /// The first server control in the body content; a page can host only one ScriptManager.
        /// Its span (13123, length 80) ends at 13203, where the dialog markup begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // The base-class field is assigned as soon as the control exists, before any property
            // is set. Handlers in Atten_MonthlyAttendanceSummary reach controls through these
            // fields, and every named builder below assigns its field the same way.
            this.ScriptManager1 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 13123, 80, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// Opens the confirmation dialog: div#dvModal with class Rsmodal, then its dialog, content
        /// and header divs, and starts an h4 titled "Delete Summary Generation". The h4 and all
        /// four divs stay open here. The following literals close them, so this builder and the
        /// next must stay adjacent in the order built in __BuildControlBodyContent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 13203, 266, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n    <div id=\"dvModal\" class=\"Rsmodal\">\r\n        <div class=\"modal-dialog mo" +
                "dal-lg\">\r\n            <div class=\"modal-content\">\r\n                <div class" +
                "=\"modalHeader\">\r\n                    <h4 class=\"modal-title\">Delete Summar" +
                "y Generation\r\n                        ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Finishes the dialog header with a close icon (i#img1) and the closing h4 and header div.
        /// It then opens the modal body, a table, its first row and its first cell, which receives
        /// lblErrMsg2. The icon has no server handler, so clicking it does not post back through
        /// anything built here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 13562, 340, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                        <i id=\"img1\" class=\'fa fa-close close\' style=\'font-siz" +
                "e: 20px; padding: 2px 7px 2px 6px;\'></i>\r\n                    </h4>\r\n      " +
                "          </div>\r\n                <div class=\"modal-body\">\r\n              " +
                "      <table>\r\n                        <tr>\r\n                            <" +
                "td>\r\n                                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Error label inside the dialog's first table cell, separate from lblErrMsg on the main
        /// form. No text is set here, so it renders empty until server code assigns Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg2 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 13902, 44, false);
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin runs before the explicit settings that follow. Any value a
            // stylesheet-theme skin gives this control is therefore overwritten by what the
            // builder sets afterwards. The other Labels, TextBoxes, Buttons, ImageButtons, the
            // Panel and the ReportViewer follow the same order.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg2";
            return @__ctrl;
        }

        /// <summary>
        /// Closes the error cell and adds a row of static warning text saying the Monthly OT
        /// Summary for the selected filter will be deleted, with a confirmation question. It then
        /// opens the row and cell that hold the YES button. Its span is (13946, 900).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 13946, 900, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                            </td>\r\n                        </tr>\r\n     " +
                "                   <tr>\r\n                            <td>\r\n                  " +
                "              <div class=\"NoteHead\" style=\"width: 640px;\">\r\n                    " +
                "                Note *\r\n                                </div>\r\n               " +
                "                 <div class=\"NoteBody\" style=\"font-size: 16px\">\r\n             " +
                "                       This Will Delete Monthly OT Summary Generated for selected" +
                " filter condition.\r\n                                </div>\r\n                 " +
                "               <div class=\"NoteBody\" style=\"font-size: 16px\">\r\n             " +
                "                       Are You Sure You Want To Delete Monthly OT Summary ?\r\n    " +
                "                            </div>\r\n                            </td>\r\n        " +
                "                </tr>\r\n                        <tr>\r\n                          " +
                "  <td>\r\n                                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace before btnYes inside the dialog's button cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 15138, 34, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// The only server button in the dialog: clicking YES posts back and runs btnYes_Click in
        /// the base class. NO, written by the next literal, is a plain input of type button. It has
        /// no server event and does not submit the form itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnYes() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnYes = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 15172, 99, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "YES";
            @__ctrl.ID = "btnYes";
            @__ctrl.CssClass = "btn btn-info";
            // The handler is attached as the control is built, earlier in the request than the
            // postback event stage. When YES caused the postback, the Click event raised later in
            // the same request finds btnYes_Click already subscribed.
            @__ctrl.Click += new global::System.EventHandler(this.btnYes_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Writes the NO button and some empty elements with ids Span1 and Div1 to Div4. It then
        /// closes the dialog's table, body, content, dialog and dvModal divs. Finally it opens
        /// table.SpineTabBody, its first row and a SpineTD cell, which receives lblHeader, so the
        /// whole main form is nested inside that table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 15271, 1120, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                <input type=\"button\" id=\"btnNo\" class=\"" +
                "btn btn-info\" value=\"NO\" />\r\n                            </td>\r\n           " +
                "             </tr>\r\n                        <tr>\r\n                            " +
                "<td>\r\n                                <div style=\"padding: 6px;\">\r\n             " +
                "                       <p>\r\n                                    </p>\r\n       " +
                "                         </div>\r\n                                <span id=\"Span" +
                "1\"></span>\r\n                                <div id=\"Div1\">\r\n                 " +
                "                   <div id=\"Div2\">\r\n                                        <" +
                "div id=\"Div3\">\r\n                                        </div>\r\n               " +
                "                     </div>\r\n                                </div>\r\n            " +
                "                    <div id=\"Div4\">\r\n                                </div>\r\n" +
                "                            </td>\r\n                        </tr>\r\n                " +
                "    </table>\r\n                </div>\r\n            </div>\r\n        </div>\r\n   " +
                " </div>\r\n    <table class=\"SpineTabBody\">\r\n        <tr>\r\n            <td cla" +
                "ss=\"SpineTD\">\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Page heading label with default text "Monthly OT Summary". Being a server Label, its
        /// text can be replaced from server code on any request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 16391, 97, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Monthly OT Summary";
            return @__ctrl;
        }

        /// <summary>
        /// Closes the heading cell and row, then opens a row with class tdInfo_ErrMsg. Its single
        /// cell holds both lblMsg and lblErrMsg, separated only by whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 16488, 106, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n            </td>\r\n        </tr>\r\n        <tr class=\"tdInfo_ErrMsg\">" +
                "\r\n            <td>\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Message label with no initial text, so it renders empty unless server code sets Text. It
        /// shares its cell with lblErrMsg, so both can show text at the same time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 16594, 50, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 16644, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Main error label of the form, built right after lblMsg in the same cell. It also starts
        /// with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 16662, 53, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message cell and row, then opens the row and cell that contain MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 16715, 84, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n      " +
                "          ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside MultiView1 before View1. This literal, control48 between the views and
        /// control52 after View2 are the MultiView's only children other than the two views.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 16845, 22, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Opens View1's filter table, its first row and first cell, which receives Label1. From
        /// here each filter row follows the same order: label cell, read-only TextBox cell,
        /// ImageButton cell, with literals closing and opening the cells between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 16903, 143, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                        <table>\r\n                            <tr>\r\n  " +
                "                              <td>\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the month field; its text ends with an asterisk. Unlike the captions of the
        /// other filter rows, it sets no ToolTip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 17046, 69, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "For Month *";
            return @__ctrl;
        }

        /// <summary>
        /// Closes a label cell and opens the next cell of the same row. Literals 13, 14, 17, 18,
        /// 20, 21, 23, 24, 26, 27, 29, 30, 32, 33, 35, 36, 38 and 39 all have this same
        /// 115-character text. Each one sits between two controls of one filter row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 17115, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Shows the chosen month period. On postback ASP.NET does not load a posted value into a
        /// read-only TextBox, so its Text changes only through server code. The picker beside it
        /// passes the id HdnForPeriod, a hidden field whose ValueChanged handler is wired further
        /// down this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllForPeriod() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lForPeriod = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 17230, 94, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lForPeriod";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 17324, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Period picker. Its client handler gets the hidden-field id HdnForPeriod, the id txtHFld
        /// and the kind OTMonthPeriod. The handler text has no return statement, so its result
        /// cannot cancel the image button's own form submit. No server Click handler is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 17439, 201, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "../../Images/emp1.gif";
            @__ctrl.OnClientClick = "openPeriodSearch(\'HdnForPeriod\',\'txtHFld\',\'OTMonthPeriod\')";
            return @__ctrl;
        }

        /// <summary>
        /// Closes the picker cell and the period row. It differs from the later row-ending literals
        /// because it does not also open the next row; control16 does that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 17640, 104, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>" +
                "\r\n                            ";
            return @__ctrl;
        }

        /// <summary>
        /// Opens the grade row and its first cell, which receives lblGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 18477, 110, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                            <tr>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Grade caption with ToolTip "Grade Name". The branch, department, division, unit,
        /// category and group rows below repeat the caption, read-only TextBox and ImageButton
        /// pattern, each with its own ids.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 18587, 86, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            @__ctrl.ToolTip = "Grade Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 18673, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Read-only grade display. As with lForPeriod, values posted from the browser are not
        /// loaded back, so only server code changes its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 18788, 90, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lGrade";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 18878, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Calls openSearch with HdnGrade, txtHFld and the kind Grade. Across the seven openSearch
        /// buttons only the first and last arguments change, pairing each button with its own
        /// hidden field: HdnGrade here, HdnBranch for ImageButton3, and so on through HdnGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 18993, 183, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.ImageUrl = "../../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnGrade\',\'txtHFld\',\'Grade\')";
            return @__ctrl;
        }

        /// <summary>
        /// Closes the grade row and opens the branch row's first cell. Literals 19, 22, 25, 28, 31,
        /// 34 and 37 have this same 184-character text, each ending one filter row and starting the
        /// next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 19176, 184, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>" +
                "\r\n                            <tr>\r\n                                <td>\r\n      " +
                "                              ";
            return @__ctrl;
        }

        /// <summary>
        /// Branch caption with ToolTip "Branch Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 19360, 89, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            @__ctrl.ToolTip = "Branch Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 19449, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Read-only branch display. Posted changes are ignored, so only server code updates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 19564, 91, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lBranch";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 19655, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Branch picker. It passes HdnBranch, txtHFld and the kind Branch to openSearch, and has
        /// no server Click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton3() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton3 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 19770, 185, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton3";
            @__ctrl.ImageUrl = "../../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnBranch\',\'txtHFld\',\'Branch\')";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 19955, 184, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>" +
                "\r\n                            <tr>\r\n                                <td>\r\n      " +
                "                              ";
            return @__ctrl;
        }

        /// <summary>
        /// Department caption with ToolTip "Department Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 20139, 101, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            @__ctrl.ToolTip = "Department Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 20240, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Read-only department display, named lDept, paired with the hidden field HdnDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 20355, 89, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lDept";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 20444, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Department picker. It passes HdnDept, txtHFld and the kind Department to openSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton4() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton4 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 20559, 187, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton4";
            @__ctrl.ImageUrl = "../../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnDept\',\'txtHFld\',\'Department\')";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 20746, 184, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>" +
                "\r\n                            <tr>\r\n                                <td>\r\n      " +
                "                              ";
            return @__ctrl;
        }

        /// <summary>
        /// Division caption with ToolTip "Division Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 20930, 95, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            @__ctrl.ToolTip = "Division Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 21025, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Read-only division display, changed only by server code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 21140, 93, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lDivision";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 21233, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Division picker. It passes HdnDivision, txtHFld and the kind Division to openSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton5() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton5 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 21348, 189, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton5";
            @__ctrl.ImageUrl = "../../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnDivision\',\'txtHFld\',\'Division\')";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 21537, 184, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>" +
                "\r\n                            <tr>\r\n                                <td>\r\n      " +
                "                              ";
            return @__ctrl;
        }

        /// <summary>
        /// Unit caption with ToolTip "Unit Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 21721, 83, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            @__ctrl.ToolTip = "Unit Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 21804, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Read-only unit display, paired with HdnUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 21919, 89, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lUnit";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 22008, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Unit picker. It passes HdnUnit, txtHFld and the kind Unit to openSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton6() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton6 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 22123, 181, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton6";
            @__ctrl.ImageUrl = "../../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnUnit\',\'txtHFld\',\'Unit\')";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 22304, 184, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>" +
                "\r\n                            <tr>\r\n                                <td>\r\n      " +
                "                              ";
            return @__ctrl;
        }

        /// <summary>
        /// Category caption with ToolTip "Category Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 22488, 95, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            @__ctrl.ToolTip = "Category Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 22583, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Read-only category display, paired with HdnCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 22698, 93, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lCategory";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 22791, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Category picker. It passes HdnCategory, txtHFld and the kind Category to openSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton7() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton7 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 22906, 189, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton7";
            @__ctrl.ImageUrl = "../../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnCategory\',\'txtHFld\',\'Category\')";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 23095, 184, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>" +
                "\r\n                            <tr>\r\n                                <td>\r\n      " +
                "                              ";
            return @__ctrl;
        }

        /// <summary>
        /// Group caption with ToolTip "Group Name"; this is the last of the openSearch rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 23279, 86, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            @__ctrl.ToolTip = "Group Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 23365, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Read-only group display, paired with HdnGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 23480, 90, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lGroup";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 23570, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Group picker. It passes HdnGroup, txtHFld and the kind Group to openSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton8() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton8 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 23685, 183, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton8";
            @__ctrl.ImageUrl = "../../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnGroup\',\'txtHFld\',\'Group\')";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 23868, 184, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>" +
                "\r\n                            <tr>\r\n                                <td>\r\n      " +
                "                              ";
            return @__ctrl;
        }

        /// <summary>
        /// Employee caption with ToolTip "Employee Name". Its row is the last filter row before the
        /// button rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 24052, 91, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Employee";
            @__ctrl.ToolTip = "Employee Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 24143, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Read-only employee display, paired with HdnEmp. As with the other displays, posted
        /// changes are not loaded back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 24258, 88, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lEmp";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 24346, 115, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                                <td" +
                ">\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Unlike the other pickers, it calls openEmployeeSearch and passes a fourth id,
        /// hdnFilterCond, alongside HdnEmp, txtHFld and the kind Employee. hdnFilterCond is a
        /// hidden field with no server event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton9() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton9 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 24461, 208, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton9";
            @__ctrl.ImageUrl = "../../Images/emp1.gif";
            @__ctrl.OnClientClick = "openEmployeeSearch(\'HdnEmp\',\'txtHFld\',\'Employee\',\'hdnFilterCond\')";
            return @__ctrl;
        }

        /// <summary>
        /// Ends the employee row and opens a row with an empty first cell and a cell spanning two
        /// columns, which holds the Generate and Delete buttons. Literals 42 and 44 have the same
        /// 239-character text and open the Reset/Back row and the please-wait row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 24669, 239, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>" +
                "\r\n                            <tr>\r\n                                <td></td>" +
                "\r\n                                <td colspan=\"2\">\r\n                               " +
                "     ";
            return @__ctrl;
        }

        /// <summary>
        /// Posts back to btnGenerate_Click only when genSumm() does not return false. OnClientClick
        /// runs before the button's own submit, and "return false" from it cancels the postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnGenerate() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnGenerate = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 24908, 196, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnGenerate";
            @__ctrl.Text = "Generate Summary";
            @__ctrl.OnClientClick = "return genSumm();";
            // Rendered as a data-disable attribute with value "default". The server neither reads
            // nor changes it in this class; btnReset carries the same attribute.
            @__ctrl.Attributes["data-disable"] = "default";
            @__ctrl.Click += new global::System.EventHandler(this.btnGenerate_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 25104, 38, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// An HtmlInputButton of type button with no ServerClick handler, so clicking it does not
        /// submit the form and only runs ShowRestorePopup() in the browser. In the delete flow
        /// built here, the server round trip comes from btnYes inside the dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnDeleteSummary() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.btnDeleteSummary = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 25142, 153, false);
            @__ctrl.Attributes["type"] = "button";
            @__ctrl.ID = "btnDeleteSummary";
            @__ctrl.Value = "Delete Summary";
            // With no ServerClick subscriber, the onclick attribute is rendered as written,
            // without postback script added to it.
            @__ctrl.Attributes["onclick"] = "ShowRestorePopup()";
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Generate/Delete cell and row, then opens the next row with an empty first
        /// cell and a two-column cell for Reset and Back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 25295, 239, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>" +
                "\r\n                            <tr>\r\n                                <td></td>" +
                "\r\n                                <td colspan=\"2\">\r\n                               " +
                "     ";
            return @__ctrl;
        }

        /// <summary>
        /// Posts back to btnReset_Click. It has no OnClientClick, so nothing on the client can
        /// cancel the submit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnReset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 25534, 104, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnReset";
            @__ctrl.Text = "Reset";
            @__ctrl.Attributes["data-disable"] = "default";
            @__ctrl.Click += new global::System.EventHandler(this.btnReset_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 25638, 40, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Back button on the selection view, handled by btnBack1_Click. It is separate from
        /// btnBack on the report view, which goes to btnBack_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBack1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack1 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 25678, 80, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Back";
            @__ctrl.ID = "btnBack1";
            @__ctrl.Click += new global::System.EventHandler(this.btnBack1_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Opens the row whose two-column cell holds pnlPleaseWait.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 25758, 239, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>" +
                "\r\n                            <tr>\r\n                                <td></td>" +
                "\r\n                                <td colspan=\"2\">\r\n                               " +
                "     ";
            return @__ctrl;
        }

        /// <summary>
        /// Loader image and "Please wait" text placed inside pnlPleaseWait. It is the panel's only
        /// child; its span (26065, 256) lies inside the panel's span (25997, 336).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 26065, 256, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                        <img src=\"../../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />" +
                "\r\n                                        <span class=\"repVwLoadMsg\">Please wait..........</span>" +
                "\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Renders as a div whose style attribute is "display: none;", so it starts hidden. Nothing
        /// in this class makes it visible. Its span ends at 25997 + 336 = 26333, where the next
        /// literal begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlPleaseWait() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlPleaseWait = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 25997, 336, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlPleaseWait";
            @__ctrl.Attributes["Style"] = "display: none;";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control45();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal goes through the panel's parser interface, the same entry point the
            // markup parser uses, so it becomes the panel's content.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 26333, 38, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button rows and adds a three-column row of empty containers: a padded div
        /// with an empty paragraph, span#dataspn, the nested statusBorder, statusFill and status
        /// divs, and myDiv. It then closes View1's table. These elements have ids only; no server
        /// control is created for them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 27070, 981, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>" +
                "\r\n                            </tr>" +
                "\r\n                            <tr>" +
                "\r\n                                <td colspan=\"3\">" +
                "\r\n                                    <div style=\"padding: 6px;\">" +
                "\r\n                                        <p>" +
                "\r\n                                        </p>" +
                "\r\n                                    </div>" +
                "\r\n                                    <span id=\"dataspn\"></span>" +
                "\r\n                                    <div id=\"statusBorder\">" +
                "\r\n                                        <div id=\"statusFill\">" +
                "\r\n                                            <div id=\"status\">" +
                "\r\n                                            </div>" +
                "\r\n                                        </div>" +
                "\r\n                                    </div>" +
                "\r\n                                    <div id=\"myDiv\">" +
                "\r\n                                    </div>" +
                "\r\n                                </td>" +
                "\r\n                            </tr>" +
                "\r\n                        </table>" +
                "\r\n                    ";
            return @__ctrl;
        }

        /// <summary>
        /// The selection view. It adds 67 children in a fixed order: literals interleaved with
        /// Label1 and the period row, seven openSearch rows, the employee row, the button rows and
        /// pnlPleaseWait. Each literal closes tags the one before it opened, so reordering the
        /// calls breaks the HTML. Its span (16867, 11195) ends at 28062, where the whitespace
        /// before View2 begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView1() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 16867, 11195, false);
            @__ctrl.ID = "View1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            // Children are added through AddParsedSubObject, the entry point the markup parser
            // uses, rather than Controls.Add.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl3);
            // lForPeriod lands in the cell that control13 just opened. Each TextBox and
            // ImageButton in this method depends on the literal added before it for its enclosing
            // td.
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControllForPeriod();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.ImageButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.@__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.ImageButton @__ctrl13;
            @__ctrl13 = this.@__BuildControlImageButton2();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.TextBox @__ctrl17;
            @__ctrl17 = this.@__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.ImageButton @__ctrl19;
            @__ctrl19 = this.@__BuildControlImageButton3();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.@__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.TextBox @__ctrl23;
            @__ctrl23 = this.@__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.ImageButton @__ctrl25;
            @__ctrl25 = this.@__BuildControlImageButton4();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.Label @__ctrl27;
            @__ctrl27 = this.@__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.TextBox @__ctrl29;
            @__ctrl29 = this.@__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.ImageButton @__ctrl31;
            @__ctrl31 = this.@__BuildControlImageButton5();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.Label @__ctrl33;
            @__ctrl33 = this.@__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.TextBox @__ctrl35;
            @__ctrl35 = this.@__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.ImageButton @__ctrl37;
            @__ctrl37 = this.@__BuildControlImageButton6();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.Label @__ctrl39;
            @__ctrl39 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.TextBox @__ctrl41;
            @__ctrl41 = this.@__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.ImageButton @__ctrl43;
            @__ctrl43 = this.@__BuildControlImageButton7();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.Label @__ctrl45;
            @__ctrl45 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.TextBox @__ctrl47;
            @__ctrl47 = this.@__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.ImageButton @__ctrl49;
            @__ctrl49 = this.@__BuildControlImageButton8();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.Label @__ctrl51;
            @__ctrl51 = this.@__BuildControlLabel11();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.TextBox @__ctrl53;
            @__ctrl53 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.ImageButton @__ctrl55;
            @__ctrl55 = this.@__BuildControlImageButton9();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl56);
            // btnGenerate goes into the two-column cell opened by control40, followed by a
            // whitespace literal and btnDeleteSummary in the same cell.
            System.Web.UI.WebControls.Button @__ctrl57;
            @__ctrl57 = this.@__BuildControlbtnGenerate();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl59;
            @__ctrl59 = this.@__BuildControlbtnDeleteSummary();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.Button @__ctrl61;
            @__ctrl61 = this.@__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.Button @__ctrl63;
            @__ctrl63 = this.@__BuildControlbtnBack1();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl64);
            // pnlPleaseWait is added after control44 opened its row. Its loading text therefore
            // renders at the bottom of the form, inside View1, and is only sent while View1 is
            // active.
            System.Web.UI.WebControls.Panel @__ctrl65;
            @__ctrl65 = this.@__BuildControlpnlPleaseWait();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.LiteralControl @__ctrl66;
            @__ctrl66 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.LiteralControl @__ctrl67;
            @__ctrl67 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl67);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between View1 and View2 inside MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 28062, 22, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Opens View2's full-width table, its first row and a right-aligned cell for the Back to
        /// Selection button shown above the report.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 28120, 187, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                        <table class=\"tableFullWidth\">\r\n               " +
                "             <tr>\r\n                                <td class=\"tdAlignRight\">\r\n" +
                "                                    ";
            return @__ctrl;
        }

        /// <summary>
        /// Leaves the report view through btnBack_Click; labelled "Back to Selection". Nothing in
        /// this class changes MultiView1's active view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 28307, 91, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnBack";
            @__ctrl.Text = "Back to Selection";
            @__ctrl.Click += new global::System.EventHandler(this.btnBack_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button cell and row, then opens the row and cell that hold ReportViewer1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 28398, 184, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>" +
                "\r\n                            <tr>\r\n                                <td>\r\n      " +
                "                              ";
            return @__ctrl;
        }

        /// <summary>
        /// Report viewer 100% wide and 700 pixels high. No report path, data source or processing
        /// mode is set anywhere in this class, so anything it displays depends on server code
        /// configuring it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Microsoft.Reporting.WebForms.ReportViewer @__BuildControlReportViewer1() {
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new Microsoft.Reporting.WebForms.ReportViewer();
            this.ReportViewer1 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 28582, 141, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ReportViewer1";
            // Percentage width is relative to the enclosing table cell, which sits in the
            // full-width table. The height is a fixed pixel value.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(700, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the report cell, its row and View2's table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 28723, 130, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>" +
                "\r\n                        </table>\r\n                    ";
            return @__ctrl;
        }

        /// <summary>
        /// The report view: btnBack above ReportViewer1, five children in all including the
        /// literals. Its span (28084, 780) ends at 28864, where the whitespace closing MultiView1
        /// starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView2() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 28084, 780, false);
            @__ctrl.ID = "View2";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control49();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl3);
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl4;
            @__ctrl4 = this.@__BuildControlReportViewer1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl5);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after View2, the last child of MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 28864, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            return @__ctrl;
        }

        /// <summary>
        /// Holds View1 and View2 with whitespace literals around them. ActiveViewIndex is not set,
        /// so it keeps the MultiView default of -1 and renders neither view until server code
        /// selects one. Its span 16799 + 12099 = 28898 is where the literal after it starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 16799, 12099, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.View @__ctrl4;
            @__ctrl4 = this.@__BuildControlView2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl5);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the MultiView row and opens the footer cell with class spineTDFooter. All the
        /// hidden fields below are placed in this cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 28898, 106, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"s" +
                "pineTDFooter\">\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field whose id every picker passes as its second argument. It has no ValueChanged
        /// handler, so the server reacts to it only where code reads its Value directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29004, 47, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29051, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field passed to openEmployeeSearch as its fourth id. It has no server event and
        /// no initial value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29069, 53, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between hidden fields; literals 54 to 65 all have this 18-character text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29122, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// HiddenField.ValueChanged is raised on postback when the posted value differs from the
        /// value saved in view state on the previous request. HdnGrade_ValueChanged therefore runs
        /// only in the postback where the value changed, not on every postback. The nine fields
        /// from HdnGrade to HdnForPeriod each follow this pattern with their own handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29140, 87, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnGrade_ValueChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29227, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Named by ImageButton3's openSearch call. HdnBranch_ValueChanged runs in a postback that
        /// carries a changed value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29245, 89, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnBranch_ValueChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29334, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Named by ImageButton4's openSearch call. HdnDept_ValueChanged runs when its posted value
        /// changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29352, 85, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnDept_ValueChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29437, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Named by ImageButton5's openSearch call. HdnDivision_ValueChanged runs when its posted
        /// value changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29455, 93, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnDivision_ValueChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29548, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Named by ImageButton6's openSearch call. HdnUnit_ValueChanged runs when its posted value
        /// changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29566, 85, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnUnit_ValueChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29651, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Named by ImageButton7's openSearch call. HdnCategory_ValueChanged runs when its posted
        /// value changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29669, 93, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnCategory_ValueChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29762, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Named by ImageButton8's openSearch call. HdnGroup_ValueChanged runs when its posted
        /// value changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29780, 87, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnGroup_ValueChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29867, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Named by ImageButton9's openEmployeeSearch call. HdnEmp_ValueChanged runs when its
        /// posted value changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29885, 83, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnEmp_ValueChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29968, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Named by ImageButton1's openPeriodSearch call. HdnForPeriod_ValueChanged runs when its
        /// posted value changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnForPeriod() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnForPeriod = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 29986, 95, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnForPeriod";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnForPeriod_ValueChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 30081, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Each request's build sets the value to "hr". On a postback the posted value then
        /// replaces it while post data loads, so a value changed in the browser is what server code
        /// sees afterwards. No ValueChanged handler is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCall() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCall = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 30099, 58, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCall";
            @__ctrl.Value = "hr";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 30157, 18, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n                ";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field with no initial value and no server event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCondPage() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCondPage = @__ctrl;
            this.@__PageInspector_SetTraceData(@__ctrl, null, 30175, 57, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCondPage";
            return @__ctrl;
        }

        /// <summary>
        /// Closes the footer cell, its row and table.SpineTabBody, which was opened right after the
        /// dialog markup. This ends the body content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.@__PageInspector_SetTraceData(@__ctrl, null, 30232, 50, true);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Text = "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n";
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Template body for BodyContentPlaceHolder. It builds 43 children in render order: the
        /// dialog, the heading and message labels, MultiView1, then the hidden fields. Literals
        /// open and close HTML tags across neighbouring entries, so reordering or dropping a call
        /// here unbalances the rendered HTML. The master page runs this when it creates the
        /// placeholder, so each request gets a new set of controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
	System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // Added first so the whitespace literal and then ScriptManager1 come before every
            // other server control in the body.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblErrMsg2();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnYes();
            // btnYes sits between control6, which opened its cell, and control7, which closes it
            // and the whole dialog.
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.MultiView @__ctrl16;
            @__ctrl16 = this.@__BuildControlMultiView1();
            // By the time this returns, View1, View2 and all their controls exist and their
            // base-class fields are assigned, although only the active view is rendered.
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControltxtHFld();
            // The hidden fields are built after MultiView1 and outside both views. They render
            // whichever view is active, so the pickers on View1 and any code run while View2 is
            // shown see the same fields.
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20;
            @__ctrl20 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.HiddenField @__ctrl30;
            @__ctrl30 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.HiddenField @__ctrl32;
            @__ctrl32 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.HiddenField @__ctrl34;
            @__ctrl34 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.HiddenField @__ctrl36;
            @__ctrl36 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.HiddenField @__ctrl38;
            @__ctrl38 = this.@__BuildControlHdnForPeriod();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.HiddenField @__ctrl40;
            @__ctrl40 = this.@__BuildControlhdnCall();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.HiddenField @__ctrl42;
            @__ctrl42 = this.@__BuildControlhdnFilterCondPage();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl43);
        }
        
        /// <summary>
        /// Sets page-level properties, then registers the two content templates. The templates are
        /// only recorded here; the body controls are created later, when the master page
        /// instantiates its placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.atten_otapr_monthlyotsummary_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is encrypted whether or not any control asks for it. Values kept there,
            // such as the previous Hdn* values that ValueChanged compares against, cannot be read
            // from the page's view state field.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After each postback the browser is scrolled back to where it was, so posting back
            // from a picker or a button near the bottom of the form keeps the user's place.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Called before the content templates are registered and before any body control is
            // built.
            this.InitializeCulture();
            // The names must match ContentPlaceHolder ids in ~/MasterPg.master; a name with no
            // matching placeholder makes the page fail when the master page is applied. The head
            // template installs a render delegate, while the body template builds real controls.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeadContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            // Whitespace between the page's top-level content blocks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs once per page instance, before the lifecycle events. The order matters: the base
        /// call runs first, the string-resource pointer is set before the tree whose head renderer
        /// reads from it, the tree is built, dependencies are attached, and request validation is
        /// turned off last for this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The 0 passed with the pointer is the starting offset into the resource, so the 0 and
            // 4,201 offsets used by __RenderHeadContent count from its beginning.
            this.SetStringResourcePointer(atten_otapr_monthlyotsummary_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(atten_otapr_monthlyotsummary_aspx.@__fileDependencies);
            // With ValidateRequestMode.Disabled, the built-in check that rejects posted values
            // resembling markup is off for this page. Such text in hidden fields or other inputs
            // reaches the handlers unchanged.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed value for this page type. The page framework uses it when checking that
        /// posted view state belongs to this page, so it has to stay the same from request to
        /// request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1015232114;
        }
        
        /// <summary>
        /// Passes the whole request to the base Page implementation: building the tree, running
        /// events and handlers, and rendering. The override adds nothing of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
