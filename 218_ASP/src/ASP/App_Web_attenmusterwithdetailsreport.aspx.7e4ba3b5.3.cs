/*
 * Builds part of a page's control tree: a "Columns Selection" tab panel whose header and body come
 * from template methods, a "General Filters" caption, and a table of filter rows, each with a
 * label, a read-only text box and a client search link, ending in an employee status radio list
 * that posts back on change. Each builder creates one object, stores named controls in their page
 * members, applies the theme skin, sets properties and returns the object. Template methods add
 * children through IParserAccessor in call order, which is also render order. Literal pieces split
 * table tags across calls, so the table is well formed only when they render in sequence.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// atten_attenmusterwithdetailsreport_aspx
    /// </summary>
    public partial class atten_attenmusterwithdetailsreport_aspx : global::Atten_AttenMusterWithDetailsReport, System.Web.IHttpHandler {
        
        #line hidden

        /// <summary>
        /// Fills the content template of TabPanel3. __BuildControlTabPanel3 wraps this method in a
        /// CompiledTemplateBuilder, so it runs when the panel instantiates its content, not when
        /// the panel is created. The argument is the container being filled. Three children are
        /// added in a fixed order: a literal, the dgvColumnsSelection grid, then another literal.
        /// That order is the render order, so swapping these calls moves the grid relative to the
        /// HTML around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control115(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;

            // The cast works for any System.Web.UI.Control, since Control implements
            // IParserAccessor. AddParsedSubObject makes the container treat each child as if it
            // had been parsed from markup. A null container would pass the cast and then fail with
            // a NullReferenceException at the first add.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The first child is the literal from __BuildControl__control116. It renders before
            // the grid.
            @__ctrl2 = this.__BuildControl__control116();

            @__parser.AddParsedSubObject(@__ctrl2);

            global::System.Web.UI.WebControls.GridView @__ctrl3;

            // The grid is built here, each time the content template is instantiated, rather than
            // once when TabPanel3 is constructed. It is added as the second child, between the two
            // literals.
            @__ctrl3 = this.__BuildControldgvColumnsSelection();

            @__parser.AddParsedSubObject(@__ctrl3);

            System.Web.UI.LiteralControl @__ctrl4;

            // The closing literal is added last, so its HTML follows the grid in the output.
            @__ctrl4 = this.__BuildControl__control137();

            @__parser.AddParsedSubObject(@__ctrl4);
        }

        /// <summary>
        /// Creates the AjaxControlToolkit TabPanel captioned "Columns Selection". The order is
        /// fixed: store the instance in TabPanel3, apply the skin, attach the header and content
        /// templates, then set ID and HeaderText. The templates are only delegates at this point.
        /// CompiledTemplateBuilder wraps __BuildControl__control113 and __BuildControl__control115,
        /// and their controls are created later, when the panel instantiates each template into a
        /// container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel3() {
            global::AjaxControlToolkit.TabPanel @__ctrl;

            #line 96 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::AjaxControlToolkit.TabPanel();

            #line default
            #line hidden

            #line 96 "..\..\AttenMusterWithDetailsReport.aspx"
            // The instance is assigned before any property is set, so the page member refers to
            // this exact panel from the start.
            this.TabPanel3 = @__ctrl;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            // ApplyStyleSheetSkin applies the page's StyleSheetTheme skin for this control type,
            // if there is one. It runs before the explicit settings below, so ID, HeaderText and
            // the templates take precedence over skin values. Moving this call after them would
            // let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // BuildTemplateMethod has the shape void(Control), so __BuildControl__control113 must
            // take the container to fill. Each time the template is instantiated, the builder
            // calls that method again, so header controls are created per instantiation and are
            // not shared between them.
            System.Web.UI.CompiledTemplateBuilder @__tmplbldr1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control113));

            #line 97 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.HeaderTemplate = @__tmplbldr1;

            #line default
            #line hidden

            // The content side follows the same pattern. __BuildControl__control115, above,
            // supplies the literal, grid and literal that make up the panel body.
            System.Web.UI.CompiledTemplateBuilder @__tmplbldr2 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control115));

            #line 100 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ContentTemplate = @__tmplbldr2;

            #line default
            #line hidden
            
            #line 96 "..\..\AttenMusterWithDetailsReport.aspx"
            // The panel's unique and client IDs derive from this ID. Post data and view state are
            // matched through those IDs, and FindControl("TabPanel3") looks the panel up by this
            // string. Renaming it therefore changes all of these at once.
            @__ctrl.ID = "TabPanel3";

            #line default
            #line hidden

            #line 97 "..\..\AttenMusterWithDetailsReport.aspx"
            // The caption shown on this tab in the tab strip.
            @__ctrl.HeaderText = "Columns Selection";

            #line default
            #line hidden
            // Passes the finished control to __PageInspector_SetTraceData before returning it. The
            // array holds the control, a null, two integers and a flag. In this file the flag is
            // false for server controls such as this panel, labels, text boxes and the radio list,
            // and true for the literal HTML pieces.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 65682, 3895, false});
            return @__ctrl;
        }

        /// <summary>
        /// Returns a literal that holds only a line break and indentation. Whitespace between
        /// elements is kept as its own literal, so the output keeps the source layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 116 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 69577, 50, true});
            return @__ctrl;
        }

        /// <summary>
        /// Literal holding the caption text "General Filters", with surrounding whitespace. Setting
        /// TemplateControl to this page records the page as the template that owns the literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 119 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        General Filters
                                                    ");

            #line default
            #line hidden
            
            #line 119 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 69770, 127, true});
            return @__ctrl;
        }

        /// <summary>
        /// A template body with the same void(Control) shape as __BuildControl__control115, so it
        /// can be wrapped in a CompiledTemplateBuilder. It adds a single child, the "General
        /// Filters" literal, so any container it fills shows just that text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control139(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The literal is built fresh on each call, so every instantiation of this template
            // gets its own LiteralControl instance.
            @__ctrl2 = this.__BuildControl__control140();

            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Opens a table, its first row and a 100-pixel label cell, and leaves all three unclosed.
        /// The following pieces fill and close them: lblCompany goes into this cell,
        /// __BuildControl__control143 closes it and opens the value cell, and
        /// __BuildControl__control144 closes the row. Only rendered in that order do these literals
        /// produce a well-formed table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control142() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 122 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <table>
                                                            <tr>
                                                                <td style=""width: 100px"">
                                                                    ");

            #line default
            #line hidden
            
            #line 122 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 69985, 292, true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Label captioned "Company Name" for the first filter row. The builder stores
        /// the instance in lblCompany, sets TemplateControl and applies the skin. Only then does it
        /// set ID, Text and ToolTip, so those explicit values win over any skin. Without
        /// AssociatedControlID a Label renders as a span, not an HTML label element, so clicking it
        /// does not focus txtCompanyName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCompany() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 126 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            #line 126 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lblCompany = @__ctrl;

            #line default
            #line hidden
            
            #line 126 "..\..\AttenMusterWithDetailsReport.aspx"
            // TemplateControl is set before ApplyStyleSheetSkin, and that call receives the page,
            // whose theme supplies the skin.
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 126 "..\..\AttenMusterWithDetailsReport.aspx"
            // Server IDs must be unique within their naming container. ASP.NET throws when a
            // duplicate ID is added, so every label and text box in these rows has a distinct one.
            @__ctrl.ID = "lblCompany";

            #line default
            #line hidden

            #line 126 "..\..\AttenMusterWithDetailsReport.aspx"
            // Label writes Text without HTML encoding, so any markup placed in this caption would
            // reach the browser as HTML rather than as visible characters.
            @__ctrl.Text = "Company Name";

            #line default
            #line hidden

            #line 126 "..\..\AttenMusterWithDetailsReport.aspx"
            // ToolTip becomes the span's title attribute, which the browser shows on hover.
            @__ctrl.ToolTip = "Compnay Name";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 70277, 97, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the label cell opened by __BuildControl__control142 and opens the value cell that
        /// txtCompanyName renders into. The same closing-and-opening fragment repeats, with only
        /// trace values changing, for the grade, branch, department, division, unit, category,
        /// group and status rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 128 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 128 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 70374, 211, true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the read-only, 320-pixel text box that displays the company filter. ReadOnly
        /// renders the readonly attribute, so the user cannot type into the box. ASP.NET's TextBox
        /// also skips loading a posted value into Text while ReadOnly is true, so anything client
        /// script writes into the box is not seen through Text on postback. The server value comes
        /// from what the server last set, carried in view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCompanyName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 131 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            #line 131 "..\..\AttenMusterWithDetailsReport.aspx"
            // The member txtCompanyName is set before configuration, so page code sees the same
            // instance that is added to the tree.
            this.txtCompanyName = @__ctrl;

            #line default
            #line hidden
            
            #line 131 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 131 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "txtCompanyName";

            #line default
            #line hidden

            #line 131 "..\..\AttenMusterWithDetailsReport.aspx"
            // input1 is emitted as the class attribute. Because it is set after
            // ApplyStyleSheetSkin, it replaces any CssClass the skin supplied.
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden

            #line 131 "..\..\AttenMusterWithDetailsReport.aspx"
            // This flag also controls postback: if it is cleared, values typed or written into the
            // box start flowing back into Text.
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

            #line 131 "..\..\AttenMusterWithDetailsReport.aspx"
            // Unit(320D, Pixel) renders as width:320px in the style attribute. Every filter text
            // box in this file uses the same value, so the value column has one width throughout.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 70585, 110, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the company value cell and adds a third cell with a link. Its href runs the
        /// client function openSearchSingle('HdnCompany','txtHFld','Company'), while the later rows
        /// call openSearch with their own first and third arguments and the same 'txtHFld'. The
        /// image's onclick returns IMG1_onclick(); if that returns false, the click is cancelled
        /// and the link's script does not run. The piece then closes the row and opens the next row
        /// with a 100-pixel label cell for lblGrade.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control144() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 98 "..\..\AttenMusterWithDetailsReport.aspx"
            // The image ids differ from row to row (imgCmp, Img1, Img3 to Img8), because duplicate
            // ids in one HTML document make getElementById ambiguous.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td><a href=""javascript:openSearchSingle('HdnCompany','txtHFld','Company')"">
                                                                    <img id=""imgCmp"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                                        width=""16"" height=""16"" />
                                                                </a></td>
                                                            </tr>
                                                            <tr>
                                                                <td style=""width: 100px"">
                                                                    ");

            #line default
            #line hidden
            
            #line 98 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 70695, 850, true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the grade row. It is built the same way as lblCompany and differs only in
        /// ID, Text "Grade" and ToolTip "Grade Name".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGrade() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 142 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            #line 142 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lblGrade = @__ctrl;

            #line default
            #line hidden
            
            #line 142 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 142 "..\..\AttenMusterWithDetailsReport.aspx"
            // Changing this ID changes the span's client id, so any styling or script that targets
            // it by id must change with it.
            @__ctrl.ID = "lblGrade";

            #line default
            #line hidden

            #line 142 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Text = "Grade";

            #line default
            #line hidden

            #line 142 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ToolTip = "Grade Name";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 71545, 86, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control145() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 144 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 144 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 71631, 211, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only grade text box stored in the member lGrade. It has the same settings as
        /// txtCompanyName (input1 class, ReadOnly, 320 pixels), so a value posted back for it is
        /// likewise not loaded into Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 147 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            #line 147 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lGrade = @__ctrl;

            #line default
            #line hidden
            
            #line 147 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 147 "..\..\AttenMusterWithDetailsReport.aspx"
            // The server ID is "lGrade" while the caption's is "lblGrade". These are two distinct
            // controls, and lookups must use the exact string.
            @__ctrl.ID = "lGrade";

            #line default
            #line hidden

            #line 147 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden

            #line 147 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

            #line 147 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 71842, 102, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the grade value cell and adds its search link. The link calls
        /// openSearch('HdnGrade','txtHFld','Grade') rather than openSearchSingle, and its image has
        /// id Img1 with the same IMG1_onclick handler. It then closes the row and opens the next
        /// one. Unlike the company and grade rows, the new row's first cell has no width style, so
        /// it takes the width set earlier in the column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control146() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 99 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td><a href=""javascript:openSearch('HdnGrade','txtHFld','Grade')"">
                                                                    <img id=""Img1"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                                        width=""16"" height=""16"" />
                                                                </a></td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 99 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 71944, 817, true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the branch row: Text "Branch", ToolTip "Branch Name". It is created, stored
        /// in lblBranch, skinned and configured in the same order as the other captions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblBranch() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 159 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            #line 159 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lblBranch = @__ctrl;

            #line default
            #line hidden
            
            #line 159 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 159 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "lblBranch";

            #line default
            #line hidden

            #line 159 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Text = "Branch";

            #line default
            #line hidden

            #line 159 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ToolTip = "Branch Name";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 72761, 89, false});
            return @__ctrl;
        }

        /// <summary>
        /// Same cell boundary as __BuildControl__control143: it ends the branch caption cell and
        /// starts the cell that holds lBranch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control147() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 161 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 161 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 72850, 211, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only branch text box stored in lBranch. The three boxes above use the same class,
        /// width and ReadOnly settings, so client script can fill it, but server code reading Text
        /// sees only values the server set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 164 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            #line 164 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lBranch = @__ctrl;

            #line default
            #line hidden
            
            #line 164 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 164 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "lBranch";

            #line default
            #line hidden

            #line 164 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden

            #line 164 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

            #line 164 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 73061, 103, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the branch value cell and adds a link calling
        /// openSearch('HdnBranch','txtHFld','Branch'), with image id Img3. It then closes the row
        /// and opens the next row and cell, into which lblDepartment renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control148() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 100 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td><a href=""javascript:openSearch('HdnBranch','txtHFld','Branch')"">
                                                                    <img id=""Img3"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                                        width=""16"" height=""16"" />
                                                                </a></td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 100 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 73164, 819, true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the department row: Text "Department", ToolTip "Department Name", member
        /// lblDepartment. As in every builder here, the explicit properties come after
        /// ApplyStyleSheetSkin, so they override skin values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 176 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            #line 176 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lblDepartment = @__ctrl;

            #line default
            #line hidden
            
            #line 176 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 176 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "lblDepartment";

            #line default
            #line hidden

            #line 176 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Text = "Department";

            #line default
            #line hidden

            #line 176 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ToolTip = "Department Name";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 73983, 101, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the department caption cell and opens the value cell for lDept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control149() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 178 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 178 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 74084, 211, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only department text box stored in lDept, with ID "lDept". Its ID does not follow
        /// the lblDepartment caption's wording, so code that pairs captions with boxes cannot
        /// derive one ID from the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllDept() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 181 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            #line 181 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lDept = @__ctrl;

            #line default
            #line hidden
            
            #line 181 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 181 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "lDept";

            #line default
            #line hidden

            #line 181 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden

            #line 181 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

            #line 181 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 74295, 101, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the department value cell and adds a link calling
        /// openSearch('HdnDept','txtHFld','Department'), with image id Img4. The first and third
        /// arguments differ in form here ('HdnDept' against 'Department'), so each must be kept as
        /// written. It then opens the division row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control150() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 101 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td><a href=""javascript:openSearch('HdnDept','txtHFld','Department')"">
                                                                    <img id=""Img4"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                                        width=""16"" height=""16"" />
                                                                </a></td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 101 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 74396, 821, true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the division row: Text "Division", ToolTip "Division Name", member
        /// lblDivision.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDivision() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 193 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            #line 193 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lblDivision = @__ctrl;

            #line default
            #line hidden
            
            #line 193 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 193 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "lblDivision";

            #line default
            #line hidden

            #line 193 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Text = "Division";

            #line default
            #line hidden

            #line 193 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ToolTip = "Division Name";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 75217, 95, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the division caption cell and opens the value cell for lDivision.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control151() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 195 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 195 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 75312, 211, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only division text box stored in lDivision. It has the same input1 class and
        /// 320-pixel width as the other filter boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 198 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            #line 198 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lDivision = @__ctrl;

            #line default
            #line hidden
            
            #line 198 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 198 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "lDivision";

            #line default
            #line hidden

            #line 198 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden

            #line 198 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

            #line 198 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 75523, 105, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the division value cell and adds a link calling
        /// openSearch('HdnDivision','txtHFld','Division'), with image id Img5. It then closes the
        /// row and opens the unit row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control152() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 102 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td><a href=""javascript:openSearch('HdnDivision','txtHFld','Division')"">
                                                                    <img id=""Img5"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                                        width=""16"" height=""16"" />
                                                                </a></td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 102 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 75628, 823, true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the unit row: Text "Unit", ToolTip "Unit Name", member lblUnit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUnit() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 210 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            #line 210 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lblUnit = @__ctrl;

            #line default
            #line hidden
            
            #line 210 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 210 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "lblUnit";

            #line default
            #line hidden

            #line 210 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Text = "Unit";

            #line default
            #line hidden

            #line 210 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ToolTip = "Unit Name";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 76451, 83, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the unit caption cell and opens the value cell for lUnit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 212 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 212 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 76534, 211, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only unit text box stored in lUnit. ReadOnly here has the same postback effect as
        /// on txtCompanyName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 215 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            #line 215 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lUnit = @__ctrl;

            #line default
            #line hidden
            
            #line 215 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 215 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "lUnit";

            #line default
            #line hidden

            #line 215 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden

            #line 215 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

            #line 215 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 76745, 101, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the unit value cell and adds a link calling
        /// openSearch('HdnUnit','txtHFld','Unit'), with image id Img6. It then closes the row and
        /// opens the category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 103 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td><a href=""javascript:openSearch('HdnUnit','txtHFld','Unit')"">
                                                                    <img id=""Img6"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                                        width=""16"" height=""16"" />
                                                                </a></td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 103 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 76846, 815, true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the category row: Text "Category", ToolTip "Category Name", member
        /// lblCategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCategory() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 227 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            #line 227 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lblCategory = @__ctrl;

            #line default
            #line hidden
            
            #line 227 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 227 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "lblCategory";

            #line default
            #line hidden

            #line 227 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Text = "Category";

            #line default
            #line hidden

            #line 227 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ToolTip = "Category Name";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 77661, 95, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the category caption cell and opens the value cell for lCategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control155() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 229 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 229 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 77756, 211, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only category text box stored in lCategory. It has the same class, width and
        /// ReadOnly settings as the other filter boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 232 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            #line 232 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lCategory = @__ctrl;

            #line default
            #line hidden
            
            #line 232 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 232 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "lCategory";

            #line default
            #line hidden

            #line 232 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden

            #line 232 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

            #line 232 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 77967, 105, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the category value cell and adds a link calling
        /// openSearch('HdnCategory','txtHFld','Category'), with image id Img7. It then closes the
        /// row and opens the group row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control156() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 104 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td><a href=""javascript:openSearch('HdnCategory','txtHFld','Category')"">
                                                                    <img id=""Img7"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                                        width=""16"" height=""16"" />
                                                                </a></td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 104 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 78072, 823, true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the group row: Text "Group", ToolTip "Group Name", member lblGroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGroup() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 244 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            #line 244 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lblGroup = @__ctrl;

            #line default
            #line hidden
            
            #line 244 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 244 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "lblGroup";

            #line default
            #line hidden

            #line 244 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Text = "Group";

            #line default
            #line hidden

            #line 244 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ToolTip = "Group Name";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 78895, 86, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the group caption cell and opens the value cell for lGroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 246 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 246 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 78981, 211, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only group text box stored in lGroup. It is the last of the eight filter text
        /// boxes, all with ReadOnly true and a 320-pixel width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 249 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            #line 249 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lGroup = @__ctrl;

            #line default
            #line hidden
            
            #line 249 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 249 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "lGroup";

            #line default
            #line hidden

            #line 249 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden

            #line 249 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

            #line 249 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 79192, 102, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the group value cell and adds the last search link, calling
        /// openSearch('HdnGroup','txtHFld','Group'), with image id Img8. It then closes the row and
        /// opens the status row, whose value cell holds the radio list instead of a text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 105 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td><a href=""javascript:openSearch('HdnGroup','txtHFld','Group')"">
                                                                    <img id=""Img8"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                                        width=""16"" height=""16"" />
                                                                </a></td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 105 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 79294, 817, true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the status row: Text "Status", ToolTip "Employee Status", member
        /// lblEmployeeStatus. It sits beside rdoEmp rather than beside a text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmployeeStatus() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 261 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            #line 261 "..\..\AttenMusterWithDetailsReport.aspx"
            this.lblEmployeeStatus = @__ctrl;

            #line default
            #line hidden
            
            #line 261 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 261 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "lblEmployeeStatus";

            #line default
            #line hidden

            #line 261 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Text = "Status";

            #line default
            #line hidden

            #line 261 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ToolTip = "Employee Status";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 80111, 101, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the status caption cell and opens the cell that rdoEmp renders into.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control159() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 263 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 263 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 80212, 211, true});
            return @__ctrl;
        }

        /// <summary>
        /// First radio option, "All". ListItem is not a Control, so there is no TemplateControl,
        /// skin or trace call, and no page member holds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control161() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            #line 267 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            #line default
            #line hidden
            
            #line 267 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Text = "All";

            #line default
            #line hidden

            #line 267 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Value = "";

            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control162() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            #line 268 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            #line default
            #line hidden
            
            #line 268 "..\..\AttenMusterWithDetailsReport.aspx"
            // Marks "Current" as the initial choice. On a first request SelectedIndex is 1 and
            // SelectedValue is "1"; on a postback the posted choice replaces it. No other item
            // sets Selected, so exactly one radio starts out checked.
            @__ctrl.Selected = true;

            #line default
            #line hidden

            #line 268 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Text = "Current";

            #line default
            #line hidden

            #line 268 "..\..\AttenMusterWithDetailsReport.aspx"
            // Values are strings, so code comparing SelectedValue with a number must compare
            // against "1" or parse it first.
            @__ctrl.Value = "1";

            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control163() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            #line 269 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            #line default
            #line hidden
            
            #line 269 "..\..\AttenMusterWithDetailsReport.aspx"
            // Third option, index 2, value "2".
            @__ctrl.Text = "Left";

            #line default
            #line hidden

            #line 269 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Value = "2";

            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control164() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            #line 270 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            #line default
            #line hidden
            
            #line 270 "..\..\AttenMusterWithDetailsReport.aspx"
            // Fourth option, index 3, value "3". Its text contains a space, while its value is a
            // single digit like the others.
            @__ctrl.Text = "Web Active";

            #line default
            #line hidden

            #line 270 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.Value = "3";

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Fills rdoEmp's Items collection. Items go straight into the ListItemCollection, not
        /// through IParserAccessor, because they are not controls. The Add order fixes the indexes:
        /// All 0, Current 1, Left 2, Web Active 3. Anything that reads SelectedIndex rather than
        /// SelectedValue depends on this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control160(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl2;

            @__ctrl2 = this.__BuildControl__control161();

            #line 267 "..\..\AttenMusterWithDetailsReport.aspx"
            __ctrl.Add(@__ctrl2);

            #line default
            #line hidden

            System.Web.UI.WebControls.ListItem @__ctrl3;

            @__ctrl3 = this.__BuildControl__control162();

            #line 268 "..\..\AttenMusterWithDetailsReport.aspx"
            __ctrl.Add(@__ctrl3);

            #line default
            #line hidden

            System.Web.UI.WebControls.ListItem @__ctrl4;

            @__ctrl4 = this.__BuildControl__control163();

            #line 269 "..\..\AttenMusterWithDetailsReport.aspx"
            __ctrl.Add(@__ctrl4);

            #line default
            #line hidden

            System.Web.UI.WebControls.ListItem @__ctrl5;

            @__ctrl5 = this.__BuildControl__control164();

            #line 270 "..\..\AttenMusterWithDetailsReport.aspx"
            __ctrl.Add(@__ctrl5);

            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the employee status RadioButtonList stored in rdoEmp. AutoPostBack makes the
        /// browser submit the form as soon as the selection changes. On that postback ASP.NET
        /// raises SelectedIndexChanged, which runs this page's rdoEmp_SelectedIndexChanged. The
        /// event fires only when the posted selection differs from the one kept in view state, so
        /// posting the same choice again does not call the handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;

            #line 265 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();

            #line default
            #line hidden

            #line 265 "..\..\AttenMusterWithDetailsReport.aspx"
            this.rdoEmp = @__ctrl;

            #line default
            #line hidden
            
            #line 265 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            global::System.Web.UI.TemplateControl @__parsedTemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 265 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.ID = "rdoEmp";

            #line default
            #line hidden

            #line 265 "..\..\AttenMusterWithDetailsReport.aspx"
            // The postback is triggered by client script attached to each radio. With script
            // disabled, a changed selection is seen only at the next ordinary form submit.
            @__ctrl.AutoPostBack = true;

            #line default
            #line hidden

            #line 265 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.CellPadding = 0;

            #line default
            #line hidden

            #line 265 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.CellSpacing = 0;

            #line default
            #line hidden

            #line 265 "..\..\AttenMusterWithDetailsReport.aspx"
            // Horizontal direction, with the default table layout, puts all four options in a
            // single row. The zero padding and spacing above keep that row compact inside its
            // cell.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;

            #line default
            #line hidden
            // The four items are added while the list is being built, so their order and values
            // are set by __BuildControl__control160 every time this control is constructed.
            this.__BuildControl__control160(@__ctrl.Items);

            #line 265 "..\..\AttenMusterWithDetailsReport.aspx"
            // Attached with +=, so handlers added elsewhere run alongside it. ASP.NET raises the
            // event in the change-event phase of a postback, after posted data for the page's
            // controls has been loaded, so the handler can read other controls' posted values.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 80423, 797, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the status cell and adds an empty third cell, since this row has no search link.
        /// It then closes the row and opens another row and cell. The empty cell gives the status
        /// row the same three columns as the filter rows above, keeping the table's columns
        /// aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 272 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td></td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    ");

            #line default
            #line hidden
            
            #line 272 "..\..\AttenMusterWithDetailsReport.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 81220, 419, true});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
