/*
 * Builds the server control tree for the DownloadPFCard page and wires the built controls to
 * fields and event handlers of the DownloadPFCard base class. FrameworkInitialize calls
 * __BuildControlTree, which sets page options and the master page and registers two content
 * templates. When those templates are instantiated, the builder methods add literals, labels, a
 * MultiView holding two grid views, drop-down lists and hidden fields in the exact order they must
 * render. Builders for named page-level controls such as lblHeader, GridView2 and drpMonth store
 * the new control in the matching base-class field, while per-row template controls are created
 * once per grid row. Two pieces of static state are shared per AppDomain: the file-dependency list
 * built by the first constructed instance, and the trace helper method resolved once by
 * reflection.
 */
namespace ASP {
    
    
    /// <summary>
    /// downloadpfcard_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class downloadpfcard_aspx : global::DownloadPFCard, global::System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Guards the one-time setup in the constructor; it starts false and is set to true after
        /// the dependency list is stored, so later instances in the same AppDomain skip rebuilding
        /// it.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped form of the ten dependency paths, built once and reused by every
        /// instance in FrameworkInitialize; it is typed object because it is only ever passed back
        /// to AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public downloadpfcard_aspx() {
            // The virtual path is set on every instance, before the one-time block, so code that
            // resolves relative paths against this page sees "~/DownloadPFCard.aspx" even when the
            // static list already exists.
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/DownloadPFCard.aspx";
            // Only the first instance built in the AppDomain enters this block; every later
            // instance reuses the static list and skips the array work.
            if ((global::ASP.downloadpfcard_aspx.@__initialized == false)) {
                // The array length must equal the number of assigned slots: adding an eleventh
                // path without raising 10 throws IndexOutOfRangeException, and lowering it leaves
                // null entries.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/DownloadPFCard.aspx.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/DownloadPFCard.aspx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Paths cover the page markup, the master page and the three user controls plus
                // their code files; the wrapped result is attached to each response later, in
                // FrameworkInitialize.
                global::ASP.downloadpfcard_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after the list is stored, so no instance can see true
                // while __fileDependencies is still unset.
                global::ASP.downloadpfcard_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows a request roughly 347 days
            // (30000000 / 86400) before the server's execution timeout applies.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal of the head content; it is the first of the three
        /// children added by __BuildControlHeaderContent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            // Forwards the control and the two numbers unchanged to the reflected trace helper;
            // when that helper could not be loaded the call does nothing, so rendering never
            // depends on it.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 254, 6, true);
            @__ctrl.Text = "\r\n    ";
            return @__ctrl;
        }

        /// <summary>
        /// Resolves a public static method by name on the trace helper type; both failure paths
        /// return null instead of throwing, so a missing assembly only disables tracing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The two false arguments make Type.GetType return null rather than throw when the
            // assembly is absent, and keep the type-name match case-sensitive.
            global::System.Type pageInspectorLoaderType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, " +
                                                                                        "Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neu" +
                                                                                        "tral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((pageInspectorLoaderType != null)) {
                // GetMethod returns null if no public method has this name, which
                // __PageInspector_SetTraceData treats the same as a missing type.
                return pageInspectorLoaderType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Wrapper used by every builder; it checks the static MethodInfo first, so with no helper
        /// present each call costs one null comparison.
        /// </summary>
        private void __PageInspector_SetTraceData(object ctrl, object nextCtrl, int offsetFromNext, int lengthFromNext, bool isNewControl) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // The null target works because the reflected helper is invoked as a static
                // method; the int and bool arguments are boxed into the object array on each call.
                __PageInspector_SetTraceDataMethod.Invoke(null, new object[] {
                            ctrl,
                            nextCtrl,
                            offsetFromNext,
                            lengthFromNext,
                            isNewControl});
            }
        }

        /// <summary>
        /// Builds the head literal with two meta tags and a script include; the fade transition
        /// only appears in browsers that honour the Page-Enter and Page-Exit meta tags, others
        /// ignore them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 307, 232, true);
            // The script path is relative to the requested URL, not the application root, so the
            // browser resolves it from the page's folder; moving the page to another directory
            // changes which file loads.
            @__ctrl.Text = "\r\n    <meta http-equiv=\'Page-Enter\' content=\'blendTrans(Duration=0.5)\' />\r\n    <me" +
            "ta http-equiv=\'Page-Exit\' content=\'blendTrans(Duration=0.5)\' />\r\n    <script src=" +
            "\'../navbar_files/SpineLapp.js\' type=\'text/javascript\'></script>\r\n    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the page-level CSS used by the markup below: TDPadding for the drop-down row,
        /// TDHeight on the PDF icons, and ctemplateTable for the link cells in the first grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 625, 313, true);
            // TDHeight appears twice with equal specificity, so the later rule wins and elements
            // with that class get height 25px; the !important rule fixes ctemplateTable cells at
            // 45px regardless of other heights.
            @__ctrl.Text = @"
    <style type=""text/css"">
        .TDHeight {
            height: 40px;
        }

        .TDPadding {
            padding-top: 20px;
        }

        .TDHeight {
            height: 25px;
        }

        .ctemplateTable td {
            height: 45px !important;
        }
    </style>
";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the HeadContentPlaceHolder content; the three literals are added in order
        /// whitespace, meta and script, then styles, which is the order they reach the rendered
        /// head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // AddParsedSubObject is reached through IParserAccessor because it is how a parent
            // accepts parsed children; for a plain Control it appends to Controls, so call order
            // equals render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Leading whitespace of the body content, added before divPageContainer by
        /// __BuildControlBodyContent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1045, 6, true);
            @__ctrl.Text = "\r\n    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the outer SpineTabBody table and its first cell; the matching close tags are only
        /// in later literals, so this literal and those must stay in the same parent and order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1093, 148, true);
            @__ctrl.Text = @"
        <table class=""SpineTabBody"" cellpadding=""0"" cellspacing=""0"">
            <tr>
                <td class=""SpineTD"">
                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the heading label and stores it in the base-class field lblHeader, so code in
        /// the base class can change the caption after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl1;
            @__ctrl = @__ctrl1;
            // The stylesheet skin is applied before ID and Text are set, so values assigned here
            // override any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Download PFcard";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1241, 76, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header cell and opens the TDHeight cell that holds the two message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1317, 121, true);
            @__ctrl.Text = @"
                </td>
            </tr>
            <tr>
                <td class=""TDHeight"">
                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblErrMsg with no initial text and stores it in the base-class field; whatever
        /// text it shows is assigned at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1438, 53, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two message labels inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1491, 22, true);
            @__ctrl.Text = "\r\n                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblMsg, the second message label in the TDHeight cell, and stores it in the
        /// base-class field lblMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1513, 50, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message cell and opens the cell that will contain MultiView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1563, 104, true);
            @__ctrl.Text = @"
                </td>
            </tr>
            <tr>
                <td>
                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// This literal is handed to MultiView1, whose AddParsedSubObject keeps only View children
        /// and discards literals, so this whitespace never renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1713, 26, true);
            @__ctrl.Text = "\r\n                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed inside lstGridView1 before GridView1; unlike MultiView, a View keeps
        /// literal children, so this one does render when the view is active.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1782, 30, true);
            @__ctrl.Text = "\r\n                            ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView1: white background with dark navy text, RGB 0,0,102.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Data rows get dark navy text and a fixed 25 pixel height; the Unit renders as "25px".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            global::System.Web.UI.WebControls.Unit @__unitSizeVar25 = new System.Web.UI.WebControls.Unit(25d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = @__unitSizeVar25;
        }
        
        /// <summary>
        /// Selected rows use bold white text on a light blue background, RGB 216,232,252.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(216, 232, 252);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Pager cells are white with navy text and left aligned; they only appear if paging is
        /// turned on for the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header cells combine the SpineTDLight CSS class with inline bold white text and a 25
        /// pixel height; inline style properties are emitted alongside the class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            global::System.Web.UI.WebControls.Unit @__unitSizeVar25 = new System.Web.UI.WebControls.Unit(25d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = @__unitSizeVar25;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// First GridView1 column shows the Period field of each data item; because columns are not
        /// generated automatically, a data source without a Period field makes binding throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control18() {
            
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            
            global::System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl = @__ctrl1;
            @__ctrl.DataField = "Period";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the per-row ctemplateTable with the PDF icon cell; the image path is relative to
        /// the page URL, like the script include in the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3006, 529, true);
            @__ctrl.Text = @"
                                            <table class=""ctemplateTable"">
                                                <tr>
                                                    <td class=""tdNoLeft"">
                                                        <img src=""images/pdf.gif"" class=""TDHeight"" title=""Click on text beside to download file"" />
                                                    </td>
                                                    <td>
                                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row download link; it is not stored in a page field because one instance
        /// exists per row, so code must locate it through the row, for example with
        /// FindControl("hlnkDwn").
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control22() {
            
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlnkDwn";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3535, 94, false);
            // The DataBinding handler runs when the row is data-bound, which is the moment the
            // row's data item is available to Eval.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link text from the DownloadLink value of the current row's data item; only Text
        /// is bound here.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));

            // The cast succeeds because the link's binding container is a GridViewRow, which
            // implements IDataItemContainer; placing this template in a container without that
            // interface would throw InvalidCastException.
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            ;
            // Page.Eval reads from the data item currently being bound; if the item has no
            // DownloadLink property DataBinder throws, while a null value becomes empty text
            // through Convert.ToString.
            target.Text = System.Convert.ToString(this.Eval("DownloadLink"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closes the link cell, row and ctemplateTable opened by __BuildControl__control21.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3629, 210, true);
            @__ctrl.Text = @"
                                                    </td>
                                                </tr>
                                            </table>
                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for GridView1's second column; the grid calls it once per data row, so
        /// every row gets its own literal, link and closing literal in this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Second GridView1 column: its item template invokes __BuildControl__control20 per row;
        /// the null second argument means no two-way Bind values are extracted from this template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control19() {
            
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl = @__ctrl1;
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills GridView1.Columns in display order: Period first, then the download link column;
        /// reordering these Add calls reorders the visible columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds GridView1 inside lstGridView1 and stores it in the base-class field, which is the
        /// reference the base class binds data to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            
            global::System.Web.UI.WebControls.GridView @__ctrl;
            
            global::System.Web.UI.WebControls.GridView @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            // RGB 204,204,204 is the same grey as the #cccccc used in the inline border style
            // below (204 = 0xCC).
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            global::System.Web.UI.WebControls.Unit @__unitSizeVar26 = new System.Web.UI.WebControls.Unit(1d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderWidth = @__unitSizeVar26;
            @__ctrl.CellPadding = 3;
            global::System.Web.UI.WebControls.Unit @__unitSizeVar27 = new System.Web.UI.WebControls.Unit(700d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = @__unitSizeVar27;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #ccccc" +
                    "c 1px solid; border-bottom: #cccccc 1px solid");
            // With automatic columns off, only the two columns added by __BuildControl__control17
            // appear, whatever other fields the data source has.
            @__ctrl.AutoGenerateColumns = false;
            // Each style helper fills a style object the grid already owns rather than replacing
            // it, so these calls must come after the grid is created and can run in any order
            // among themselves.
            this.@__BuildControl__control12(@__ctrl.FooterStyle);
            this.@__BuildControl__control13(@__ctrl.RowStyle);
            this.@__BuildControl__control14(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control15(@__ctrl.PagerStyle);
            this.@__BuildControl__control16(@__ctrl.HeaderStyle);
            this.@__BuildControl__control17(@__ctrl.Columns);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1812, 2189, false);
            // RowDataBound fires once per bound row, header and footer included, and DataBound
            // fires once after all rows; both handlers live in the base class.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.DataBound += new global::System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside lstGridView1 after GridView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4001, 26, true);
            @__ctrl.Text = "\r\n                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// First view of MultiView1: whitespace, GridView1, whitespace; it shows only when
        /// MultiView1's active index is 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControllstGridView1() {
            
            global::System.Web.UI.WebControls.View @__ctrl;
            
            global::System.Web.UI.WebControls.View @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.View();
            this.lstGridView1 = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.ID = "lstGridView1";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.GridView @__ctrl3;
            @__ctrl3 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl4);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1739, 2299, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Another literal given to MultiView1 between the two views; MultiView discards literal
        /// children, so it never renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4038, 26, true);
            @__ctrl.Text = "\r\n                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the layout table of lstGridView2 and its first cell, which holds the year and
        /// month selectors.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4107, 159, true);
            @__ctrl.Text = @"
                            <table>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the period drop-down and stores it in lblYear; its text is
        /// set at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblYear() {
            
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.lblYear = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblYear";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4266, 59, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between lblYear and drpPeriod.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4325, 42, true);
            @__ctrl.Text = "\r\n                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the period drop-down and stores it in drpPeriod; no items are declared here, so
        /// the list starts empty until code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpPeriod() {
            
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.DropDownList();
            this.drpPeriod = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpPeriod";
            // With AutoPostBack on, changing the selection submits the form at once, and
            // drpPeriod_SelectedIndexChanged runs during that postback.
            @__ctrl.AutoPostBack = true;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4367, 185, false);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.drpPeriod_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between drpPeriod and lblMonth.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4552, 42, true);
            @__ctrl.Text = "\r\n                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the month caption label and stores it in lblMonth.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMonth() {
            
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.lblMonth = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMonth";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4594, 60, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between lblMonth and drpMonth.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {

            global::System.Web.UI.LiteralControl @__ctrl;

            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4654, 42, true);
            @__ctrl.Text = "\r\n                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the month drop-down and stores it in drpMonth; like drpPeriod it declares no
        /// items of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpMonth() {

            global::System.Web.UI.WebControls.DropDownList @__ctrl;

            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.DropDownList();
            this.drpMonth = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpMonth";
            // A selection change posts back immediately and raises drpMonth_SelectedIndexChanged
            // in the base class.
            @__ctrl.AutoPostBack = true;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4696, 183, false);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.drpMonth_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the selector cell and opens the TDPadding cell that holds GridView2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4879, 222, true);
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td class=""TDPadding"">
                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// GridView2 footer style, same values as GridView1's footer; the two grids keep separate
        /// style objects, so a change to one look must be made in both helpers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// GridView2 data rows: navy text and 25 pixel height, matching GridView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            global::System.Web.UI.WebControls.Unit @__unitSizeVar25 = new System.Web.UI.WebControls.Unit(25d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = @__unitSizeVar25;
        }
        
        /// <summary>
        /// GridView2 selected rows: bold white text on RGB 216,232,252.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(216, 232, 252);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// GridView2 pager cells: white, navy text, left aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// GridView2 header: SpineTDLight class with bold white text at 25 pixels high.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            global::System.Web.UI.WebControls.Unit @__unitSizeVar25 = new System.Web.UI.WebControls.Unit(25d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = @__unitSizeVar25;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// First GridView2 column, bound to Period exactly like GridView1's first column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control37() {
            
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            
            global::System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl = @__ctrl1;
            @__ctrl.DataField = "Period";
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the Empcode template cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 6427, 58, true);
            @__ctrl.Text = "\r\n                                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row employee code label; one instance per row, reachable through the row
        /// with FindControl("lblbEmpCode").
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control41() {
            
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblbEmpCode";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 6485, 85, false);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control41);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the label text from the Empcode field of the row being bound.
        /// </summary>
        public void @__DataBinding__control41(object sender, System.EventArgs e) {
            
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            ;
            // The field name is passed as written, "Empcode"; DataBinder matches names on the data
            // item, so it must agree with the source column.
            target.Text = System.Convert.ToString(this.Eval("Empcode"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Trailing whitespace of the Empcode template cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 6570, 54, true);
            @__ctrl.Text = "\r\n                                                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for GridView2's second column, built once per row: whitespace,
        /// lblbEmpCode, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Second GridView2 column, showing the employee code through __BuildControl__control39; no
        /// extraction method is supplied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control38() {
            
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl = @__ctrl1;
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the Empname template cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 6846, 58, true);
            @__ctrl.Text = "\r\n                                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row employee name label, found in a row with FindControl("lblEmpname").
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control46() {
            
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmpname";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 6904, 84, false);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control46);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the label with the Empname value of the current row; a null value shows as empty
        /// text.
        /// </summary>
        public void @__DataBinding__control46(object sender, System.EventArgs e) {
            
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            ;
            target.Text = System.Convert.ToString(this.Eval("Empname"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Trailing whitespace of the Empname template cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 6988, 54, true);
            @__ctrl.Text = "\r\n                                                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for GridView2's third column: whitespace, lblEmpname, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control45();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Third GridView2 column, showing the employee name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control43() {
            
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl = @__ctrl1;
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control44), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the per-row table holding the PDF icon and the link cell for GridView2's last
        /// column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 7264, 590, true);
            @__ctrl.Text = @"
                                                        <table>
                                                            <tr>
                                                                <td class=""tdNoLeft"">
                                                                    <img src=""images/pdf.gif"" class=""TDHeight"" title=""Click on text beside to download file"" />
                                                                </td>
                                                                <td>
                                                                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Reuses the ID "hlnkDwn"; the IDs do not collide because each copy lives inside its own
        /// GridViewRow, which is a naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control51() {
            
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlnkDwn";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 7854, 94, false);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control51);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link text from DownloadLink, the same binding as GridView1's link.
        /// </summary>
        public void @__DataBinding__control51(object sender, System.EventArgs e) {
            
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            ;
            target.Text = System.Convert.ToString(this.Eval("DownloadLink"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closes the link cell, row and table opened by __BuildControl__control50.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 7948, 258, true);
            @__ctrl.Text = @"
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for GridView2's last column: opening table literal, hlnkDwn, closing
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control50();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Fourth GridView2 column, the download link, built per row by __BuildControl__control49.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control48() {
            
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl = @__ctrl1;
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control49), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills GridView2.Columns in display order: Period, employee code, employee name, download
        /// link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds GridView2 inside lstGridView2 and stores it in the base-class field used for
        /// binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            
            global::System.Web.UI.WebControls.GridView @__ctrl;
            
            global::System.Web.UI.WebControls.GridView @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            global::System.Web.UI.WebControls.Unit @__unitSizeVar26 = new System.Web.UI.WebControls.Unit(1d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderWidth = @__unitSizeVar26;
            @__ctrl.CellPadding = 3;
            global::System.Web.UI.WebControls.Unit @__unitSizeVar27 = new System.Web.UI.WebControls.Unit(700d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = @__unitSizeVar27;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #ccccc" +
                    "c 1px solid; border-bottom: #cccccc 1px solid");
            @__ctrl.AutoGenerateColumns = false;
            this.@__BuildControl__control31(@__ctrl.FooterStyle);
            this.@__BuildControl__control32(@__ctrl.RowStyle);
            this.@__BuildControl__control33(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control34(@__ctrl.PagerStyle);
            this.@__BuildControl__control35(@__ctrl.HeaderStyle);
            // Columns are added after all style helpers, matching GridView1, and only these four
            // appear because automatic columns are off.
            this.@__BuildControl__control36(@__ctrl.Columns);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 5101, 3303, false);
            // Per-row and after-binding events go to the GridView2 handlers of the base class,
            // separate from GridView1's.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            @__ctrl.DataBound += new global::System.EventHandler(this.GridView2_DataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the TDPadding cell, its row and the lstGridView2 layout table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 8404, 146, true);
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                            </table>
                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second view of MultiView1; its children render in this order: table opening, lblYear,
        /// drpPeriod, lblMonth, drpMonth, cell break, GridView2, table closing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControllstGridView2() {
            
            global::System.Web.UI.WebControls.View @__ctrl;
            
            global::System.Web.UI.WebControls.View @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.View();
            this.lstGridView2 = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.ID = "lstGridView2";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblYear();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.@__BuildControldrpPeriod();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblMonth();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.DropDownList @__ctrl9;
            @__ctrl9 = this.@__BuildControldrpMonth();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.GridView @__ctrl11;
            @__ctrl11 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl12);
            // Traced after all children are added, unlike the single controls, which are traced
            // before any children exist.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4064, 4497, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace handed to MultiView1 and dropped like the other literals it
        /// receives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 8561, 22, true);
            @__ctrl.Text = "\r\n                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates MultiView1 and stores it in the base-class field; its active index defaults to
        /// -1, so neither view renders until code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            
            global::System.Web.UI.WebControls.MultiView @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            // lstGridView1 is the first View added, so it has index 0 (ActiveViewIndex = 0 shows
            // GridView1).
            System.Web.UI.WebControls.View @__ctrl3;
            @__ctrl3 = this.@__BuildControllstGridView1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.View @__ctrl5;
            // lstGridView2 is added second and has index 1 (ActiveViewIndex = 1 shows the
            // selectors and GridView2).
            @__ctrl5 = this.@__BuildControllstGridView2();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl6);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1667, 6932, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the MultiView cell and opens the cell for the two hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 8599, 104, true);
            @__ctrl.Text = @"
                </td>
            </tr>
            <tr>
                <td>
                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field stored in hdnCompCode; its value round-trips through each form
        /// post and is available again on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCompCode() {
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCompCode = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.ID = "hdnCompCode";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 8703, 51, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 8754, 22, true);
            @__ctrl.Text = "\r\n                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field stored in hdnCallFrm, which likewise keeps its value across
        /// postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrm() {
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrm = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.ID = "hdnCallFrm";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 8776, 50, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, row and the outer SpineTabBody table opened by
        /// __BuildControl__control6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 8826, 66, true);
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side div that wraps the whole body; it is stored in divPageContainer,
        /// so base-class code can hide or restyle the entire content in one place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPageContainer() {
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            // The tag name passed to the constructor sets the rendered element; its client id is
            // derived from the ID and may carry prefixes from the naming containers above it.
            @__ctrl1 = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPageContainer = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divPageContainer";
            // Children must be added in this order because the literals hold opening and closing
            // table tags; moving a named control past a literal moves it to a different table
            // cell.
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.MultiView @__ctrl9;
            @__ctrl9 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.HiddenField @__ctrl11;
            @__ctrl11 = this.@__BuildControlhdnCompCode();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.HiddenField @__ctrl13;
            @__ctrl13 = this.@__BuildControlhdnCallFrm();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl14);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1051, 7847, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Final newline after divPageContainer inside the body content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58() {
            
            global::System.Web.UI.LiteralControl @__ctrl;
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl = @__ctrl1;
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 8898, 2, true);
            @__ctrl.Text = "\r\n";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the BodyContentPlaceHolder content: whitespace, divPageContainer with everything
        /// inside it, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControldivPageContainer();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Sets page-wide options and registers the two content templates; the content builders
        /// themselves run only when the master page instantiates these templates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.downloadpfcard_aspx @__ctrl) {
            @__ctrl.Title = "";
            // Assigned during FrameworkInitialize, before PreInit finishes, which is required
            // because changing MasterPageFile after PreInit throws.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always encrypts view state, so values stored there, including those of the grids and
            // drop-downs, are not readable from the page source.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is initialized before content templates are registered and before any
            // control is built, so culture-dependent values such as Convert.ToString(...,
            // CurrentCulture) use it.
            this.InitializeCulture();
            // The names must match ContentPlaceHolder IDs in MasterPg.master; a name that does not
            // match makes master page setup fail.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals added directly to the page; the body and head markup come from
            // the two content templates instead.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, and only then is the control tree built; reversing
            // these would build controls before the page is ready.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Attaches the shared dependency list, set up by the first constructor, to this
            // request.
            this.AddWrappedFileDependencies(global::ASP.downloadpfcard_aspx.@__fileDependencies);
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant identifying this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 568724497;
        }
        
        /// <summary>
        /// Delegates to the base page lifecycle; session access is available because the class
        /// implements IRequiresSessionState.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Resolved once when the type is initialized, before any builder calls
        /// __PageInspector_SetTraceData; it stays null when the helper assembly or method is not
        /// available, which turns every trace call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod =
                    global::ASP.downloadpfcard_aspx.__PageInspector_LoadHelper("SetTraceData");
    }
}
