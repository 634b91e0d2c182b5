/*
 * Builds the control tree for the template-design administration page. The header gets a client
 * validation script. The body gets a ScriptManager and an UpdatePanel holding message labels,
 * module, template and macro drop-downs, an HTML editor and Save and Clear buttons, followed by a
 * script that inserts the chosen macro into the editor. FrameworkInitialize calls
 * __BuildControlTree, which registers two content templates that the framework invokes later. Each
 * builder creates one control, adds its children in render order and reports it to
 * __PageInspector_SetTraceData. The file-dependency list is built by the first constructed
 * instance and shared by all later ones.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Security;
    using System.Xml.XPath;
    
    
    /// <summary>
    /// Page handler for the template-design screen. It inherits ADM_TemplateDesign, so the control
    /// fields it assigns and the event handlers it wires up come from that base class. Implementing
    /// IRequiresSessionState makes session state available to every request it handles.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adm_templatedesign_aspx : global::ADM_TemplateDesign, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Static, so it is shared by all instances in the application domain; once it is true,
        /// constructors skip rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the dependency paths listed in the constructor, stored once and handed
        /// to AddWrappedFileDependencies on every request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// A new instance serves each request. It records the page path, builds the shared
        /// dependency list only if no earlier instance has, and sets the script timeout every time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adm_templatedesign_aspx() {
            string[] dependencies;
            // Identifies the .aspx file this class serves; the same path also appears in the
            // dependency list below.
            this.AppRelativeVirtualPath = "~/ADM/TemplateDesign.aspx";
            // Only the first instance takes this branch; later instances reuse the stored list, so
            // the array here is read once per application domain.
            if ((ASP.adm_templatedesign_aspx.@__initialized == false)) {
                // Holds the page, its code-behind, the master page and three user controls with
                // their code files; the array size must equal the number of entries assigned.
                dependencies = new string[10];
                dependencies[0] = "~/ADM/TemplateDesign.aspx.cs";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/ADM/TemplateDesign.aspx";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Converts the virtual paths once into the form that AddWrappedFileDependencies
                // accepts.
                ASP.adm_templatedesign_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.adm_templatedesign_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400)
            // per request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the header block: transition meta tags, jQuery, a site script and validateData,
        /// which the Save button runs before posting. validateData uses the script variable parntId
        /// as the prefix for server control IDs. If ddlTemplates has an empty value, it writes a
        /// message into lblErrMsg, scrolls to the top and returns false, cancelling the click.
        /// Otherwise it greys out and disables btnSave, then posts back naming btnSave as the event
        /// target. A disabled button submits no value of its own, so that explicit post is what
        /// still raises btnSave_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // The __doPostBack target is btnSave's unique name under the master page's
            // BodyContentPlaceHolder; renaming the button or the placeholder leaves this string
            // naming no control.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    <script type=""text/javascript"" src=""../navbar_files/jquery-1.8.3.js""></script>
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script type=""text/javascript"" language=""javascript"">
        function validateData() {
            if ($('#' + parntId + 'ddlTemplates').val() == """") {
                $('#' + parntId + 'lblErrMsg').text(' Please select Template.');
                $('body').scrollTop('0');
                return false;
            }

            document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnSave"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

            return true;
        }
    </script>
");
            @__ctrl.TemplateControl = this;
            // Slot 0 holds the control, slots 2 to 4 carry fixed values passed through to the
            // tracing helper, and slot 1 stays null; every builder below repeats this five-slot
            // pattern.
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(368));
            __parameterArray[3] = ((System.Object)(938));
            __parameterArray[4] = ((System.Object)(true));
            // Does nothing when the tracing helper could not be loaded, so the page builds the
            // same way with or without it.
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method on the tracing helper type by name, returning null when either
        /// the type or the method is not found.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpersType;
            // With throwOnError false, a type that cannot be found yields null rather than an
            // exception; the third argument makes the name match case-sensitive.
            helpersType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft." +
                    "VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, Publi" +
                    "cKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Invokes the helper as a static method (null target) with the builder's array; every
        /// builder calls this, so the null check alone keeps tracing optional.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((ASP.adm_templatedesign_aspx.__PageInspector_SetTraceDataMethod != null)) {
                ASP.adm_templatedesign_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Fills the master page's HeadContentPlaceHolder by adding the header script literal into
        /// the container the framework passes in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Whitespace placed before divPageContainer in the body content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(1413));
            __parameterArray[3] = ((System.Object)(6));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside divPageContainer, ahead of ScriptManager1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(1461));
            __parameterArray[3] = ((System.Object)(10));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager, which is added to divPageContainer before
        /// UpdatePanel1; an UpdatePanel needs a ScriptManager on the page for partial postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Assigning the inherited field lets code-behind reach the control by name; each
            // named-control builder below does the same.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(1471));
            __parameterArray[3] = ((System.Object)(84));
            __parameterArray[4] = ((System.Object)(false));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(1555));
            __parameterArray[3] = ((System.Object)(10));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750-pixel layout table and the first cell that Label10 fills. The tags are
        /// closed by literals added later, up to control18, so editing one literal's tags means
        /// keeping the others balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table cellpadding=""0"" cellspacing=""0"" width=""750px"" class=""SpineTabBody"">
                    <tr>
                        <td class=""SpineTD"">
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(1646));
            __parameterArray[3] = ((System.Object)(194));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            // Heading text attached as Label10's only child, rather than set through its Text
            // property.
            @__ctrl = new System.Web.UI.LiteralControl("Template Designing");
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(1879));
            __parameterArray[3] = ((System.Object)(18));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Stylesheet-theme skin values are applied before ID and the other settings, so any
            // property set afterwards in a builder overrides the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label10";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(1840));
            __parameterArray[3] = ((System.Object)(69));
            __parameterArray[4] = ((System.Object)(false));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td style=""height: 40px"">
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(1909));
            __parameterArray[3] = ((System.Object)(165));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(2074));
            __parameterArray[3] = ((System.Object)(87));
            __parameterArray[4] = ((System.Object)(false));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(2161));
            __parameterArray[3] = ((System.Object)(30));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(2191));
            __parameterArray[3] = ((System.Object)(88));
            __parameterArray[4] = ((System.Object)(false));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a nested full-width table whose first row labels the
        /// Module drop-down as required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table width=""100%"">
                                <tr>
                                    <td style=""width: 85px"">
                                        Module *
                                    </td>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(2279));
            __parameterArray[3] = ((System.Object)(441));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlModules() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlModules = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlModules";
            // Each selection change posts back at once. Because the list sits inside UpdatePanel1,
            // the post goes through the ScriptManager as a partial update of that panel.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlModules_SelectedIndexChanged);
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(2720));
            __parameterArray[3] = ((System.Object)(187));
            __parameterArray[4] = ((System.Object)(false));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        Template *
                                    </td>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(2907));
            __parameterArray[3] = ((System.Object)(341));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlTemplates() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTemplates = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTemplates";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlTemplates_SelectedIndexChanged);
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(3248));
            __parameterArray[3] = ((System.Object)(191));
            __parameterArray[4] = ((System.Object)(false));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        Macro
                                    </td>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(3439));
            __parameterArray[3] = ((System.Object)(336));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlMacros() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMacros = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMacros";
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(3775));
            __parameterArray[3] = ((System.Object)(109));
            __parameterArray[4] = ((System.Object)(false));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits a plain HTML Add button with the fixed id btnAddMacro. It is a client-only input,
        /// so it causes no postback; the body script binds its click handler by this id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        &nbsp;&nbsp;&nbsp;
                                        <input type=""button"" id=""btnAddMacro"" value=""Add"" />
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""vertical-align: top"">
                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(3884));
            __parameterArray[3] = ((System.Object)(386));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Design HTML *";
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(4270));
            __parameterArray[3] = ((System.Object)(71));
            __parameterArray[4] = ((System.Object)(false));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption cell and opens the cell that holds the editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(4341));
            __parameterArray[3] = ((System.Object)(127));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.HTMLEditor.Editor @__BuildControltxtTemplateEditor() {
            AjaxControlToolkit.HTMLEditor.Editor @__ctrl;
            @__ctrl = new AjaxControlToolkit.HTMLEditor.Editor();
            this.txtTemplateEditor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTemplateEditor";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(4468));
            __parameterArray[3] = ((System.Object)(67));
            __parameterArray[4] = ((System.Object)(false));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the editor row, adds an empty 40-pixel spacer row and opens the cell that holds
        /// the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr style=""height: 40px"">
                                    <td colspan=""2"">
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                    </td>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(4535));
            __parameterArray[3] = ((System.Object)(484));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            // The client handler runs first; when it returns false the browser does not submit, so
            // btnSave_Click only runs once a template is selected.
            @__ctrl.OnClientClick = "return validateData()";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(5019));
            __parameterArray[3] = ((System.Object)(161));
            __parameterArray[4] = ((System.Object)(false));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Save and Clear buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(5180));
            __parameterArray[3] = ((System.Object)(46));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Clear";
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(5226));
            __parameterArray[3] = ((System.Object)(126));
            __parameterArray[4] = ((System.Object)(false));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, the nested table, the outer row and the 750-pixel table opened
        /// in control7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(5352));
            __parameterArray[3] = ((System.Object)(218));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Instantiates UpdatePanel1's content. Each child is built and added in this exact
        /// sequence, which is also the order in which the literals' HTML and the controls render.
        /// The HTML fragments only form valid tables when kept in this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            // Children go through IParserAccessor, the same entry point the page parser uses, so
            // each one joins the container's Controls in call order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.@__BuildControlddlModules();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.DropDownList @__ctrl10;
            @__ctrl10 = this.@__BuildControlddlTemplates();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.DropDownList @__ctrl12;
            @__ctrl12 = this.@__BuildControlddlMacros();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl15);
            AjaxControlToolkit.HTMLEditor.Editor @__ctrl16;
            @__ctrl16 = this.@__BuildControltxtTemplateEditor();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Button @__ctrl18;
            @__ctrl18 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Button @__ctrl20;
            @__ctrl20 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl21);
        }
        
        /// <summary>
        /// Wraps the form so that postbacks from its drop-downs and buttons refresh only this
        /// region of the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The content is not built here; the framework calls __BuildControl__control6 with the
            // panel's content container when it instantiates the template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control6);
            @__ctrl.ID = "UpdatePanel1";
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(1565));
            __parameterArray[3] = ((System.Object)(4051));
            __parameterArray[4] = ((System.Object)(false));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(5616));
            __parameterArray[3] = ((System.Object)(6));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPageContainer() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPageContainer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divPageContainer";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(1419));
            __parameterArray[3] = ((System.Object)(4209));
            __parameterArray[4] = ((System.Object)(false));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Body script that binds a click handler to btnAddMacro on document ready. The handler
        /// finds the editor's client component by its fixed client ID and acts only when the edit
        /// panel's active mode is 0. It saves the panel's content, inserts ddlMacros' selected
        /// value as HTML, defers the change notification and toolbar refresh with a zero-delay
        /// timer, and refocuses the editor. Any thrown error is shown in an alert.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"">
        $(document).ready(function () {
            //----  Commented and Changed By Arun  13-Jun-2019 (Tsk-Id 656)                 
            //$('#btnAddMacro').die().live('click', function () {
            $('#btnAddMacro').on('click', function () {
                try {
                    var editor = $find(""ctl00_BodyContentPlaceHolder_txtTemplateEditor"");
                    var editPanel = editor.get_editPanel();
                    if (editPanel.get_activeMode() == 0) {
                        var designPanel = editPanel.get_activePanel();
                        designPanel._saveContent();
                        designPanel.insertHTML($('#' + parntId + 'ddlMacros').val());
                        setTimeout(function () {
                            designPanel.onContentChanged();
                            editPanel.updateToolbar();
                        }, 0);
                        designPanel.focusEditor();
                    }
                }
                catch (e) {
                    alert(e);
                }
            });
        });
    </script>
");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameterArray = new System.Object[5];
            __parameterArray[0] = ((System.Object)(@__ctrl));
            __parameterArray[2] = ((System.Object)(5628));
            __parameterArray[3] = ((System.Object)(1166));
            __parameterArray[4] = ((System.Object)(true));
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControldivPageContainer();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.adm_templatedesign_aspx @__ctrl) {
            @__ctrl.Title = "";
            // Setting MasterPageFile here, during FrameworkInitialize, keeps it ahead of PreInit,
            // after which ASP.NET no longer accepts a change to it.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is encrypted on every response, not only when a control asks for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Keeps the scroll position across postbacks; validateData scrolls to the top itself
            // so that its error message is visible.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs the page's culture setup before any content template creates controls.
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeaderContent));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Relies on the constructor having already filled the static field; every instance
            // adds the same shared list.
            this.AddWrappedFileDependencies(ASP.adm_templatedesign_aspx.@__fileDependencies);
            // Request validation is turned off for this page. This lets the editor post raw HTML
            // markup without being rejected.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1843163636;
        }
        
        /// <summary>
        /// Set once when the type is first used, before any instance exists; it stays null if the
        /// tracing helper is unavailable, which turns every trace call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = ASP.adm_templatedesign_aspx.__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Serves each request by delegating to the base page pipeline, which runs
        /// FrameworkInitialize and then the page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
