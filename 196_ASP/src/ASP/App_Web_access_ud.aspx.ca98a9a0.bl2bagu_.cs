/*
 * Builds the server control tree for the page at ~/ADM/Access_UD.aspx on top of ADM_Access_UD,
 * filling that class's control fields and wiring its event handlers. FrameworkInitialize calls
 * __BuildControlTree, which sets page options, picks MasterPg.master and registers two content
 * templates. When the master page instantiates those templates, __BuildControlHeaderContent and
 * __BuildControlBodyContent call one small build method per control, in markup order. The body
 * holds a MultiView with a filter view (read-only lookup boxes fed through hidden fields) and a
 * grid view (employees with a per-row checkbox and status list), followed by client script tying
 * them together. Most built controls are also handed to a tracing hook found by reflection, which
 * does nothing when its helper type is absent.
 */
namespace ASP {
    
    using System;
    
    /// <summary>
    /// Page handler for the access screen; it inherits fields such as lblHeading, grdEmp and the
    /// hidden fields, plus handlers such as btnSave_Click, from ADM_Access_UD, and only creates and
    /// connects them here. Implementing IHttpHandler lets the runtime call ProcessRequest on it
    /// directly.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adm_access_ud_aspx : global::ADM_Access_UD, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has built the shared dependency list. Being static,
        /// it holds for every later instance in the same application domain, so the list is built
        /// at most once rather than on every request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the ten paths listed in the constructor, shared by all instances and
        /// attached to each page in FrameworkInitialize. It stays null until the guarded block in
        /// the constructor completes.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for each request before FrameworkInitialize, because any instance method runs after
        /// construction. That order guarantees the static dependency list is filled before
        /// FrameworkInitialize reads it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adm_access_ud_aspx() {
            string[] dependencies;
            // Setting the app-relative path makes the page resolve relative URLs and ~ paths
            // against the ADM folder, which is why the markup below can refer to ../Images and
            // ../navbar_files.
            this.AppRelativeVirtualPath = "~/ADM/Access_UD.aspx";
            // Only the first instance enters this block; later ones find the flag set and reuse
            // the stored, already-wrapped list instead of rebuilding it.
            if ((global::ASP.adm_access_ud_aspx.@__initialized == false)) {
                // The array length must match the number of assignments that follow. Adding an
                // eleventh dependency without raising this size would throw
                // IndexOutOfRangeException on the first request.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/ADM/Access_UD.aspx.cs";
                dependencies[2] = "~/ADM/Access_UD.aspx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the form that
                // AddWrappedFileDependencies accepts later. The flag is set only after this call
                // returns, so if it throws, the flag stays false and the next instance tries
                // again.
                ASP.adm_access_ud_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.adm_access_ud_aspx.@__initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is measured in seconds. This line sits outside the
            // guarded block, so it runs for every instance and not only for the first one.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the single literal placed in the head content. It holds two script tags
        /// (SpineLapp.js and the DataTables bundle, both relative to the ADM folder) and CSS for
        /// the legend swatches (custActiveUsers, custLeftUsers, CommonLegend), the license table
        /// and the narrow checkbox column (custSmallWidth).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Assigning TemplateControl ties this literal to this page rather than to the master
            // page that hosts the content template it is added to.
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>" +
                "\r\n\r\n    <style type=\"text/css\">\r\n        .custActiveUsers {\r\n            background-color: " +
                "rgb(223,247,223) !important;\r\n        }\r\n\r\n        .custLeftUsers {\r\n            background-" +
                "color: rgba(255, 193, 193, 0.86) !important;\r\n        }\r\n\r\n        .row100 td {\r\n          " +
                "  padding: 2px 10px;\r\n        }\r\n\r\n        .CommonLegend {\r\n            width: 20px;\r\n" +
                "            height: 20px;\r\n            display: inline-block;\r\n            border: 1px solid" +
                " #eee;\r\n            vertical-align: bottom;\r\n        }\r\n\r\n        .custLicInfo, .custLicInfo" +
                " tr td {\r\n            border: 1px solid #ddd;\r\n            padding: 8px !important;\r\n        }" +
                "\r\n\r\n        .custSmallWidth{\r\n            width:40px;\r\n        }\r\n    </style>\r\n";
            // Passes the control and a fixed set of values to the tracing hook. The hook ignores
            // the call when the helper type was not found, so page output never depends on it.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 341, 896, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolved once, when the class is initialised. It holds null when the tracing helper
        /// assembly cannot be loaded, and every trace call in this class then does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Looks up the tracing helper type by its assembly-qualified name and returns its public
        /// method named helperName, or null. Type.GetType is called with throwOnError false, so a
        /// missing assembly gives null instead of an exception; ignoreCase false requires the type
        /// name to match exactly.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpersType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Without the type there is nothing to reflect on, so null is returned and tracing
            // stays disabled for the life of the class.
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the argument array to the resolved helper. Invoke gets a null target, so the
        /// helper it calls has to be a static method.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Template body for HeadContentPlaceHolder. The master page calls it with the
        /// placeholder's container, and it appends the script-and-style literal as that container's
        /// only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // Every Control implements IParserAccessor, so the cast holds. AddParsedSubObject adds
            // the child as markup parsing would, leaving the container free to decide how it
            // accepts children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Opens the outer div of the body content. Its closing tag is at the start of the literal
        /// built in control84, so the two must stay paired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n    <div>\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1344, 21, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in the inherited ScriptManager1 field.
        /// ASP.NET AJAX allows one ScriptManager per page, so adding another here or in the master
        /// page would throw at runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1365, 84, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a 750px table with its first row and cell. lblHeading goes into that cell, and
        /// control5 closes the cell and row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n     " +
                "       <tr>\r\n                <td class=\"SpineTD\">\r\n                    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1449, 162, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label, empty at build time. It renders an empty span unless the page class
        /// assigns Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeading() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeading = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin runs before ID and the other properties are set. Any
            // stylesheet-theme skin therefore supplies defaults, and the explicit values set below
            // override them. The same order is followed in the other build methods that call it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeading";
            @__ctrl.Text = "";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1611, 62, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a padded row and cell for the two message labels that
        /// follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr class=\"padTop10 padBotm10" +
                "\">\r\n                <td>\r\n                    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1673, 131, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label shown in red. It is empty at build time, so nothing shows until the page
        /// class gives it text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            // Red separates errors visually from lblMsg, which uses the blue RGB 0,102,153.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1804, 69, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1873, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Informational label in RGB 0,102,153. It is the same colour as lblInst, so notices and
        /// errors stay distinguishable by colour alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1895, 70, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the row and cell that will contain the MultiView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>" +
                "\r\n                    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1965, 104, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal offered to the MultiView before its first View. Unlike the controls
        /// outside the views, it gets no TemplateControl assignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2135, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the filter view's inner table and its first label cell. The table is closed by
        /// control36 after the View and Reset buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            <table>\r\n                                <tr>\r\n    " +
                "                                <td>\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2202, 159, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the module drop-down, with identical text and tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblModule() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblModule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblModule";
            @__ctrl.Text = "Module Name";
            @__ctrl.ToolTip = "Module Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2361, 94, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <td" +
                " colspan=\"3\">\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2455, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Module selector with no items set here. Until the page class fills its list, it renders
        /// empty and posts no selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlModule() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlModule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlModule";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2594, 156, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the module row and opens the grade row and its label cell. The same
        /// closing/opening pattern repeats between each pair of filter rows below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                </tr>" +
                "\r\n                                <tr>\r\n                                    <td>\r\n        " +
                "                                ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2750, 204, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the grade box; its tooltip says "Grade Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            @__ctrl.ToolTip = "Grade Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2954, 86, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the label cell to a value cell spanning three columns, where the grade text
        /// box and its search icon go. Most of the filter rows that follow repeat this fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <td" +
                " colspan=\"3\">\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3040, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the chosen grade in a 310px box. The server does not process posted text for a
        /// read-only TextBox, so text that client script puts into it is not kept on postback. The
        /// search link that follows names HdnGrade as its target instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(310);
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3179, 102, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Search link for grade. openSearch('HdnGrade','txtHFld','Grade') writes the prefixed ID
        /// of HdnGrade into txtHFld and opens the search popup with CallFrom=Grade. The image's
        /// onclick returns IMG1_onclick(), which returns undefined, so the link's href still runs.
        /// The literal ends by opening the branch row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        <a href=\"javascript:openSearch(\'Hd" +
                "nGrade\',\'txtHFld\',\'Grade\')\">\r\n                                            <img id" +
                "=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1" +
                ".gif\"\r\n                                                width=\"16\" height=\"16\" />\r\n        " +
                "                                </a>\r\n                                    </td>\r\n       " +
                "                         </tr>\r\n                                <tr>\r\n                " +
                "                    <td>\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3281, 572, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the branch box; its tooltip says "Branch Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            @__ctrl.ToolTip = "Branch Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3853, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the three-column value cell of the branch row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <t" +
                "d colspan=\"3\">\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3942, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only 310px box for the branch. Like lGrade, its posted text is ignored, so its
        /// content comes from the page class while the chosen key travels through HdnBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(310);
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4081, 103, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch search link: it targets HdnBranch through txtHFld and opens the popup with
        /// CallFrom=Branch. It then closes the row and opens the department row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "<a\r\n" +
                "                                            href=\"javascript:openSearch(\'HdnBranch\',\'txtHFld\',\'Branch\')\">\r\n" +
                "                                            <img id=\"Img3\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n" +
                "                                                width=\"16\" height=\"16\" />\r\n" +
                "                                        </a>\r\n" +
                "                                    </td>\r\n" +
                "                                </tr>\r\n" +
                "                                <tr>\r\n" +
                "                                    <td>\r\n" +
                "                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4184, 577, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the department box; its tooltip says "Department Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            @__ctrl.ToolTip = "Department Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4761, 101, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the three-column value cell of the department row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <t" +
                "d colspan=\"3\">\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4862, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only department box. The matching hidden field is HdnDept, not HdnDepartment, which
        /// is the name the search link below passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(310);
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5001, 101, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Department search link: it targets HdnDept and opens the popup with CallFrom=Department.
        /// The hidden field's ID and the CallFrom value differ, so both names must be kept as they
        /// are.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "<a\r\n                                            href=\"javascript:openSearch(\'" +
                "HdnDept\',\'txtHFld\',\'Department\')\">\r\n                                            <img" +
                " id=\"Img4\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/e" +
                "mp1.gif\"\r\n                                                width=\"16\" height=\"16\" />\r\n    " +
                "                                    </a>\r\n                                    </td>\r\n   " +
                "                             </tr>\r\n                                <tr>\r\n               " +
                "                     <td>\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5102, 579, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the division box; its tooltip says "Division Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            @__ctrl.ToolTip = "Division Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5681, 95, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the three-column value cell of the division row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <t" +
                "d colspan=\"3\">\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5776, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only division box, paired with HdnDivision through the search link that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(310);
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5915, 105, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Division search link: it targets HdnDivision and opens the popup with CallFrom=Division.
        /// The anchor closes on the same line as its image, unlike the sibling links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "<a\r\n                                            href=\"javascript:openSearch(\'" +
                "HdnDivision\',\'txtHFld\',\'Division\')\">\r\n                                            <i" +
                "mg id=\"Img5\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images" +
                "/emp1.gif\"\r\n                                                width=\"16\" height=\"16\" /></a>" +
                "\r\n                                    </td>\r\n                                </tr>\r\n       " +
                "                         <tr>\r\n                                    <td>\r\n               " +
                "                         ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6020, 539, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the unit box; its tooltip says "Unit Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            @__ctrl.ToolTip = "Unit Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6559, 83, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the three-column value cell of the unit row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <t" +
                "d colspan=\"3\">\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6642, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only unit box, paired with HdnUnit through the search link that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(310);
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6781, 101, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit search link: it targets HdnUnit and opens the popup with CallFrom=Unit, then opens
        /// the category row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "<a\r\n                                            href=\"javascript:openSearch(\'" +
                "HdnUnit\',\'txtHFld\',\'Unit\')\">\r\n                                            <img id=" +
                "\"Img6\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1" +
                ".gif\"\r\n                                                width=\"16\" height=\"16\" />\r\n      " +
                "                                  </a>\r\n                                    </td>\r\n        " +
                "                        </tr>\r\n                                <tr>\r\n                        " +
                "            <td>\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6882, 573, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the category box; its tooltip says "Category Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            @__ctrl.ToolTip = "Category Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7455, 95, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the three-column value cell of the category row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <t" +
                "d colspan=\"3\">\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7550, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only category box, paired with HdnCategory through the search link that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(310);
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7689, 105, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Category search link: it targets HdnCategory and opens the popup with CallFrom=Category,
        /// then opens the group row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "<a\r\n                                            href=\"javascript:openSearch(\'" +
                "HdnCategory\',\'txtHFld\',\'Category\')\">\r\n                                            <" +
                "img id=\"Img7\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images" +
                "/emp1.gif\"\r\n                                                width=\"16\" height=\"16\" />\r\n" +
                "                                        </a>\r\n                                    </td>\r" +
                "\n                                </tr>\r\n                                <tr>\r\n              " +
                "                      <td>\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7794, 581, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the group box; its tooltip says "Group Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            @__ctrl.ToolTip = "Group Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8375, 86, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the three-column value cell of the group row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <t" +
                "d colspan=\"3\">\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8461, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only group box, paired with HdnGroup through the search link that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(310);
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8600, 102, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Group search link: it targets HdnGroup and opens the popup with CallFrom=Group, then
        /// opens the employee row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "<a\r\n                                            href=\"javascript:openSearch(\'" +
                "HdnGroup\',\'txtHFld\',\'Group\')\">\r\n                                            <img " +
                "id=\"Img8\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/em" +
                "p1.gif\"\r\n                                                width=\"16\" height=\"16\" />\r\n       " +
                "                                 </a>\r\n                                    </td>\r\n       " +
                "                         </tr>\r\n                                <tr>\r\n                    " +
                "                <td>\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8702, 575, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the employee box, stored in the inherited field Label11 rather than a
        /// descriptive name; its tooltip says "Employee Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Employee";
            @__ctrl.ToolTip = "Employee Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9277, 91, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <t" +
                "d colspan=\"3\">\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9368, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only employee box. Its search link uses openEmployeeSearch rather than openSearch,
        /// so the popup also receives the filter and status values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(310);
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9507, 100, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee search link. openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')
        /// records HdnEmp's prefixed ID in txtHFld. It then opens the popup with CallFrom=Employee,
        /// mStatus taken from hdnEmpStatus and FilterCond taken from hdnFilterCond. This image
        /// carries no width or height, unlike the other search icons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "<a\r\n                                            href=\"javascript:openEmployeeS" +
                "earch(\'HdnEmp\',\'txtHFld\',\'Employee\',\'hdnFilterCond\')\">\r\n                                " +
                "            <img id=\"imgEmp\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=" +
                "\"../Images/emp1.gif\" />\r\n                                        </a>\r\n                 " +
                "                   </td>\r\n                                </tr>\r\n                               " +
                " <tr>\r\n                                    <td>\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9607, 530, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the access-status filter, stored in Label12; the visible text is "Access
        /// Status" and the tooltip is "Status".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = "Access Status";
            @__ctrl.ToolTip = "Status";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10137, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the three-column value cell holding ddlStatusFilter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <t" +
                "d colspan=\"3\">\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10226, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// "All" carries an empty value, so reading SelectedValue gives an empty string when no
        /// status restriction is chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control30() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "";
            @__ctrl.Text = "All";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Yes" maps to the value 1; the per-row and header status lists in the grid use the same
        /// 1/0 coding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control31() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// "No" maps to the value 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control32() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the status filter in order All, Yes, No. With no item marked selected, a
        /// DropDownList selects its first item, so "All" is the default on first load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Status filter drop-down. Its three items are added by control29 as soon as it is
        /// created, so they exist before view state or posted data are applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlStatusFilter() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlStatusFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlStatusFilter";
            this.@__BuildControl__control29(@__ctrl.Items);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10365, 377, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status row and opens a row with an empty label cell, so the checkbox lines up
        /// under the value column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                <" +
                "/tr>\r\n                                <tr>\r\n                                    <td></t" +
                "d>\r\n                                    <td colspan=\"3\">\r\n                               " +
                "         ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10742, 263, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox whose text reads "Do not include left employees."; it is unchecked at build
        /// time and its state comes back with each postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkLeftEmp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkLeftEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkLeftEmp";
            @__ctrl.Text = "Do not include left employees.";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11005, 85, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the checkbox row and opens the button row, again leaving the label column empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                <" +
                "/tr>\r\n                                <tr>\r\n                                    <td></t" +
                "d>\r\n                                    <td>\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11090, 251, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// View button. Its Click event is wired to the inherited btnView_Click, which runs in the
        /// postback event phase after posted values, including the hidden fields, have been loaded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnView() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnView";
            @__ctrl.Text = "View";
            @__ctrl.Click += new System.EventHandler(this.btnView_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11341, 78, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11419, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button, wired to the inherited btnReset_Click. Like View, it is a submit button,
        /// so pressing it posts the whole form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnReset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnReset";
            @__ctrl.Text = "Reset";
            @__ctrl.Click += new System.EventHandler(this.btnReset_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11461, 81, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and the filter view's inner table opened in control9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                <" +
                "/tr>\r\n                            </table>\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11542, 146, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First View of the MultiView, holding the filter form. Children are added strictly in
        /// markup order because literal fragments carry unbalanced tags: moving one call would
        /// split rows and cells and break the table layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlviewFilter() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.viewFilter = @__ctrl;
            @__ctrl.ID = "viewFilter";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            // One parser accessor is reused for all 47 children of this view, so the view receives
            // them in the order of the calls below.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblModule();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControlddlModule();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.TextBox @__ctrl16;
            @__ctrl16 = this.@__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.TextBox @__ctrl20;
            @__ctrl20 = this.@__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.TextBox @__ctrl24;
            @__ctrl24 = this.@__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.Label @__ctrl26;
            @__ctrl26 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.TextBox @__ctrl28;
            @__ctrl28 = this.@__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.Label @__ctrl30;
            @__ctrl30 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.TextBox @__ctrl32;
            @__ctrl32 = this.@__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.Label @__ctrl34;
            @__ctrl34 = this.@__BuildControlLabel11();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.TextBox @__ctrl36;
            @__ctrl36 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.Label @__ctrl38;
            @__ctrl38 = this.@__BuildControlLabel12();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.DropDownList @__ctrl40;
            @__ctrl40 = this.@__BuildControlddlStatusFilter();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.CheckBox @__ctrl42;
            @__ctrl42 = this.@__BuildControlchkLeftEmp();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.WebControls.Button @__ctrl44;
            @__ctrl44 = this.@__BuildControlbtnView();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.WebControls.Button @__ctrl46;
            @__ctrl46 = this.@__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl47;
            @__ctrl47 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl47);
            // Reports the finished view to the tracing hook only after all its children are
            // attached.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2161, 9538, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal offered to the MultiView between the two views.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11699, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the grid view: a line break and the legend table, whose first cell holds the
        /// green active-employee swatch and opens a span for its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            <br />\r\n                            <table>\r\n     " +
                "                           <tr>\r\n                                    <td><span class=" +
                "\"custActiveUsers CommonLegend\"></span>\r\n                                        <span" +
                " class=\"legendLabel\">\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11764, 317, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Text of the active-employee legend entry. It is empty at build time, so only the swatch
        /// shows until the page class sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblActiveEmp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblActiveEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblActiveEmp";
            @__ctrl.Text = "";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12081, 64, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the legend label span and its cell; the next cell is the server-side tdLeftEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "</span>\r\n                                    </td>\r\n                             " +
                "       ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12145, 88, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of tdLeftEmp: the pink swatch styled by custLeftUsers and the fixed text "Left
        /// Employee(s)".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "<span class=\"custLeftUsers CommonLegend\"></span>\r\n                                " +
                "        <span class=\"legendLabel\">Left Employee(s)</span>\r\n                                " +
                "    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12267, 177, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Legend cell for left employees. As an HtmlTableCell with an ID, it is reachable from the
        /// page class, which can hide or restyle this legend entry without touching the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdLeftEmp() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.tdLeftEmp = @__ctrl;
            @__ctrl.ID = "tdLeftEmp";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Traced after its content literal is attached, so the reported control is complete.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12233, 216, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the unassigned-employee legend entry, whose swatch has only CommonLegend and so no
        /// background colour. It then closes the legend table and opens the table for the top Save
        /// and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    <td><span class=\"CommonLegend\"></span>" +
                "\r\n                                        <span class=\"legendLabel\">Unassigned Emplo" +
                "yee(s)</span>\r\n                                    </td>\r\n                          " +
                "      </tr>\r\n                            </table>\r\n                            <br />\r\n" +
                "                            <table>\r\n                                <tr>\r\n            " +
                "                        <td>\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12449, 488, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Top Save button, wired to btnSave_Click. The bottom btnSave shares the same handler, so
        /// both buttons behave identically.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave1";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12937, 79, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the top Save and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13016, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Top Cancel button, wired to btnCancel_Click like the bottom btnCancel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13058, 85, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the top button cell to the cell holding Literal1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                              " +
                "      <td>\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13143, 127, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty Literal beside the top buttons. A Literal renders its Text with no surrounding
        /// element, so it adds nothing to the output until the page class assigns Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13270, 56, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the top button table and opens three nested divs (container-table100,
        /// wrap-table100, table100) around the grid. control78 closes all three.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                <" +
                "/tr>\r\n                            </table>\r\n                            <div class=\"co" +
                "ntainer-table100\">\r\n                                <div class=\"wrap-table100\">\r\n         " +
                "                           <div class=\"table100 ver1 m-b-110\">\r\n                  " +
                "                      ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13326, 358, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First grid column, bound to Emp_code, with its header text equal to the field name. As
        /// column 0, its cell is Cells[0] in each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control46() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Emp_code";
            @__ctrl.DataField = "Emp_code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second column, bound to User_Val; it is Cells[1] in each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control47() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "User_Val";
            @__ctrl.DataField = "User_Val";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third column, bound to IsLock; it is Cells[2] in each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control48() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "IsLock";
            @__ctrl.DataField = "IsLock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the row checkbox template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14862, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row selection checkbox. Its ID chkItem repeats in every row, but each GridViewRow is a
        /// naming container, so FindControl("chkItem") on a row finds that row's own box. With a
        /// CssClass set, the CheckBox renders inside a span of that class, which is why the script
        /// selects '.chkSelectChild :checkbox'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control52() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkItem";
            @__ctrl.CssClass = "chkSelectChild";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14920, 70, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the row checkbox template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14990, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the checkbox column. The grid calls it once per data row with
        /// that row's cell as container, so each row gets fresh literal, checkbox and literal
        /// instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control51();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Leading whitespace of the checkbox column header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15129, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Header checkbox. Its onclick attribute calls CheckUnCheck, which sets or clears every
        /// enabled row checkbox; disabled ones keep their state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control56() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15187, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the checkbox column header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15259, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body for the checkbox column. It is built once per header row, so chkAll
        /// has a single instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control55();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Fourth grid column (index 3), holding the row and header checkboxes. Both the header and
        /// the cells get custSmallWidth, which the head style block sets to 40px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control49() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // CompiledBindableTemplateBuilder is given a null extract-values delegate, so this
            // template binds nothing two-way; checkbox states have to be read from the row
            // controls themselves.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control50), null);
            // The header uses a plain CompiledTemplateBuilder because nothing in it is bound.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control54));
            @__ctrl.ItemStyle.CssClass = "custSmallWidth";
            @__ctrl.HeaderStyle.CssClass = "custSmallWidth";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth column, index 4, headed "Employee Code" and bound to Emp_t_code, a different field
        /// from the Emp_code column at index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control58() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Employee Code";
            @__ctrl.DataField = "Emp_t_code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth column, index 5, headed "Employee Name" and bound to Emp_name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control59() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Employee Name";
            @__ctrl.DataField = "Emp_name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the per-row status template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15772, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// "Yes" with value 1, the same coding as the filter list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control65() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// "No" with value 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control66() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills each row's status list with Yes then No. With no item selected, Yes, being first,
        /// is the default until the page class sets a value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control64(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control65();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control66();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Per-row status list. Its ddlChild class is rendered directly on the select element, so
        /// SelectAllDDL can find it. The onChange call to SelectRecord ticks the checkbox in the
        /// same row, so changing a status also marks that row selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control63() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlStatus";
            @__ctrl.CssClass = "ddlChild";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onChange", "SelectRecord(this);");
            // Items are added right after creation, once per row, because the template builds a
            // new list for each row.
            this.@__BuildControl__control64(@__ctrl.Items);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15830, 383, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the status list and its hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16213, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row hidden field sitting in the same cell as ddlStatus, carried with the row on
        /// postback. Like chkItem, its ID is unique only within its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control68() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnStatus";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16271, 49, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the per-row status template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16320, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the status column. Its order (whitespace, drop-down, whitespace,
        /// hidden field, whitespace) keeps ddlStatus and hdnStatus as children of the same cell,
        /// which SelectRecord relies on when it climbs two levels to the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control62();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.HiddenField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Header text "Access Status" followed by a line break, so the header drop-down sits below
        /// the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                        <span>Access Sta" +
                "tus</span><br />\r\n                                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16459, 148, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// "Yes", value 1, for the header list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control74() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// "No", value 0, for the header list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control75() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the header status list with Yes then No, matching the order and values of the
        /// per-row lists so that copying a value across selects the same item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control74();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Header status list. Its onChange call to SelectAllDDL copies the chosen value into every
        /// enabled ddlChild list and ticks every enabled row checkbox. One change therefore sets
        /// and selects all editable rows on the current page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control72() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlStatusAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onChange", "SelectAllDDL(this);");
            this.@__BuildControl__control73(@__ctrl.Items);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16607, 366, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the status column header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16973, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body for the status column: caption literal, ddlStatusAll, then
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control71();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Seventh and last grid column, index 6, combining the per-row status list and hidden
        /// field with the header list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control60() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control61), null);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control70));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the grid's seven columns in this order: Emp_code, User_Val, IsLock, checkbox,
        /// Emp_t_code, Emp_name, status. Cell positions in each row follow this order, so code that
        /// reads Cells[n] depends on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Applies the Cust-Pager class to the grid's pager row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control77(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "Cust-Pager";
        }
        
        /// <summary>
        /// Employee grid, stored in the inherited grdEmp field. Its tblGrid class is what
        /// dataTableinit targets, and RowDataBound and DataBound hand each bound row and the
        /// finished binding to the inherited handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlgrdEmp() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.grdEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdEmp";
            @__ctrl.BackColor = System.Drawing.Color.White;
            // Border colour RGB 204,204,204, a light grey, drawn alongside the silver border set
            // in the Style attribute below.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.CellPadding = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver" +
                    " 1px solid; border-bottom: silver 1px solid");
            // Turning off automatic columns means only the seven columns added by control45
            // appear, whatever other fields the data source carries.
            @__ctrl.AutoGenerateColumns = false;
            // With paging on, GridView raises PageIndexChanging when a pager link is clicked. A
            // grid bound without a data source control throws if that event has no handler, so the
            // wiring below is required.
            @__ctrl.AllowPaging = true;
            // Columns are added before the pager style and event handlers. All three are set
            // before the grid is attached to its view.
            this.@__BuildControl__control45(@__ctrl.Columns);
            this.@__BuildControl__control77(@__ctrl.PagerStyle);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.grdEmp_PageIndexChanging);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdEmp_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.grdEmp_DataBound);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13684, 3625, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three divs opened in control44 and opens the table for the bottom Save and
        /// Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </div>\r\n                                " +
                "</div>\r\n                            </div>\r\n                            <table>\r\n   " +
                "                             <tr>\r\n                                    <td>\r\n      " +
                "                                  ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17309, 279, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom Save button, wired to the same btnSave_Click as btnSave1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17588, 78, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the bottom Save and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17666, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom Cancel button, wired to the same btnCancel_Click as btnCancel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17708, 84, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the bottom button cell to the cell holding Literal2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                              " +
                "      <td>\r\n                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17792, 127, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty Literal beside the bottom buttons, mirroring Literal1 at the top; it renders
        /// nothing until its Text is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal2 = @__ctrl;
            @__ctrl.ID = "Literal2";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17919, 56, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bottom button table and adds a line break before the instruction label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                " +
                "</tr>\r\n                            </table>\r\n                            <br />\r\n    " +
                "                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17975, 186, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed reminder to save the selected employees before changing page. Paging recreates the
        /// rendered rows, so ticks and status choices made on the current page are not carried to
        /// another page by these controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblInst() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblInst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInst";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            @__ctrl.Text = "Please save the selected employees before you change page.";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18161, 137, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the grid view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18298, 28, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second View of the MultiView, index 1, holding the legend, the top buttons, the grid,
        /// the bottom buttons and the reminder. As with viewFilter, the add order must follow the
        /// markup because the literals open and close tags across calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlviewGrid() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.viewGrid = @__ctrl;
            @__ctrl.ID = "viewGrid";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblActiveEmp();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControltdLeftEmp();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnSave1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnCancel1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Literal @__ctrl10;
            @__ctrl10 = this.@__BuildControlLiteral1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.GridView @__ctrl12;
            @__ctrl12 = this.@__BuildControlgrdEmp();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Button @__ctrl14;
            @__ctrl14 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Literal @__ctrl18;
            @__ctrl18 = this.@__BuildControlLiteral2();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.@__BuildControllblInst();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl21);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11725, 6612, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal offered to the MultiView after its last View.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18337, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// MultiView holding the two views, stored in the inherited MultiView1 field. Only the
        /// active View renders, so the filter form and the grid never appear together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            // Index 0 is viewFilter, the first View added below, so the page opens on the filter
            // form. Switching to index 1 shows viewGrid.
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlviewFilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.View @__ctrl4;
            @__ctrl4 = this.@__BuildControlviewGrid();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2069, 16306, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table opened in control4 and the div opened in control3, then
        /// opens a second div for the hidden fields; that div is closed at the start of control96.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n " +
                "   <div>\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18375, 93, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that openSearch and openEmployeeSearch fill with the prefixed client ID of
        /// the target hidden field (for example HdnGrade) before opening the search popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18468, 47, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18515, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field whose value openEmployeeSearch sends as FilterCond when the employee popup
        /// opens. Nothing here sets it, so it is empty unless the page class or script fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18525, 53, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18578, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the chosen grade key. HiddenField raises ValueChanged on a postback
        /// only when the posted value differs from the one saved in view state, so
        /// HdnGrade_ValueChanged runs on the next postback after a change, not at the moment of the
        /// change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18588, 87, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18675, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the chosen branch. HdnBranch_ValueChanged follows the same rule: it
        /// fires only on a postback whose posted value differs from the saved one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18685, 89, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18774, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the chosen department, targeted by the department search link under the
        /// ID HdnDept. HdnDept_ValueChanged fires only when a postback carries a changed value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18784, 85, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18869, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the chosen division, with HdnDivision_ValueChanged wired on the same
        /// changed-value rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18879, 93, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18972, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the chosen unit, with HdnUnit_ValueChanged wired on the same
        /// changed-value rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18982, 85, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19067, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the chosen category, with HdnCategory_ValueChanged wired on the same
        /// changed-value rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19077, 93, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19170, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the chosen group, with HdnGroup_ValueChanged wired on the same
        /// changed-value rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19180, 87, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19267, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the chosen employee, targeted by openEmployeeSearch, with
        /// HdnEmp_ValueChanged wired on the same changed-value rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19277, 83, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19360, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with no change handler; any value it carries is read or written by the page
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnLicCount() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnLicCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnLicCount";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19370, 51, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19421, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that starts as an empty string. openEmployeeSearch reads it by the fixed ID
        /// 'hdnEmpStatus' and sends it as mStatus, so the employee popup receives an empty mStatus
        /// until something sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpStatus";
            @__ctrl.Value = "";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19431, 61, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing markup and page script. SelectRecord climbs from the status list to its row and
        /// ticks that row's checkbox. CheckUnCheck and SelectAllDDL act only on enabled row
        /// controls. openSearch stores parntId+ref in the element parntId+hdnfield and opens a
        /// 785x285 popup on GenericMultiSearch.aspx. openEmployeeSearch adds mStatus and FilterCond
        /// read from hidden fields. parntId is read here but not declared in this script.
        /// dataTableinit applies the table plugin to elements with class tblGrid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = @"
    </div>
    <script type=""text/javascript"">

        function SelectRecord(ele) {
            var CurrentRow = $(ele).parent().parent();
            CurrentRow.find('.chkSelectChild :checkbox').prop('checked', true);

        }

        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }

        //Grid check/uncheck all
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        //Header dropdown for status and check enabled
        function SelectAllDDL(ctrl) {
            $('.ddlChild').not(':disabled').val($(ctrl).val());
             $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true);
        }



        function IMG1_onclick() { }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            //var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }
    </script>
";
            // Last trace call of the body; the literal it reports ends the content template.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19492, 2035, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for BodyContentPlaceHolder. It appends the body's 35 top-level children in
        /// markup order: messages, the MultiView, then the hidden fields and script. Because the
        /// hidden fields and script come after the MultiView, they render whichever view is active.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            // A single parser accessor is shared for all additions, so the placeholder receives
            // children in exactly the order of the calls below.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblHeading();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.MultiView @__ctrl10;
            @__ctrl10 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.HiddenField @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20;
            @__ctrl20 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.HiddenField @__ctrl30;
            @__ctrl30 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.HiddenField @__ctrl32;
            @__ctrl32 = this.@__BuildControlHdnLicCount();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.HiddenField @__ctrl34;
            @__ctrl34 = this.@__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl35);
        }
        
        /// <summary>
        /// Configures the page object itself and registers its two content templates. The templates
        /// are only recorded here: their build methods run later, when the master page instantiates
        /// them into its placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.adm_access_ud_aspx @__ctrl) {
            // An empty Title leaves the page title empty unless the master page or page class
            // supplies one.
            @__ctrl.Title = "";
            // The master page is set here, inside FrameworkInitialize and before PreInit, so the
            // page is merged into MasterPg.master unless something changes MasterPageFile during
            // PreInit.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always forces view state encryption for this page, whether or not any control asks
            // for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after each postback, useful when View, Save
            // or paging posts back from far down the grid.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture runs before the content templates are registered, giving any
            // override in the inherited class the chance to set culture before controls are
            // created.
            @__ctrl.InitializeCulture();
            // Both names must match ContentPlaceHolder IDs in MasterPg.master; an unmatched name
            // makes the master page throw when it applies the content.
            @__ctrl.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            @__ctrl.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace only. For a page with a master page, the visible output comes from the
            // content templates registered above.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Page setup hook. The base class runs first, then the control tree is built, then the
        /// shared file dependencies are attached. The dependency list is already filled, because
        /// the constructor completed before this method could run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Builds the tree on this same instance, so all inherited control fields are assigned
            // before any later life-cycle event handler reads them.
            this.@__BuildControlTree(this);
            // Registers the ten files from the constructor with the response as file dependencies
            // of this page's output.
            this.AddWrappedFileDependencies(ASP.adm_access_ud_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns the same fixed value for every instance; the page framework uses it as a hash
        /// code for this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1496162671;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It passes the context straight to Page.ProcessRequest, which
        /// drives the page life cycle, including FrameworkInitialize and the control tree built
        /// above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
