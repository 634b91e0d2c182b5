/*
 * Builds the page's control tree from its markup as a subclass of StatutoryDetails, so the base
 * class's Page_Load can fill the controls. The constructor records a static list of file
 * dependencies once per type. FrameworkInitialize calls __BuildControlTree, which sets the master
 * page and view-state options and registers two content templates. When those templates run, the
 * header and body builders create the literal markup and the lblHeading, lblMsg and Literal1
 * controls in document order. Every builder passes its control to an optional trace helper found
 * by reflection, and those calls do nothing when the helper cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// statutorydetails_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class statutorydetails_aspx : global::StatutoryDetails {
        
        #line hidden
        
        /// <summary>
        /// Sets the virtual path on every instance. The dependency list is built only while the
        /// static flag is false, so later instances reuse the static field filled by the first
        /// construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public statutorydetails_aspx() {
            this.AppRelativeVirtualPath = "~/StatutoryDetails.aspx";
            if ((global::ASP.statutorydetails_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[12];
                dependencies[0] = "~/StatutoryDetails.aspx.cs";
                dependencies[1] = "~/StatutoryDetails.aspx";
                dependencies[2] = "~/UserControls/SpineLiteral.ascx";
                dependencies[3] = "~/UserControls/SpineLiteral.ascx.cs";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/MasterPg.master.cs";
                dependencies[6] = "~/MasterPg.master";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // The wrapped form is stored as a plain object and handed back unchanged through
                // AddWrappedFileDependencies in FrameworkInitialize.
                global::ASP.statutorydetails_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Setting the flag after the field is assigned means a later instance never sees
                // the flag true with the field still unset, at least on a single thread.
                global::ASP.statutorydetails_aspx.@__initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is measured in seconds. It is set on every instance,
            // outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Shared by all instances of this page type and guards the one-time dependency setup in
        /// the constructor.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list produced in the constructor and read by
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Returns the head-section markup with the two page transition meta tags. The header
        /// content builder adds it first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 2 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 2 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 2 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 2 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 2 "..\..\StatutoryDetails.aspx"
             @__ctrl.Text = @"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ";
            System.Web.UI.TemplateControl __parsedTemplateControl = @__ctrl.TemplateControl;
            // The trace array has five slots. Slot 0 holds the control, slot 1 stays null, slots 2
            // and 3 hold two fixed integers, and slot 4 is a flag. The flag is true for every
            // plain markup literal in this class and false for the Label and Literal server
            // controls.
            object[] __djvariable = new object[5];
            __djvariable[0] = @__ctrl;
            __djvariable[2] = 690;
            __djvariable[3] = 151;
            __djvariable[4] = true;
            // Does nothing unless the static SetTraceData method was resolved, so page rendering
            // does not depend on the trace assembly.
            this.__PageInspector_SetTraceData(__djvariable);
            return @__ctrl;
        }
        	/// <summary>
        	/// Type.GetType is called with throwOnError false, so a missing assembly or type gives
        	/// null instead of an exception, and this method then returns null. The third argument
        	/// makes the type-name match case-sensitive.
        	/// </summary>
        	private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
	{
		System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
		if (helperType != null)
		{
			// GetMethod returns null when no public method has that name, so the caller must still
			// check for null.
			return helperType.GetMethod(helperName);
		}
		return null;
	}
    /// <summary>
    /// Invokes the resolved helper as a static method (null target), passing the five-slot array as
    /// its argument list.
    /// </summary>
    private void __PageInspector_SetTraceData(object[] parameters) {
        if (__PageInspector_SetTraceDataMethod != null) {
            __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
    }
    /// <summary>
    /// Resolved once when the type is initialized. Every trace call reuses this result, including a
    /// null result.
    /// </summary>
    private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
                    /// <summary>
                    /// Returns the head markup that loads the navbar script. It is added after the
                    /// meta tags, so the script tag renders second in the head placeholder.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 5 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 5 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 5 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 5 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 5 "..\..\StatutoryDetails.aspx"
             @__ctrl.Text = @"
    <script src=""navbar_files/SpineLapp.js"" type=""text/javascript""></script>
";
            System.Web.UI.TemplateControl __parsedTemplateControl = @__ctrl.TemplateControl;
            object[] __djvariable = new object[5];
            __djvariable[0] = @__ctrl;
            __djvariable[2] = 925;
            __djvariable[3] = 80;
            __djvariable[4] = true;
            this.__PageInspector_SetTraceData(__djvariable);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the head content placeholder. The two literals are added in this order, so the
        /// meta tags render before the script tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 2 "..\..\StatutoryDetails.aspx"
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control2();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 5 "..\..\StatutoryDetails.aspx"
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control3();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
        }
                /// <summary>
                /// Opens the outer div and the 750-pixel table. The closing tags come from
                /// __BuildControl__control9, so both builders must stay in the body sequence.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 8 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 8 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 8 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 8 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 8 "..\..\StatutoryDetails.aspx"
             @__ctrl.Text = @"
    <div>
        <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
            ";
            System.Web.UI.TemplateControl __parsedTemplateControl = @__ctrl.TemplateControl;
            object[] __djvariable = new object[5];
            __djvariable[0] = @__ctrl;
            __djvariable[2] = 1175;
            __djvariable[3] = 109;
            __djvariable[4] = true;
            this.__PageInspector_SetTraceData(__djvariable);
            return @__ctrl;
        }
                /// <summary>
                /// Returns only whitespace between table parts. It adds no elements, but it keeps
                /// the rendered text identical to the markup.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 15 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 15 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 15 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 15 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 15 "..\..\StatutoryDetails.aspx"
             @__ctrl.Text = @"
            ";
            System.Web.UI.TemplateControl __parsedTemplateControl = @__ctrl.TemplateControl;
            object[] __djvariable = new object[5];
            __djvariable[0] = @__ctrl;
            __djvariable[2] = 2528;
            __djvariable[3] = 14;
            __djvariable[4] = true;
            this.__PageInspector_SetTraceData(__djvariable);
            return @__ctrl;
        }
                /// <summary>
                /// Opens the first row and the cell that holds the heading label.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 20 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 20 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 20 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 20 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 20 "..\..\StatutoryDetails.aspx"
             @__ctrl.Text = @"
            <tr>
                <td class=""SpineTD"">
                    ";
            System.Web.UI.TemplateControl __parsedTemplateControl = @__ctrl.TemplateControl;
            object[] __djvariable = new object[5];
            __djvariable[0] = @__ctrl;
            __djvariable[2] = 3939;
            __djvariable[3] = 78;
            __djvariable[4] = true;
            this.__PageInspector_SetTraceData(__djvariable);
            return @__ctrl;
        }
                /// <summary>
                /// Assigns the lblHeading field before setting any property, so the base class's
                /// Page_Load can reach the label. The fixed text is the default. Page_Load replaces
                /// it with the menu title on the first request only, and view state carries it
                /// across postbacks.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeading() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHeading = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 23 "..\..\StatutoryDetails.aspx"
            // Applies the skin from the theme that Page_PreInit assigns, which is why the theme
            // must already be set before the tree is built.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = "Statutory Details";
            
            #line 23 "..\..\StatutoryDetails.aspx"
            @__ctrl.ID = "lblHeading";
            object[] __djvariable = new object[5];
            __djvariable[0] = @__ctrl;
            __djvariable[2] = 4017;
            __djvariable[3] = 79;
            __djvariable[4] = false;
            this.__PageInspector_SetTraceData(__djvariable);
            return @__ctrl;
        }
                /// <summary>
                /// Closes the heading row and opens a 40-pixel-high cell for the message label.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 27 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 27 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 27 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 27 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 27 "..\..\StatutoryDetails.aspx"
             @__ctrl.Text = @"
                </td>
            </tr>
            <tr>
                <td style=""height: 40px"">
                    ";
            System.Web.UI.TemplateControl __parsedTemplateControl = @__ctrl.TemplateControl;
            object[] __djvariable = new object[5];
            __djvariable[0] = @__ctrl;
            __djvariable[2] = 4096;
            __djvariable[3] = 125;
            __djvariable[4] = true;
            this.__PageInspector_SetTraceData(__djvariable);
            return @__ctrl;
        }
                /// <summary>
                /// Builds the message label and stores it in the lblMsg field. No text is set here,
                /// so it renders empty unless code elsewhere assigns text.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 29 "..\..\StatutoryDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 29 "..\..\StatutoryDetails.aspx"
            @__ctrl.ID = "lblMsg";
            
            #line 29 "..\..\StatutoryDetails.aspx"
            // Fixes the label color as RGB 0, 102, 153, which overrides any ForeColor that the
            // skin applied in the step before.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            object[] __djvariable = new object[5];
            __djvariable[0] = @__ctrl;
            __djvariable[2] = 4221;
            __djvariable[3] = 70;
            __djvariable[4] = false;
            this.__PageInspector_SetTraceData(__djvariable);
            return @__ctrl;
        }
                /// <summary>
                /// Closes the message row and opens the cell that holds Literal1.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 32 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 32 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 32 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 32 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 32 "..\..\StatutoryDetails.aspx"
             @__ctrl.Text = @"
                </td>
            </tr>
            <tr>
                <td>
                    ";
            System.Web.UI.TemplateControl __parsedTemplateControl = @__ctrl.TemplateControl;
            object[] __djvariable = new object[5];
            __djvariable[0] = @__ctrl;
            __djvariable[2] = 4291;
            __djvariable[3] = 104;
            __djvariable[4] = true;
            this.__PageInspector_SetTraceData(__djvariable);
            return @__ctrl;
        }
                /// <summary>
                /// Builds the Literal that Page_Load fills with the result of Call_FillPage. A
                /// Literal adds no wrapping tag of its own, so that string becomes the cell's
                /// content directly.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlLiteral1() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 34 "..\..\StatutoryDetails.aspx"
            @__ctrl.ID = "Literal1";
            object[] __djvariable = new object[5];
            __djvariable[0] = @__ctrl;
            __djvariable[2] = 4395;
            __djvariable[3] = 56;
            __djvariable[4] = false;
            this.__PageInspector_SetTraceData(__djvariable);
            return @__ctrl;
        }
                /// <summary>
                /// Closes the content cell and row, adds a 20-pixel spacer row, and closes the
                /// table and div that __BuildControl__control4 opened.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 36 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 36 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 36 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 36 "..\..\StatutoryDetails.aspx"
            
            
            #line default
            #line hidden
            
            #line 36 "..\..\StatutoryDetails.aspx"
             @__ctrl.Text = @"
                </td>
            </tr>
            <tr style=""height: 20px"">
                <td>
                </td>
            </tr>
        </table>
    </div>
";
            System.Web.UI.TemplateControl __parsedTemplateControl = @__ctrl.TemplateControl;
            object[] __djvariable = new object[5];
            __djvariable[0] = @__ctrl;
            __djvariable[2] = 4451;
            __djvariable[3] = 177;
            __djvariable[4] = true;
            this.__PageInspector_SetTraceData(__djvariable);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the body content placeholder in markup order. The literals carry opening and
        /// closing tags split across calls, so reordering or removing an AddParsedSubObject call
        /// would unbalance the table and div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 8 "..\..\StatutoryDetails.aspx"
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control4();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 15 "..\..\StatutoryDetails.aspx"
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control5();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 20 "..\..\StatutoryDetails.aspx"
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control6();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 23 "..\..\StatutoryDetails.aspx"
            global::System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllblHeading();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 27 "..\..\StatutoryDetails.aspx"
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control7();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 29 "..\..\StatutoryDetails.aspx"
            global::System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControllblMsg();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl6);
            
            #line 32 "..\..\StatutoryDetails.aspx"
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control8();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl7);
            
            #line 34 "..\..\StatutoryDetails.aspx"
            global::System.Web.UI.WebControls.Literal __ctrl8 = this.__BuildControlLiteral1();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl8);
            
            #line 36 "..\..\StatutoryDetails.aspx"
            global::System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control9();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl9);
        }
        
        /// <summary>
        /// Sets page-level options before registering content. These are the master page file,
        /// view-state encryption on every request (Always), and keeping scroll position across
        /// postbacks. InitializeCulture runs next, before any content is registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(statutorydetails_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/MasterPg.master";
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            __ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();

            
            #line 2 "..\..\StatutoryDetails.aspx"
            // The placeholder names must match ContentPlaceHolder IDs in MasterPg.master. The
            // builder method is stored as a delegate and runs only when the template is
            // instantiated.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            
            #line default
            #line hidden
            
            #line 8 "..\..\StatutoryDetails.aspx"
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "..\..\StatutoryDetails.aspx"
            // Adds the whitespace that sits between the page's directives and content blocks as
            // top-level literal controls.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 3 "..\..\StatutoryDetails.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Calls base initialization first, then builds the control tree, then registers the file
        /// dependencies stored by the constructor. That stored value exists because the constructor
        /// always runs before this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            global::System.Object fileDependencies = ((global::System.Object)(global::ASP.statutorydetails_aspx.@__fileDependencies));
            this.AddWrappedFileDependencies(fileDependencies);
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type, so every instance reports the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 283555420;
        }
        
        /// <summary>
        /// Delegates the whole request to the base Page pipeline without any extra handling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    /// <summary>
    /// The private constructor means no instance of this holder can be created. Its only member is
    /// a static method that creates a new page instance with no arguments.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_statutorydetails_aspx_cdcab7d2 {
        
        private FastObjectFactory_app_web_statutorydetails_aspx_cdcab7d2() {
        }
        
        private static object Create_ASP_statutorydetails_aspx() {
            return new ASP.statutorydetails_aspx();
        }
    }
}
#pragma warning restore 1591
