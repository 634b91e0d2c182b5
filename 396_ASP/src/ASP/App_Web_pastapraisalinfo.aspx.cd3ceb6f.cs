/*
 * Builds and renders the Web Forms page at ~/PMS/PastApraisalInfo.aspx on top of its base page
 * class and MasterPg.master. The first constructor run fills shared statics: the page's stored
 * markup text and the wrapped list of files the page depends on. FrameworkInitialize then points
 * the page at that text, builds the control tree and registers the dependencies. The tree has two
 * content templates. The head template renders stored markup chunks around the delete checkbox's
 * client id. The body template appends, in markup order, fixed HTML fragments and server controls
 * for an upload form, a confirm dialog and ten hidden fields, and wires their events. Each control
 * builder reports to tracing helpers found by reflection, and the report does nothing when those
 * helpers are absent.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// pms_pastapraisalinfo_aspx 
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class pms_pastapraisalinfo_aspx : global::PMS_PastApraisalInfo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true at the end of the first constructor run that finds it false. Later page
        /// instances that see it set skip reading the string resource and rebuilding the dependency
        /// list, and reuse the statics below. Being static, it lasts for the whole application
        /// domain, not for one request.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Result of ReadStringResource, shared by all instances. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and __RenderHeaderContent then copies chunks of it to the
        /// output by offset and length through WriteUTF8ResourceString.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the twelve dependency paths. It is built once in the constructor and
        /// registered again on every instance by AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// These static initializers resolve the three tracing helpers when the type is first used,
        /// before any constructor body runs. Each field can end up null when the helper type or
        /// method cannot be found. Every wrapper below checks for null first, so a missing helper
        /// turns tracing into a no-op instead of failing the page.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Paired with the begin helper. Each BeginRenderTracing call in the head renderer is
        /// followed by an EndRenderTracing call with the same writer, so keep the two balanced when
        /// adding output there.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Used by __PageInspector_SetTraceData for every control built in this class. Each call
        /// passes the control, a null second element, a start position, a length and a flag.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Constructor, marked DebuggerNonUserCode like the builders below, so the debugger steps
        /// over it by default. It sets per-instance values every time and fills the shared statics
        /// only while the flag is still unset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pms_pastapraisalinfo_aspx() {
            // AppRelativeVirtualPath is an instance property, so it is assigned for every page
            // instance, not only inside the one-time static block below.
            this.AppRelativeVirtualPath = "~/PMS/PastApraisalInfo.aspx";
            // Static state is filled by the first construction that finds the flag false;
            // instances created after the flag is set go straight past this block.
            if ((global::ASP.pms_pastapraisalinfo_aspx.@__initialized == false)) {
                // Loads the page's stored markup text. The object is kept opaque here and is only
                // consumed later through SetStringResourcePointer.
                global::ASP.pms_pastapraisalinfo_aspx.@__stringResource = this.ReadStringResource();
                // Twelve paths: this page's markup and code file, the master page and its code
                // file, and four user controls with their code files. The array size must match
                // the assignments below, because writing an index past 11 throws
                // IndexOutOfRangeException.
                string[] dependencies = new string[12];
                dependencies[0] = "~/UserControls/ExtraGroupFilter.ascx";
                dependencies[1] = "~/PMS/PastApraisalInfo.aspx.cs";
                dependencies[2] = "~/PMS/PastApraisalInfo.aspx";
                dependencies[3] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[6] = "~/MasterPg.master";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // Converts the path array into the wrapped object that AddWrappedFileDependencies
                // accepts on each instance in FrameworkInitialize.
                global::ASP.pms_pastapraisalinfo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last, after both statics have been stored.
                global::ASP.pms_pastapraisalinfo_aspx.@__initialized = true;
            }
            // Runs for every instance, not only the first. ScriptTimeout is measured in seconds,
            // so 30000000 is about 347 days (30000000 / 86400 ≈ 347.2).
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Head template builder. It adds no child controls and instead installs a render delegate,
        /// so the container's whole output comes from __RenderHeaderContent at render time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderHeaderContent));
        }

        /// <summary>
        /// Writes the head content as three pieces in order. First the stored chunk at offset 0
        /// with length 3796, then the rendered client id of chkIsDelete, then the stored chunk at
        /// offset 3796 with length 1024. The second chunk starts where the first ends (0 + 3796),
        /// so the offsets must stay contiguous. Reading chkIsDelete needs the body builder to have
        /// assigned that field already; while the field is null the ClientID read would throw
        /// NullReferenceException.
        /// </summary>
        private void @__RenderHeaderContent(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            // Each piece is bracketed by begin and end trace calls that report its source position
            // and length. The positions chain: 366 + 3796 = 4162 for the client id, then 4162 + 27
            // = 4189 for the last chunk.
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/SpineESS35/PMS/PastApraisalInfo.aspx",
                        366,
                        3796,
                        true});
            this.WriteUTF8ResourceString(@__w, 0, 3796, true);
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/SpineESS35/PMS/PastApraisalInfo.aspx",
                        4162,
                        27,
                        false});
            // ClientID is the id the checkbox actually renders with. Inside the master page's
            // content placeholder, a naming container, it can differ from the server ID
            // "chkIsDelete", so writing it here keeps the head markup matched to the real element.
            @__w.Write(this.chkIsDelete.ClientID);
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/SpineESS35/PMS/PastApraisalInfo.aspx",
                        4189,
                        1024,
                        true});
            // Offset 3796 continues from the end of the first chunk, and length 1024 matches the
            // length reported to the trace call just above.
            this.WriteUTF8ResourceString(@__w, 3796, 1024, true);
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
        }

        /// <summary>
        /// Looks up a public method by name on the tracing helper type and returns it, or returns
        /// null. Type.GetType is called with throwOnError false, so a missing assembly or type
        /// yields null instead of an exception. GetMethod also returns null when no public method
        /// has the given name.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // The last false turns off case-insensitive matching, so the assembly-qualified type
            // name has to match exactly.
            global::System.Type helper = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.V" +
                    "isualStudio.Web.PageInspector.Tracing, Version=" +
                    "15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helper != null)) {
                return helper.GetMethod(helperName);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Invokes the helper with a null target because the helpers are static. The object array
        /// is passed as the argument list, so its length and element types have to fit the helper's
        /// parameters, or Invoke throws.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.pms_pastapraisalinfo_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.pms_pastapraisalinfo_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Same null-guarded pattern as the begin wrapper. It is called with only the writer, once
        /// after each traced piece of head output.
        /// </summary>
        private void @__PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.pms_pastapraisalinfo_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.pms_pastapraisalinfo_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Each __BuildControl__controlN method creates one fixed HTML fragment as a
        /// LiteralControl, reports it for tracing and returns it; the caller decides where it goes.
        /// Fragments added straight to the body content set TemplateControl to this page, while
        /// fragments nested inside the two panels leave it unset. This fragment opens the outer div
        /// of the body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <div>
        ");
            @__ctrl.TemplateControl = this;
            // The span 5320 + 21 = 5341 ends where the ScriptManager's span begins. Spans of
            // consecutive siblings chain the same way through the rest of the body.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5320,
                        21,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Null-guarded like the render wrappers. In every call in this class the final flag is
        /// true for fixed-text fragments and false for server controls, including the Literal
        /// control.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.pms_pastapraisalinfo_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.pms_pastapraisalinfo_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the ScriptManager and stores it in the inherited ScriptManager1 field, so the
        /// base page code can reach it. It is the first server control appended to the body
        /// content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5341,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750px layout table and its first cell, which holds Label1. The table is closed
        /// only by the fragment from __BuildControl__control23, so every child appended between the
        /// two stays inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">

            <tr>
                <td class=""SpineTD"">
                    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5425,
                        164,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin runs before ID and Text are assigned, so the values set after it
        /// take precedence over any skin from the page's style sheet theme. The same order is used
        /// by every skinned control in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            // Text starts as an empty string, so the label renders no text until it is assigned.
            @__ctrl.Text = "";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5589,
                        58,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first row and opens a 5px-high row whose cell holds lblErrMsg and lblMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""height: 5px"">
                <td>
                    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5647,
                        124,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Red label that is appended just before lblMsg in the same cell, with only a whitespace
        /// fragment between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5771,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only. It is kept as its own node so the rendered spacing between the two
        /// message labels follows the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5840,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// FromArgb(0, 102, 153) is the RGB colour #006699, which sets this label apart from the
        /// red lblErrMsg beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5862,
                        70,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the message row and opens a top-aligned cell that holds pnlNote.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""vertical-align: top;"">
                    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5932,
                        133,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Static note text shown inside pnlNote. It tells the user about column order and the txt
        /// format; nothing in this class checks an uploaded file against it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        <div class=""NoteHead"">
                            Note *
                        </div>
                        <div class=""NoteBody"">
                            Columns sequence in the file has to be same as mentioned in File Format Structure.<br />
                            File formats allowed: txt.
                        </div>
                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6104,
                        392,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the note in a Panel, so the whole note shows or hides with pnlNote.Visible; its
        /// only child is the fragment from __BuildControl__control7. Its span, 6065 + 443 = 6508,
        /// encloses the child's span, 6104 + 392 = 6496. The value 6508 is also where the next body
        /// fragment starts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlNote() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlNote";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6065,
                        443,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note row and opens the cell that holds pnlPeriodSelection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>
                    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6508,
                        104,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the nested row and col-sm-6 divs that hold the file picker. The matching closing
        /// tags come later in this panel: __BuildControl__control11 and control12 close the inner
        /// row, control21 ends the outer left column, and control22 closes the outer row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"


                        <div class=""row"">
                            <div class=""col-sm-6"">
                                <br />

                                <div class=""row"">

                                    <div class=""col-sm-6"">
                                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6662,
                        296,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the file picker. The asterisk is only text; no validator is attached to
        /// FileUpload1 in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Select File *";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6958,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the caption and the file input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

                                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7029,
                        44,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders a file input 300 pixels wide. The chosen file reaches the server only when the
        /// form is posted back, for example by btnUpload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload1() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FileUpload1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7073,
                        64,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the picker column and opens a col-sm-5 column with 20px top padding that holds
        /// btnUpload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    </div>
                                    <div class=""col-sm-5"" style=""padding-top:20px;"">
                                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7137,
                        172,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Click is wired to btnUpload_Click, so pressing Upload posts the form, including
        /// FileUpload1's file, and runs that handler during postback event processing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnUpload() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUpload";
            @__ctrl.Text = "Upload";
            @__ctrl.Click += new global::System.EventHandler(this.btnUpload_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7309,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the col-sm-5 column and the inner row, leaving the outer col-sm-6 open for
        /// divYear and the buttons that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    </div>
                                </div>



                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7393,
                        124,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside divYear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7550,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox inside divYear. The onchange attribute is added through IAttributeAccessor, so
        /// it is written into the rendered HTML and calls the browser function
        /// handleCheckboxChange; AutoPostBack is not set, so a change alone causes no postback. Its
        /// ClientID is also written into the head by __RenderHeaderContent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkIsDelete() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkIsDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsDelete";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "handleCheckboxChange()");
            @__ctrl.Text = "Do you want to delete existing record(s)";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7588,
                        130,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7718,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// A "Year" label hidden with display:none. It is sent to the browser but not shown, unlike
        /// ICalendarYear, which is not rendered at all while its Visible is false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    <label style=""display:none;"">Year</label>
                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7903,
                        117,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// With Visible false, the text box is left out of the HTML entirely, so browser script
        /// cannot find it by id. ReadOnly stays in effect if it is made visible later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlICalendarYear() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.ICalendarYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "ICalendarYear";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__ctrl.Visible = false;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8020,
                        125,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A link and image hidden with display:none. Its script call passes 'HdnEmp' and 'txtHFld'
        /// as plain strings, which are the server IDs of two HiddenFields built near the end of the
        /// body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

                                    <a href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','AppraisalYear','hdnFilterCond')"" style=""display:none;"">
                                        <img id=""Img8"" alt="""" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                    </a>

                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8145,
                        381,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// A server-side div that groups the delete checkbox, the hidden year label and text box,
        /// and the hidden link, so all of them show or hide together through divYear.Visible.
        /// Hiding pnlPeriodSelection hides it as well. Its span, 7517 + 1015 = 8532, ends where the
        /// next sibling, __BuildControl__control17, begins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivYear() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divYear = @__ctrl;
            @__ctrl.ID = "divYear";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are appended in markup order, and that order is the order they render:
            // fragment, chkIsDelete, fragment, fragment, ICalendarYear, fragment.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchkIsDelete();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlICalendarYear();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl6);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7517,
                        1015,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between divYear and the Save button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                
                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8532,
                        68,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button. Its handler, btnSubmit_Click, is also the Click handler of btnYes in the
        /// confirm dialog, so both buttons run the same server code. The handler receives the
        /// clicked button as sender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSubmit() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSubmit";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new global::System.EventHandler(this.btnSubmit_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8600,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between Save and Clear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8682,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Clear button wired to btnClear_Click. It sets no OnClientClick, so a click posts back
        /// directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Clear";
            @__ctrl.Click += new global::System.EventHandler(this.btnClear_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8716,
                        81,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before lnkDoc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8797,
                        36,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// HyperLink with no NavigateUrl or Text set here, so it renders as an empty anchor until
        /// both are assigned. It is styled underlined, not bold, and coloured #006666 (FromArgb(0,
        /// 102, 102)).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControllnkDoc() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.lnkDoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkDoc";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(102)));
            @__ctrl.Font.Underline = true;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8833,
                        155,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between lnkDoc and imgDelFile.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8988,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// A 14 by 14 pixel image button beside lnkDoc with the tooltip "Remove Attachment". Its
        /// Click uses ImageClickEventHandler, whose arguments carry the click coordinates, and runs
        /// imgDelFile_Click on postback. The vertical-align style is added through
        /// IAttributeAccessor rather than through a typed property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgDelFile() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgDelFile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgDelFile";
            @__ctrl.ImageUrl = "../images/remove.jpg";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(14, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(14, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle;");
            @__ctrl.ToolTip = "Remove Attachment";
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.imgDelFile_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9022,
                        196,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the left column and opens the right-hand col-sm-6 column that holds
        /// ltrFileFormatDisp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"


                            </div>
                            <div class=""col-sm-6"">
                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9218,
                        126,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with no text set here. Whatever its Text is given is rendered in the right-hand
        /// column beside the picker, and it renders nothing while Text is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrFileFormatDisp() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrFileFormatDisp = @__ctrl;
            @__ctrl.ID = "ltrFileFormatDisp";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9344,
                        65,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the right-hand column and the outer row opened by __BuildControl__control9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </div>
                        </div>
                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9409,
                        90,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds everything from the file picker to the file-format column, so
        /// pnlPeriodSelection.Visible shows or hides the whole upload area at once. It and the
        /// controls of the body's top level set TemplateControl, while every control inside it,
        /// nested ones included, does not. Its span, 6612 + 2899 = 9511, ends where
        /// __BuildControl__control23, the next top-level fragment, begins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlPeriodSelection() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlPeriodSelection = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlPeriodSelection";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The order of these AddParsedSubObject calls is the render order. The div tags open
            // in one fragment and close in a later one, so moving a call, or dropping a fragment,
            // breaks the nesting of the HTML.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.FileUpload @__ctrl4;
            @__ctrl4 = this.@__BuildControlFileUpload1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnUpload();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8;
            @__ctrl8 = this.@__BuildControldivYear();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Button @__ctrl12;
            @__ctrl12 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.HyperLink @__ctrl14;
            @__ctrl14 = this.@__BuildControllnkDoc();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.ImageButton @__ctrl16;
            @__ctrl16 = this.@__BuildControlimgDelFile();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Literal @__ctrl18;
            @__ctrl18 = this.@__BuildControlltrFileFormatDisp();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl19);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6612,
                        2899,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table opened by __BuildControl__control3 and the div opened by
        /// control2. It then opens the dvModal confirm dialog up to the cell that holds btnYes. The
        /// dialog's HTML is spread over this fragment, control24 and control25, with btnYes and
        /// btn_no appended between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
        </table>
    </div>



    <div id=""dvModal"" class=""Rsmodal"">
        <div class=""modal-dialog modal-lg"">
            <div class=""modal-content"">
                <div class=""modalHeader themeColor"">
                    <h4 class=""modal-title"" style=""padding-left: 20px; padding-top: 10px;"">Confirm
                    </h4>
                </div>
                <div class=""modal-body"">
                    <table class=""SpineTabBody"">
                        <tr>
                            <td>
                                <div style=""font-size: 15px;"">
                                    Do you want to delete existing records of employee ?
                                </div>

                            </td>
                        </tr>
                        <tr>
                            <td style=""float: right;"">
                                <table>
                                    <tr>
                                        <td>
                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9511,
                        1088,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes button in the confirm dialog. OnClientClick runs toggleOnboardPopup() in the browser
        /// first. The script string has no return statement, so its result does not cancel the
        /// click, and the button then posts back and runs btnSubmit_Click, the same handler as
        /// Save.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnYes() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnYes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnYes";
            @__ctrl.OnClientClick = "toggleOnboardPopup();";
            @__ctrl.Text = "Yes";
            @__ctrl.Click += new global::System.EventHandler(this.btnSubmit_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10599,
                        116,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10715,
                        139,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// No button wired to its own handler, btn_no_Click. It sets no OnClientClick, so it posts
        /// back directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtn_no() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_no = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_no";
            @__ctrl.Text = "No";
            @__ctrl.Click += new global::System.EventHandler(this.btn_no_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10854,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested tables and the four dialog divs opened by __BuildControl__control23,
        /// which completes the dvModal markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                    </table>
                </div>
            </div>
        </div>
    </div>
    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10928,
                        306,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First of ten HiddenFields appended at the end of the body, each followed by a whitespace
        /// fragment. A HiddenField renders as a hidden input and reads its posted value back on
        /// each postback, so its Value survives round trips and can be set both in server code and
        /// in the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnUploadedFile() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnUploadedFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnUploadedFile";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11234,
                        55,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only. These short fragments between the hidden fields affect nothing but the
        /// line breaks in the rendered markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11289,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The only hidden field with a server event. A HiddenField raises ValueChanged during a
        /// postback when the posted value differs from the value it held before, and
        /// HdnEmp_ValueChanged then runs. Its ID matches the 'HdnEmp' string passed to
        /// openEmployeeSearch in the hidden link inside divYear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnEmp_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11295,
                        83,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11378,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Its ID matches the 'txtHFld' string in the same openEmployeeSearch call; no event is
        /// attached to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11384,
                        47,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11431,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain value holder with no event attached; it is stored in the inherited hdnFileUpload
        /// field for server code to read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFileUpload() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFileUpload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFileUpload";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11437,
                        53,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11490,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain value holder with no event attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnErrorLog() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnErrorLog = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnErrorLog";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11496,
                        51,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11547,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain value holder with no event attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnIsalertChk() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnIsalertChk = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsalertChk";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11553,
                        53,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11606,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain value holder with no event attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrm() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrm";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11612,
                        50,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11662,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain value holder with no event attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnErrolink() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnErrolink = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnErrolink";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11668,
                        51,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11719,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain value holder with no event attached; nothing in this class links it to the
        /// chkIsDelete checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnIsWantToDelete() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnIsWantToDelete = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsWantToDelete";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11725,
                        57,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11782,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Last hidden field in the body, again with no event attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFileValue() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFileValue = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFileValue";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11788,
                        52,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Final body fragment: a single line break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11840,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Body template builder. It appends 37 children to the container that the master page
        /// supplies for the body placeholder, in markup order. Its builders also assign the
        /// inherited fields Label1, lblErrMsg, chkIsDelete, btnYes, the hidden fields and the rest,
        /// so those fields are null until the body template has been instantiated.
        /// __RenderHeaderContent depends on this for chkIsDelete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // IParserAccessor.AddParsedSubObject appends each child to the given container as
            // parsed markup would, and each later call adds after the earlier ones.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.@__BuildControlpnlNote();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = this.@__BuildControlpnlPeriodSelection();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Button @__ctrl14;
            @__ctrl14 = this.@__BuildControlbtnYes();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.@__BuildControlbtn_no();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControlhdnUploadedFile();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.HiddenField @__ctrl20;
            @__ctrl20 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.@__BuildControlhdnFileUpload();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlhdnErrorLog();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.@__BuildControlhdnIsalertChk();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.WebControls.HiddenField @__ctrl30;
            @__ctrl30 = this.@__BuildControlhdnCallFrm();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.WebControls.HiddenField @__ctrl32;
            @__ctrl32 = this.@__BuildControlhdnErrolink();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.WebControls.HiddenField @__ctrl34;
            @__ctrl34 = this.@__BuildControlhdnIsWantToDelete();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.WebControls.HiddenField @__ctrl36;
            @__ctrl36 = this.@__BuildControlhdnFileValue();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl37);
        }
        
        /// <summary>
        /// Sets page-level options, then registers two content templates instead of building the
        /// page's content directly. The master page instantiates each template into its matching
        /// placeholder, so the head and body builders run against those placeholder containers, not
        /// against the page itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.pms_pastapraisalinfo_aspx @__ctrl) {
            // The page title starts empty.
            @__ctrl.Title = "";
            // Set while the tree is being built, before the page's PreInit, when ASP.NET still
            // allows the master page to be chosen.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is always encrypted for this page, whether or not any control asks for
            // it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // The browser's scroll position is restored after each postback, for example after
            // Upload, Save or Clear.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture runs before the templates are registered and instantiated, so its
            // culture settings are in place before any body control is created.
            this.InitializeCulture();
            // Each name must match a ContentPlaceHolder ID in MasterPg.master. A name with no
            // matching placeholder makes ASP.NET throw when the master page is applied.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These two literals sit outside any content template, and a page with a master page
            // accepts only whitespace there.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }
        
        /// <summary>
        /// The order matters. Base initialization runs first, then the stored text is attached
        /// before any WriteUTF8ResourceString call can use it. After that the tree is built and the
        /// shared dependencies are registered. Last, request validation is switched off for the
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Attaches the shared stored text to this instance; it has to happen before the head
            // renderer writes its chunks.
            this.SetStringResourcePointer(global::ASP.pms_pastapraisalinfo_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.pms_pastapraisalinfo_aspx.@__fileDependencies);
            // With Disabled, ASP.NET does not screen posted values of this page or of controls
            // that inherit its setting.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed number for this page type. It does not depend on instance state, so
        /// every instance reports the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 908223534;
        }
        
        /// <summary>
        /// Adds nothing to the base behaviour; the whole page lifecycle, with FrameworkInitialize
        /// and the event handlers wired above, runs inside base.ProcessRequest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
