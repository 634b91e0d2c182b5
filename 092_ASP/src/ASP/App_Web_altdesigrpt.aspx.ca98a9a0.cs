#pragma warning disable 1591
#pragma warning disable 169

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using DraroTro;
    using System.Drawing;
    using AjaxControlToolkit;
    using System.Text.RegularExpressions;
    
    /// <summary>
    /// Page type that actually serves ~/ADM/AltDesigRpt.aspx. It takes every event handler and
    /// every control field from AltDesigRpt and adds only tree construction, so each field assigned
    /// in the builder methods below, and each handler named in an event subscription, must exist
    /// and be accessible on that base class. Implementing IHttpHandler lets the runtime hand
    /// requests to it directly, and IRequiresSessionState gives the page read and write access to
    /// session state for the whole request.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adm_altdesigrpt_aspx : global::AltDesigRpt, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Becomes true once the first instance has built and stored the dependency object. Because
        /// it is static, every later instance of this page in the same application domain skips the
        /// list building and reuses the stored result.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object returned by GetWrappedFileDependencies for the twelve paths listed in
        /// the constructor. FrameworkInitialize passes it to AddWrappedFileDependencies on every
        /// instance, so it has to be filled before any FrameworkInitialize call; the constructor
        /// does that for the instance being built, since a constructor always finishes before
        /// FrameworkInitialize can run on it.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adm_altdesigrpt_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ADM/AltDesigRpt.aspx";
            // The flag is static, so the dependency list is built once per application domain
            // rather than on every request; all later instances fall straight through to the
            // timeout setting.
            if ((global::ASP.adm_altdesigrpt_aspx.@__initialized == false)) {
                // The array size has to equal the number of assignments below, twelve here for
                // indexes 0 through 11. Adding a dependency means raising this count as well,
                // otherwise the extra assignment throws IndexOutOfRangeException.
                dependencies = new string[12];
                // The list covers four user controls (Pay99MasterFilter, UserAgreement,
                // PrivacyPolicy, Disclaimer), each as an .ascx and its .ascx.cs, plus the master
                // page pair and this page's own pair: 8 + 2 + 2 = 12 paths.
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/Pay99MasterFilter.ascx";
                dependencies[2] = "~/UserControls/Pay99MasterFilter.ascx.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/ADM/AltDesigRpt.aspx";
                dependencies[7] = "~/UserControls/UserAgreement.ascx";
                dependencies[8] = "~/ADM/AltDesigRpt.aspx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // The virtual paths are converted once into the object that
                // AddWrappedFileDependencies later accepts. Each request then reuses it instead of
                // processing twelve strings again.
                global::ASP.adm_altdesigrpt_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the dependency object is stored. If
                // GetWrappedFileDependencies throws, the flag stays false and the next instance
                // builds the list again.
                global::ASP.adm_altdesigrpt_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds, so 30,000,000 allows a request to run
            // for about 347 days (30,000,000 / 86,400). In practice this removes the execution
            // time limit for requests to this page.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first head literal: two meta tags that ask for a half-second blend transition
        /// when the browser enters or leaves the page. Browsers that do not know these http-equiv
        /// values simply ignore them. TemplateControl is set to this page so the literal reports
        /// this page as its owning template, even though it is placed inside the master page's head
        /// placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            @__ctrl.TemplateControl = this;
            
            // The tracing helper always receives a five-slot array. Slot 0 is the control, slot 1
            // stays null, and slots 2 and 3 hold two integers fixed in each builder. Slot 4 is
            // true here and in every other literal builder, and false in every builder of a server
            // control, from the ScriptManager to the HtmlImage and the data source.
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 696;
            __parameterArray[3] = 151;
            __parameterArray[4] = true;
            // This call does nothing when the tracing helper could not be loaded, so the page
            // renders the same with or without it. Every builder in this class makes the call
            // unconditionally.
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static method on a tracing helper type by name, through reflection.
        /// Type.GetType is called with throwOnError false, so when the helper's assembly is absent
        /// it yields null instead of throwing, and this method returns null without calling
        /// GetMethod. When the type is present, GetMethod returns null if no public method has the
        /// given name. Callers treat both nulls the same way.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the parameter array to the helper's static method, which is why Invoke gets a
        /// null target. The null check on the cached MethodInfo is what makes tracing optional for
        /// all builders.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the second head literal. It loads SpineLapp.js and defines the two client
        /// functions that the lookup links in the body call. Both functions build element ids as
        /// parntId plus a server ID. parntId is not declared in this script, so it must already
        /// exist as a global when a link is clicked. Renaming any server ID that the links pass in,
        /// such as HdnGrade or txtHFld, breaks the matching JavaScript strings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // openSearch('HdnGrade','txtHFld','Grade') writes parntId + 'HdnGrade' into the
            // element whose id is parntId + 'txtHFld', then opens
            // GenericMultiSearch.aspx?CallFrom=Grade in a 785 by 285 window named Search. Because
            // the window has a name, a second click reuses the open popup instead of creating a
            // new one. openEmployeeSearch does the same and also appends &FilterCond= followed by
            // the current value of the element parntId + hdnFilter.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" language=\"javascript\" type=\"text/javascript\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n\r\n        function openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"GenericMultiSearch.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n\r\n        }\r\n\r\n        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n\r\n        }\r\n\r\n    </script>\r\n");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 933;
            __parameterArray[3] = 880;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the HeadContentPlaceHolder template. The master page calls this through the
        /// CompiledTemplateBuilder registered in __BuildControlTree and passes its content
        /// container. The two literals are appended in call order, so the transition meta tags come
        /// before the scripts in the rendered head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            // The container is driven through IParserAccessor, the same route used for markup
            // children. Each AddParsedSubObject call appends the given literal to the container's
            // Controls collection, in call order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        /// <summary>
        /// Opens the div that wraps the whole body content. Its closing tag comes from
        /// __BuildControl__control41, so the literals in between must keep their opening and
        /// closing tags balanced across calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 1983;
            __parameterArray[3] = 21;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in the inherited ScriptManager1 field.
        /// ASP.NET AJAX controls, such as those in the AjaxControlToolkit namespace imported above,
        /// need a ScriptManager placed earlier on the page, and a page may hold only one. It is
        /// added second in the body content, ahead of every other server control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 2004;
            __parameterArray[3] = 84;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts a 750px-wide table with the SpineTabBody class. Its first cell, styled SpineTD,
        /// holds the title label built next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" width=\"750px\" class=\"SpineTabBody\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 2088;
            __parameterArray[3] = 162;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Title label with the fixed text Successor Planning Report. ApplyStyleSheetSkin runs
        /// before ID and Text are assigned. Values set afterwards therefore override the matching
        /// skin values from the page's style sheet theme, while skin values for properties not set
        /// here still apply.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 2250;
            __parameterArray[3] = 83;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Successor Planning Report";
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens a cell fixed at 40px high for the error label. The row
        /// keeps that height whether or not a message is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 40px\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 2333;
            __parameterArray[3] = 125;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label that starts with no text. Any text assigned to lblErrMsg later renders in
        /// red and not bold. Font.Bold and ForeColor are set after ApplyStyleSheetSkin, so a theme
        /// skin cannot override either of them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 2458;
            __parameterArray[3] = 87;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the cell that holds a nested table of filter rows. Each row has a label cell and
        /// an input cell. The literals that follow each close one cell and open the next, so a
        /// label builder and an input builder always alternate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-left:0px;\">\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 2545;
            __parameterArray[3] = 235;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Label of the grade row; its ToolTip shows Grade Name on hover. The same pattern of
        /// label, read-only text box and picker link repeats for branch, department, division,
        /// unit, category, group and employee. Only the IDs, texts and search key differ between
        /// rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 2780;
            __parameterArray[3] = 86;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            @__ctrl.ToolTip = "Grade Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator between a row's label cell and its input cell. The same string is built by
        /// control10, 12, 14, 16, 18, 20, 22 and 26, once for each row that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 2866;
            __parameterArray[3] = 103;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only text box, 320 by 20 pixels, that shows the chosen grade. The user cannot type
        /// into it. The only input path the markup offers is the picker link beside it, which names
        /// HdnGrade as its target, and HdnGrade raises ValueChanged to the base class on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 2969;
            __parameterArray[3] = 153;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            // With ReadOnly set to true, ASP.NET does not copy the posted value back into Text on
            // postback. Any text shown here therefore has to come from server code, and view state
            // keeps it across postbacks.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the grade picker link, which calls openSearch('HdnGrade','txtHFld','Grade'), then
        /// closes the input cell and opens the branch row's label cell. The img inside the link is
        /// plain HTML, not a server control, so the browser resolves its src against the page URL:
        /// from /ADM/AltDesigRpt.aspx, ../Images/emp1.gif points to /Images/emp1.gif.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <a href=\"javascript:openSearch('HdnGrade','txtHFld','Grade')\">\r\n                                    <img id=\"Img1\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\"\r\n                                        width=\"16\" height=\"16\" />\r\n                                </a>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 3122;
            __parameterArray[3] = 468;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch row label. Like every row label, it takes skin values first and then its own text
        /// and tooltip, so the explicit values win.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 3590;
            __parameterArray[3] = 89;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            @__ctrl.ToolTip = "Branch Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same cell separator as control8, placed here between the branch label and the branch
        /// text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 3679;
            __parameterArray[3] = 103;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only branch box with the same 320 by 20 layout as lGrade. The value it shows
        /// belongs with HdnBranch, which the next picker link names as its target. Height is
        /// assigned before Width here; the two are independent, so the order has no effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 3782;
            __parameterArray[3] = 154;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch picker: openSearch('HdnBranch','txtHFld','Branch') opens
        /// GenericMultiSearch.aspx?CallFrom=Branch. This literal begins directly with the anchor,
        /// unlike the grade one, so the rendered HTML has no whitespace between the text box and
        /// the icon link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<a href=\"javascript:openSearch('HdnBranch','txtHFld','Branch')\">\r\n                                        <img id=\"Img3\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\"\r\n                                            width=\"16\" height=\"16\" />\r\n                                    </a>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 3936;
            __parameterArray[3] = 448;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Department row label. Its ID uses the full word Department, while the paired text box
        /// and hidden field use the shorter Dept form (lDept, HdnDept). Code that finds these
        /// controls by ID must use each exact string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 4384;
            __parameterArray[3] = 101;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            @__ctrl.ToolTip = "Department Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator between the department label and its text box; the text is the same as
        /// control8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 4485;
            __parameterArray[3] = 103;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only department box, 320 by 20 pixels, paired with HdnDept through the picker link
        /// that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 4588;
            __parameterArray[3] = 152;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Department picker. The search key passed as CallFrom is the full word Department, while
        /// the target hidden field is HdnDept. The popup URL carries only the key; the id of the
        /// target field is kept on the page, in txtHFld.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<a href=\"javascript:openSearch('HdnDept','txtHFld','Department')\">\r\n                                        <img id=\"Img4\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\"\r\n                                            width=\"16\" height=\"16\" />\r\n                                    </a>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 4740;
            __parameterArray[3] = 450;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Division row label, built like the others: skin first, then ID, text and the tooltip
        /// Division Name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 5190;
            __parameterArray[3] = 95;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            @__ctrl.ToolTip = "Division Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator between the division label and its text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 5285;
            __parameterArray[3] = 103;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only division box, 320 by 20 pixels, tied to HdnDivision through the picker below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 5388;
            __parameterArray[3] = 156;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Division picker, which opens GenericMultiSearch.aspx?CallFrom=Division and records
        /// HdnDivision as the target. Here the closing &lt;/a&gt; is on the same line as the img;
        /// this changes only whitespace in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<a href=\"javascript:openSearch('HdnDivision','txtHFld','Division')\">\r\n                                        <img id=\"Img5\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\"\r\n                                            width=\"16\" height=\"16\" /></a>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 5544;
            __parameterArray[3] = 414;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit row label with the tooltip Unit Name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 5958;
            __parameterArray[3] = 83;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            @__ctrl.ToolTip = "Unit Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator between the unit label and its text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 6041;
            __parameterArray[3] = 103;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only unit box, 320 by 20 pixels, whose partner hidden field is HdnUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 6144;
            __parameterArray[3] = 152;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit picker: openSearch('HdnUnit','txtHFld','Unit') stores parntId + 'HdnUnit' in the
        /// txtHFld element and opens the search popup with CallFrom=Unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<a href=\"javascript:openSearch('HdnUnit','txtHFld','Unit')\">\r\n                                        <img id=\"Img6\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\"\r\n                                            width=\"16\" height=\"16\" />\r\n                                    </a>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 6296;
            __parameterArray[3] = 444;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Category row label with the tooltip Category Name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 6740;
            __parameterArray[3] = 95;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            @__ctrl.ToolTip = "Category Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator between the category label and its text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 6835;
            __parameterArray[3] = 103;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only category box, 320 by 20 pixels, paired with HdnCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 6938;
            __parameterArray[3] = 156;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Category picker, which opens the search popup with CallFrom=Category and HdnCategory
        /// recorded as the target. It then opens the group row's label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<a href=\"javascript:openSearch('HdnCategory','txtHFld','Category')\">\r\n                                        <img id=\"Img7\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\"\r\n                                            width=\"16\" height=\"16\" />\r\n                                    </a>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 7094;
            __parameterArray[3] = 452;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Group row label with the tooltip Group Name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 7546;
            __parameterArray[3] = 86;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            @__ctrl.ToolTip = "Group Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator between the group label and its text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 7632;
            __parameterArray[3] = 103;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only group box, 320 by 20 pixels, paired with HdnGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 7735;
            __parameterArray[3] = 153;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Group picker, which opens the search popup with CallFrom=Group, then closes the row and
        /// opens the employee row's label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<a href=\"javascript:openSearch('HdnGroup','txtHFld','Group')\">\r\n                                        <img id=\"Img8\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\"\r\n                                            width=\"16\" height=\"16\" />\r\n                                    </a>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 7888;
            __parameterArray[3] = 446;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee row label. Its ID is Label11 rather than the lbl prefix the other row labels
        /// use, so lookups by ID must use Label11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 8334;
            __parameterArray[3] = 91;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Employee";
            @__ctrl.ToolTip = "Employee Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator between the employee label and its text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 8425;
            __parameterArray[3] = 103;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only employee box, 320 by 20 pixels, paired with HdnEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 8528;
            __parameterArray[3] = 151;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the employee picker link. It calls openEmployeeSearch instead of openSearch, so
        /// the popup URL also carries the current value of hdnFilterCond. If that field holds X,
        /// the popup opens GenericMultiSearch.aspx?CallFrom=Employee&amp;FilterCond=X. The anchor
        /// is left open here because its image is a server control built by the next method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<a href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 8679;
            __parameterArray[3] = 129;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// The only picker icon built as a server control. It is stored in the inherited imgEmp
        /// field, so server code can reach it by that field. HtmlImage resolves its relative Src on
        /// the server against this page's location, so ../Images/emp1.gif points at the
        /// application's Images folder, the same file the plain img tags in the other rows use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlimgEmp() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 8808;
            __parameterArray[3] = 153;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ID = "imgEmp";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            @__ctrl.Src = "../Images/emp1.gif";
            @__ctrl.Width = 16;
            @__ctrl.Height = 16;
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the anchor left open by control23. Together, control23, imgEmp and this literal
        /// produce the same link shape as the single literals used in the other rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </a>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 8961;
            __parameterArray[3] = 76;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the employee row and opens the label cell of the designation row. That row has a
        /// dropdown instead of a text box and picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 9113;
            __parameterArray[3] = 164;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Designation label. Unlike the row labels it has no tooltip, and its text includes a
        /// trailing colon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDesig() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDesig = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 9277;
            __parameterArray[3] = 74;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDesig";
            @__ctrl.Text = "Designation : ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator between the designation label and its dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 9351;
            __parameterArray[3] = 103;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Designation dropdown filled from SqlDataSource1. Each row's DesigName becomes the
        /// visible text and DesigId the item value, so SelectedValue returns the id. The data
        /// source is found by its ID string when the list binds, which happens before rendering,
        /// once every control is in the tree. So it does not matter that SqlDataSource1 is added
        /// later in the body sequence, but the two ID strings must stay equal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcbo_Desig() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cbo_Desig = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 9454;
            __parameterArray[3] = 233;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbo_Desig";
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.DataTextField = "DesigName";
            @__ctrl.DataValueField = "DesigId";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the designation row, adds a 5px spacer row, and opens a row whose empty first
        /// cell lines the buttons up under the input column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"height:5px;\"></td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 9687;
            __parameterArray[3] = 353;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// View Report button. Click goes to btnViewReport_Click, which must be a base-class method
        /// with the EventHandler signature. On the postback this submit button causes, the hidden
        /// fields' ValueChanged events are raised before this Click handler runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnViewReport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnViewReport = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 10040;
            __parameterArray[3] = 174;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnViewReport";
            @__ctrl.Text = "View Report";
            @__ctrl.ToolTip = "View Report";
            @__ctrl.Click += new System.EventHandler(this.btnViewReport_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking space that keeps a visible gap between the View Report and Reset buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                &nbsp;");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 10214;
            __parameterArray[3] = 40;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button handled by btnReset_Click in the base class. It is an ordinary submit
        /// button, so it posts the form, and any hidden-field ValueChanged events for that postback
        /// run before the reset handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 10254;
            __parameterArray[3] = 152;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnReset";
            @__ctrl.Text = "Reset";
            @__ctrl.ToolTip = "Reset";
            @__ctrl.Click += new System.EventHandler(this.btnReset_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break and indentation after the Reset button, inside the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 10406;
            __parameterArray[3] = 34;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that both client functions write into. After a picker click it holds
        /// parntId plus the row's target field name, for example parntId + 'HdnGrade'. It has no
        /// ValueChanged subscription, so the server does not react to changes in it directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 10440;
            __parameterArray[3] = 47;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ID = "txtHFld";
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested filter table and its outer cell and row, adds a 10px spacer row and
        /// closes the outer table. Everything built after this point is a hidden input or the data
        /// source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height:10px;\"></td>\r\n            </tr>\r\n        </table>\r\n        ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 10487;
            __parameterArray[3] = 251;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHiddenField1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenField1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 10738;
            __parameterArray[3] = 52;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ID = "HiddenField1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields. control32 through control40 build the same string, so
        /// each hidden input sits on its own line in the HTML source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 10790;
            __parameterArray[3] = 10;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the FilterCond value for the employee picker. openEmployeeSearch reads it on
        /// the client through parntId + 'hdnFilterCond' at click time, so the popup gets whatever
        /// the field holds then. An empty value still appends &amp;FilterCond= with nothing after
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 10800;
            __parameterArray[3] = 53;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ID = "hdnFilterCond";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 10853;
            __parameterArray[3] = 10;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Target field for the grade picker. ValueChanged is raised on a postback only when the
        /// posted value differs from the value the field held before. For example, a postback that
        /// sends back the same grade id as before raises nothing, while a postback with a new id
        /// raises HdnGrade_ValueChanged once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 10863;
            __parameterArray[3] = 87;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ID = "HdnGrade";
            // The handler must exist on the base class with the EventHandler signature. It is
            // subscribed while the control is built, before view state and post data load, so a
            // change posted in the same request is not missed.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 10950;
            __parameterArray[3] = 10;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch target field. Its ValueChanged goes to HdnBranch_ValueChanged and follows the
        /// same changed-value rule as HdnGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 10960;
            __parameterArray[3] = 89;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break between the branch and department hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11049;
            __parameterArray[3] = 10;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Department target field, named with the short Dept form to match the 'HdnDept' string in
        /// the department picker link. A new posted value raises HdnDept_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11059;
            __parameterArray[3] = 85;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11144;
            __parameterArray[3] = 10;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Division target field, matching the 'HdnDivision' string in its picker link. A changed
        /// posted value raises HdnDivision_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11154;
            __parameterArray[3] = 93;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11247;
            __parameterArray[3] = 10;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit target field, matching the 'HdnUnit' string in its picker link. A changed posted
        /// value raises HdnUnit_ValueChanged in the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11257;
            __parameterArray[3] = 85;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11342;
            __parameterArray[3] = 10;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Category target field, matching the 'HdnCategory' string in its picker link. A changed
        /// posted value raises HdnCategory_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11352;
            __parameterArray[3] = 93;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11445;
            __parameterArray[3] = 10;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Group target field, matching the 'HdnGroup' string in its picker link. A changed posted
        /// value raises HdnGroup_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11455;
            __parameterArray[3] = 87;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11542;
            __parameterArray[3] = 10;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee target field, named by openEmployeeSearch('HdnEmp', ...). A changed posted
        /// value raises HdnEmp_ValueChanged, before any button Click handler on the same postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11552;
            __parameterArray[3] = 83;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11635;
            __parameterArray[3] = 10;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source behind cbo_Desig. This method sets only its ID, and the control renders no
        /// markup. The dropdown reaches it through that ID when it binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11645;
            __parameterArray[3] = 74;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            
            @__ctrl.ID = "SqlDataSource1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the div opened by control4, ending the visible body content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n    ");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11719;
            __parameterArray[3] = 18;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Final line break at the end of the body content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 11900;
            __parameterArray[3] = 2;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills BodyContentPlaceHolder. The master page calls this through the template registered
        /// in __BuildControlTree and passes its content container. It calls the builders in
        /// document order and appends each result at once, so the Controls order matches the
        /// rendered order, 75 children in all. Because literals carry opening and closing table
        /// tags across calls, moving one call can break the HTML table structure.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.ScriptManager __ctrl2;
            // The ScriptManager is the second child, right after the opening div literal and
            // before every other server control in this container.
            __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblErrMsg();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblGrade();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControllGrade();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblBranch();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.__BuildControllBranch();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.Label __ctrl16;
            __ctrl16 = this.__BuildControllblDepartment();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.TextBox __ctrl18;
            __ctrl18 = this.__BuildControllDept();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.Label __ctrl20;
            __ctrl20 = this.__BuildControllblDivision();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.TextBox __ctrl22;
            __ctrl22 = this.__BuildControllDivision();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControllblUnit();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.TextBox __ctrl26;
            __ctrl26 = this.__BuildControllUnit();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.Label __ctrl28;
            __ctrl28 = this.__BuildControllblCategory();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.TextBox __ctrl30;
            __ctrl30 = this.__BuildControllCategory();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControllblGroup();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.TextBox __ctrl34;
            __ctrl34 = this.__BuildControllGroup();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.WebControls.Label __ctrl36;
            __ctrl36 = this.__BuildControlLabel11();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.WebControls.TextBox __ctrl38;
            __ctrl38 = this.__BuildControllEmp();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.HtmlControls.HtmlImage __ctrl40;
            // The employee link is added as three children (control23, imgEmp, control24) because
            // its icon is a server control that cannot sit inside a single literal.
            __ctrl40 = this.__BuildControlimgEmp();
            __parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.LiteralControl __ctrl42;
            __ctrl42 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.WebControls.Label __ctrl43;
            __ctrl43 = this.__BuildControllblDesig();
            __parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.LiteralControl __ctrl44;
            __ctrl44 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.WebControls.DropDownList __ctrl45;
            __ctrl45 = this.__BuildControlcbo_Desig();
            __parser.AddParsedSubObject(__ctrl45);
            System.Web.UI.LiteralControl __ctrl46;
            __ctrl46 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.WebControls.Button __ctrl47;
            __ctrl47 = this.__BuildControlbtnViewReport();
            __parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.LiteralControl __ctrl48;
            __ctrl48 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl48);
            System.Web.UI.WebControls.Button __ctrl49;
            __ctrl49 = this.__BuildControlbtnReset();
            __parser.AddParsedSubObject(__ctrl49);
            System.Web.UI.LiteralControl __ctrl50;
            __ctrl50 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.WebControls.HiddenField __ctrl51;
            __ctrl51 = this.__BuildControltxtHFld();
            __parser.AddParsedSubObject(__ctrl51);
            System.Web.UI.LiteralControl __ctrl52;
            __ctrl52 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__ctrl52);
            System.Web.UI.WebControls.HiddenField __ctrl53;
            __ctrl53 = this.__BuildControlHiddenField1();
            __parser.AddParsedSubObject(__ctrl53);
            System.Web.UI.LiteralControl __ctrl54;
            __ctrl54 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl54);
            System.Web.UI.WebControls.HiddenField __ctrl55;
            __ctrl55 = this.__BuildControlhdnFilterCond();
            __parser.AddParsedSubObject(__ctrl55);
            System.Web.UI.LiteralControl __ctrl56;
            __ctrl56 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(__ctrl56);
            System.Web.UI.WebControls.HiddenField __ctrl57;
            __ctrl57 = this.__BuildControlHdnGrade();
            __parser.AddParsedSubObject(__ctrl57);
            System.Web.UI.LiteralControl __ctrl58;
            __ctrl58 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl58);
            System.Web.UI.WebControls.HiddenField __ctrl59;
            __ctrl59 = this.__BuildControlHdnBranch();
            __parser.AddParsedSubObject(__ctrl59);
            System.Web.UI.LiteralControl __ctrl60;
            __ctrl60 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__ctrl60);
            System.Web.UI.WebControls.HiddenField __ctrl61;
            __ctrl61 = this.__BuildControlHdnDept();
            __parser.AddParsedSubObject(__ctrl61);
            System.Web.UI.LiteralControl __ctrl62;
            __ctrl62 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__ctrl62);
            System.Web.UI.WebControls.HiddenField __ctrl63;
            __ctrl63 = this.__BuildControlHdnDivision();
            __parser.AddParsedSubObject(__ctrl63);
            System.Web.UI.LiteralControl __ctrl64;
            __ctrl64 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__ctrl64);
            System.Web.UI.WebControls.HiddenField __ctrl65;
            __ctrl65 = this.__BuildControlHdnUnit();
            __parser.AddParsedSubObject(__ctrl65);
            System.Web.UI.LiteralControl __ctrl66;
            __ctrl66 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(__ctrl66);
            System.Web.UI.WebControls.HiddenField __ctrl67;
            __ctrl67 = this.__BuildControlHdnCategory();
            __parser.AddParsedSubObject(__ctrl67);
            System.Web.UI.LiteralControl __ctrl68;
            __ctrl68 = this.__BuildControl__control38();
            __parser.AddParsedSubObject(__ctrl68);
            System.Web.UI.WebControls.HiddenField __ctrl69;
            __ctrl69 = this.__BuildControlHdnGroup();
            __parser.AddParsedSubObject(__ctrl69);
            System.Web.UI.LiteralControl __ctrl70;
            __ctrl70 = this.__BuildControl__control39();
            __parser.AddParsedSubObject(__ctrl70);
            System.Web.UI.WebControls.HiddenField __ctrl71;
            __ctrl71 = this.__BuildControlHdnEmp();
            __parser.AddParsedSubObject(__ctrl71);
            System.Web.UI.LiteralControl __ctrl72;
            __ctrl72 = this.__BuildControl__control40();
            __parser.AddParsedSubObject(__ctrl72);
            System.Web.UI.WebControls.SqlDataSource __ctrl73;
            // The data source is the last server control added. The dropdown added earlier still
            // finds it, because that lookup happens when the list binds, not when it is added.
            __ctrl73 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl73);
            System.Web.UI.LiteralControl __ctrl74;
            __ctrl74 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__ctrl74);
            System.Web.UI.LiteralControl __ctrl75;
            __ctrl75 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__ctrl75);
        }
        
        /// <summary>
        /// Configures the page itself before any content exists. MasterPageFile is set here, during
        /// FrameworkInitialize, which is early enough because the master page must be chosen no
        /// later than PreInit. ViewStateEncryptionMode.Always encrypts the page's view state
        /// regardless of what individual controls request, and MaintainScrollPositionOnPostBack
        /// returns the browser to its previous scroll position after each postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(adm_altdesigrpt_aspx __ctrl) {
            this.MasterPageFile = "~/MasterPg.master";
            this.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            this.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture is a virtual Page method called here before the templates are
            // registered. An override on the base class would therefore set the request culture
            // before any content control is created.
            this.InitializeCulture();
            // The names must match ContentPlaceHolder IDs in ~/MasterPg.master. The delegates are
            // stored, not called here, so the head and body controls are created only when the
            // master instantiates these templates.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Only whitespace literals are added at the page's top level; all visible content goes
            // through the two content templates.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Called by the framework once per instance, before the page lifecycle starts.
        /// base.FrameworkInitialize runs first, then the tree is built, then the shared dependency
        /// object from the constructor is attached to this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.adm_altdesigrpt_aspx.@__fileDependencies);
            // This runs after the tree is built, and it turns off request validation for this page
            // and any child that inherits the mode.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Overrides the base Page method with a fixed integer instead of a computed one, so every
        /// instance of this page type reports the same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1037148606;
        }
        
        /// <summary>
        /// Entry point from the IHttpHandler interface. It passes the context unchanged to
        /// Page.ProcessRequest, which runs the full page lifecycle, including the ValueChanged and
        /// Click events wired above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Set once, when the class is first used, by calling __PageInspector_LoadHelper. It stays
        /// null when the helper type or its SetTraceData method cannot be found, and then every
        /// __PageInspector_SetTraceData call does nothing for the life of the application domain.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
