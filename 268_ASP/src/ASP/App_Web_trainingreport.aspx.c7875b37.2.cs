#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// training_trainingreport_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class training_trainingreport_aspx : global::Training_TrainingReport, global::System.Web.IHttpHandler {
        
        #pragma warning disable 1998

        /// <summary>
        /// Fills the cell collection of the trTrainingDates row with the single cell that
        /// __BuildControl__control129 returns. Cells is an HtmlTableCellCollection, so adding to it
        /// makes the cell a child of the row and it renders inside that row's tr element. The
        /// method returns nothing; its only effect is on the collection passed in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control128(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control129();

            // The cell is fully built by its own builder before it is added, so its properties and
            // children are already in place when it joins the row.
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Creates the server-side tr element with ID trTrainingDates and returns it to
        /// __BuildControl__control15. There it is added after the literal from
        /// __BuildControl__control127 and before __BuildControl__control141, whose text closes the
        /// table, so this row stays inside that table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrTrainingDates() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            #line 1032 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();

            #line default
            #line hidden

            
            #line 1032 "Training_TrainingReport.aspx"
            // The row is stored in the page field before its ID and cells are set. The field and
            // the local variable refer to the same object, so later settings are seen through the
            // field as well.
            this.trTrainingDates = @__ctrl;

            #line default
            #line hidden
            // Ties the row to this page as its containing template control, as the other control
            // builders here do for their controls.
            @__ctrl.TemplateControl = this;
            
            #line 1032 "Training_TrainingReport.aspx"
            // The ID is set before the cells are added, so the row already has its identity when
            // its children join it.
            @__ctrl.ID = "trTrainingDates";

            #line default
            #line hidden

            
            #line 1033 "Training_TrainingReport.aspx"
            // Passes the row's own Cells collection, so the cell lands in this row and not in any
            // other container.
            this.__BuildControl__control128(@__ctrl.Cells);

            #line default
            #line hidden

#line 1033 "Training_TrainingReport.aspx"
// Hands the finished row to __PageInspector_SetTraceData only after its ID and cells are set, so
// the call sees the completed control.
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 49375, 5131, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that closes the filter table with a table end tag.
        /// __BuildControl__control15 adds this literal last, so it has to stay after the
        /// trTrainingDates row; a row appended after it would render outside the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control141() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1098 "Training_TrainingReport.aspx"
            // The text is emitted exactly as written, including the line breaks and indentation
            // around the table end tag.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </table>\r\n                                        ");
            @__ctrl.TemplateControl = this;

            #line 1098 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 54506, 96, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Body of TabPanel1's content template, run through the CompiledTemplateBuilder set in
        /// __BuildControlTabPanel1 with the container the template is instantiated into. It appends
        /// 21 children in a fixed order, 11 literal fragments alternating with 10 server table
        /// rows: trAttend, trTopics, trSubTopic, trGroup, trTypeMode, trList, trReq, trEmpWiseFltr,
        /// trAppSts and trTrainingDates. Render order follows the order of addition, and the
        /// literal text supplies the table markup around the rows. Moving a row means moving the
        /// literals on either side of it too, or the tags no longer nest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control16();

            // Control implements IParserAccessor explicitly, so the cast is needed to reach
            // AddParsedSubObject. Every child goes through this one accessor, which lets the
            // container decide how each parsed child is stored.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));


            // The first child is always a literal, so text written by __BuildControl__control16
            // comes before the first server row.
            @__parser.AddParsedSubObject(@__ctrl1);

            // Each row builder is called right before its row is added, so a row is complete when
            // it joins the container.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.__BuildControltrAttend();

            @__parser.AddParsedSubObject(@__ctrl2);

            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control23();

            @__parser.AddParsedSubObject(@__ctrl3);

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.__BuildControltrTopics();

            @__parser.AddParsedSubObject(@__ctrl4);

            global::System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control30();

            @__parser.AddParsedSubObject(@__ctrl5);

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6 = this.__BuildControltrSubTopic();

            @__parser.AddParsedSubObject(@__ctrl6);

            global::System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control37();

            @__parser.AddParsedSubObject(@__ctrl7);

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8 = this.__BuildControltrGroup();

            @__parser.AddParsedSubObject(@__ctrl8);

            global::System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control44();

            @__parser.AddParsedSubObject(@__ctrl9);

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10 = this.__BuildControltrTypeMode();

            @__parser.AddParsedSubObject(@__ctrl10);

            global::System.Web.UI.LiteralControl @__ctrl11 = this.__BuildControl__control54();

            @__parser.AddParsedSubObject(@__ctrl11);

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12 = this.__BuildControltrList();

            @__parser.AddParsedSubObject(@__ctrl12);

            // The literal from __BuildControl__control94 sits between trList and trReq and keeps
            // the markup between those two rows in place.
            global::System.Web.UI.LiteralControl @__ctrl13 = this.__BuildControl__control94();

            @__parser.AddParsedSubObject(@__ctrl13);

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14 = this.__BuildControltrReq();

            @__parser.AddParsedSubObject(@__ctrl14);

            global::System.Web.UI.LiteralControl @__ctrl15 = this.__BuildControl__control110();

            @__parser.AddParsedSubObject(@__ctrl15);

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16 = this.__BuildControltrEmpWiseFltr();

            @__parser.AddParsedSubObject(@__ctrl16);

            global::System.Web.UI.LiteralControl @__ctrl17 = this.__BuildControl__control121();

            @__parser.AddParsedSubObject(@__ctrl17);

            // trAppSts comes second to last among the rows, ahead of the training dates row.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18 = this.__BuildControltrAppSts();

            @__parser.AddParsedSubObject(@__ctrl18);

            global::System.Web.UI.LiteralControl @__ctrl19 = this.__BuildControl__control127();

            @__parser.AddParsedSubObject(@__ctrl19);

            // trTrainingDates is the last server row; the only child after it is the table-closing
            // literal.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl20 = this.__BuildControltrTrainingDates();

            @__parser.AddParsedSubObject(@__ctrl20);

            global::System.Web.UI.LiteralControl @__ctrl21 = this.__BuildControl__control141();

            // The closing literal is added last, so the table end tag follows every row added
            // before it.
            @__parser.AddParsedSubObject(@__ctrl21);
        }

        /// <summary>
        /// Creates the AjaxControlToolkit TabPanel headed "Filter Criteria", stores it in TabPanel1
        /// and returns it. Its content is not created here. The ContentTemplate wraps
        /// __BuildControl__control15, so the rows and literals are built only when the panel
        /// instantiates its template into a container. Each instantiation runs the delegate again
        /// and creates a new set of child controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel1() {
            global::AjaxControlToolkit.TabPanel @__ctrl;

            #line 972 "Training_TrainingReport.aspx"
            @__ctrl = new global::AjaxControlToolkit.TabPanel();

            #line default
            #line hidden

            
            #line 972 "Training_TrainingReport.aspx"
            // Storing the panel in TabPanel1 before it is configured lets page code reach the same
            // instance once the tree is built.
            this.TabPanel1 = @__ctrl;

            #line default
            #line hidden
            
            #line 972 "Training_TrainingReport.aspx"
            // The theme skin is applied before ID, template and HeaderText are set, so values
            // written after this call override any the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 972 "Training_TrainingReport.aspx"
            // CompiledTemplateBuilder stores the delegate and calls it with the target container
            // when the template is instantiated. __BuildControl__control15 therefore receives that
            // container as its argument and adds its children to it.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));

            #line default
            #line hidden
            
            #line 972 "Training_TrainingReport.aspx"
            @__ctrl.ID = "TabPanel1";

            #line default
            #line hidden
            
            #line 972 "Training_TrainingReport.aspx"
            // The header text is a fixed string here; a skin value for HeaderText would be
            // overwritten because this assignment comes after ApplyStyleSheetSkin.
            @__ctrl.HeaderText = "Filter Criteria";

            #line default
            #line hidden

#line 1009 "Training_TrainingReport.aspx"
// Trace data is recorded only after the panel's template, ID and header are all set.
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 16282, 38391, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds a literal holding only a line break and indentation, which keeps the rendered
        /// HTML formatted between neighbouring controls without adding visible content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control142() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1012 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");

            #line 1012 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 54673, 38, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that opens the nested filter table with table, tr and td start tags.
        /// The first caption cell is left open, ready for a label to render inside it. Its matching
        /// end tags come from later literals, not from this one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control144() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1013 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1013 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 54842, 223, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption label for the grade filter, stores it in lblGrade and returns it.
        /// The skin is applied before ID and Text are set, so the Text "Grade" wins over any skin
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGrade() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 1019 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            
            #line 1020 "Training_TrainingReport.aspx"
            // Page code can read or change the caption through lblGrade because the field points
            // at this instance.
            this.lblGrade = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1020 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1020 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lblGrade";

            #line default
            #line hidden
            
            #line 1020 "Training_TrainingReport.aspx"
            // The verbatim string keeps the caption exactly as written, with no escape processing.
            @__ctrl.Text = @"Grade";

            #line default
            #line hidden

#line 1020 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 55065, 65, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that ends a caption cell and opens the value cell beside it. Its text
        /// holds td end and start tags with indentation, so the control placed after it renders in
        /// the second cell of the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control145() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1021 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1021 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 55130, 175, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the grade text box, stores it in lGrade and returns it. It is read-only, uses
        /// the CSS class input1 and is 350 pixels wide. ASP.NET does not apply posted text to a
        /// read-only TextBox's Text on postback, so a value the server needs back must travel by
        /// another route. Because CssClass is set after ApplyStyleSheetSkin, it overrides any class
        /// the skin supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 1024 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            
            #line 1025 "Training_TrainingReport.aspx"
            this.lGrade = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1025 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1025 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lGrade";

            #line default
            #line hidden
            
            #line 1025 "Training_TrainingReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden
            
            #line 1025 "Training_TrainingReport.aspx"
            // ReadOnly renders the input with the readonly attribute, so the user cannot type into
            // it in the browser.
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden
            
            #line 1025 "Training_TrainingReport.aspx"
            // Unit(350D, UnitType.Pixel) renders as a width of 350px in the control's style.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

#line 1025 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 55305, 102, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that ends the grade value cell and starts the next filter row. It
        /// holds an anchor whose href calls the client function openMultiSearch with the strings
        /// 'HdnGrade', 'txtHFld' and 'Grade', using the image emp1.gif with id Img2 as the
        /// clickable icon, then closes the cell and row and opens a new tr and td. The id Img2 is
        /// plain HTML inside a literal, so it is emitted as written and not renamed by naming
        /// containers; it has to stay unique on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control146() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1028 "Training_TrainingReport.aspx"
            // The long text is split into concatenated pieces only for width; the emitted string
            // is the joined whole.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        <a href=\"javascript:openMultiSearch(\'HdnGrade\',\'txtHFld\',\'Grade\')\">\r" +
                    "\n                                                            <img id=\"Img2\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" />\r" +
                    "\n                                                        </a>\r\n                                           " +
                    "         </td>\r\n                                                </tr>\r\n                                                " +
                    "<tr>\r\n                                                    <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1028 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 55407, 601, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption label for the branch filter, stores it in lblBranch and returns it
        /// with the Text "Branch". The skin is applied first, so the explicit caption wins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblBranch() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 1034 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            
            #line 1035 "Training_TrainingReport.aspx"
            this.lblBranch = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1035 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1035 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lblBranch";

            #line default
            #line hidden
            
            #line 1035 "Training_TrainingReport.aspx"
            @__ctrl.Text = @"Branch";

            #line default
            #line hidden

#line 1035 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 56008, 67, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that closes the branch caption cell and opens the value cell, the
        /// same cell boundary used for every caption and value pair in this table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control147() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1036 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1036 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 56075, 175, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the branch text box, stored in lBranch: read-only, class input1, 350 pixels
        /// wide. Width and ReadOnly are set in a different order than for lGrade, which changes
        /// nothing because the properties are independent. As with the other read-only boxes, text
        /// posted back for it is not applied to Text on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 1039 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            
            #line 1040 "Training_TrainingReport.aspx"
            this.lBranch = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1040 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1040 "Training_TrainingReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden
            
            #line 1040 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lBranch";

            #line default
            #line hidden
            
            #line 1040 "Training_TrainingReport.aspx"
            // The width matches the other filter boxes, so the value column lines up across rows.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 1040 "Training_TrainingReport.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

#line 1040 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 56250, 103, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal for the branch search link. The href passes 'HdnBranch', 'txtHFld'
        /// and 'Branch' to openMultiSearch, and the icon image has id Img1. The text then closes
        /// the cell and row and opens the next row's first cell. It starts directly with the anchor
        /// tag rather than a line break, which changes only whitespace in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control148() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1043 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("<a\r\n                                                            href=\"javascript:openMultiSear" +
                    "ch(\'HdnBranch\',\'txtHFld\',\'Branch\')\">\r\n                                                            <img id=\"Img1\" align=\"mi" +
                    "ddle\" border=\"0\" src=\"../Images/emp1.gif\" />\r\n                                                        </a>\r\n                " +
                    "                                    </td>\r\n                                                </tr>\r\n                    " +
                    "                            <tr>\r\n                                                    <td>\r\n                                 " +
                    "                       ");
            @__ctrl.TemplateControl = this;

            #line 1043 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 56353, 606, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption label "Department", stores it in lblDepartment and returns it after
        /// the theme skin is applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 1049 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            
            #line 1051 "Training_TrainingReport.aspx"
            this.lblDepartment = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1051 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1051 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lblDepartment";

            #line default
            #line hidden
            
            #line 1051 "Training_TrainingReport.aspx"
            @__ctrl.Text = @"Department";

            #line default
            #line hidden

#line 1051 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 56959, 75, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that closes the department caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control149() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1053 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                    "                <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1053 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 57034, 175, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the department text box, stored in the field lDept with ID lDept, which pairs
        /// with the label named lblDepartment. It is read-only, class input1 and 350 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllDept() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 1055 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            
            #line 1056 "Training_TrainingReport.aspx"
            this.lDept = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1056 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1056 "Training_TrainingReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden
            
            #line 1056 "Training_TrainingReport.aspx"
            // The ID "lDept" is the server ID; code looking the box up by ID must use this exact
            // string and not the caption's longer wording.
            @__ctrl.ID = "lDept";

            #line default
            #line hidden
            
            #line 1056 "Training_TrainingReport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 1056 "Training_TrainingReport.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

#line 1056 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 57209, 101, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal for the department search link. It passes 'HdnDept', 'txtHFld' and
        /// 'Department' to openMultiSearch with icon id Img3, then closes the cell and row and
        /// opens the next row and cell. The first argument uses the short form Dept while the third
        /// uses the full word Department.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control150() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1059 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("<a\r\n                                                            href=\"javascript:openMultiSea" +
                    "rch(\'HdnDept\',\'txtHFld\',\'Department\')\">\r\n                                                            <img id=\"Im" +
                    "g3\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" />\r\n                                                       " +
                    " </a>\r\n                                                    </td>\r\n                             " +
                    "   </tr>\r\n                                                <tr>\r\n                              " +
                    "      <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1059 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 57310, 608, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption label "Division", stored in lblDivision, with the skin applied
        /// before the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDivision() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 1065 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            
            #line 1067 "Training_TrainingReport.aspx"
            this.lblDivision = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1067 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1067 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lblDivision";

            #line default
            #line hidden
            
            #line 1067 "Training_TrainingReport.aspx"
            @__ctrl.Text = @"Division";

            #line default
            #line hidden

#line 1067 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 57918, 71, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that closes the division caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control151() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1069 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                    "                <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1069 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 57989, 175, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the division text box, stored in lDivision: read-only, class input1, 350 pixels
        /// wide, with the theme skin applied before these properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 1071 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            
            #line 1072 "Training_TrainingReport.aspx"
            this.lDivision = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1072 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1072 "Training_TrainingReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden
            
            #line 1072 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lDivision";

            #line default
            #line hidden
            
            #line 1072 "Training_TrainingReport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 1072 "Training_TrainingReport.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

#line 1072 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 58164, 105, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal for the division search link. It passes 'HdnDivision', 'txtHFld' and
        /// 'Division' to openMultiSearch with icon id Img4, then closes the cell and row and opens
        /// the next row and cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control152() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1076 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("<a\r\n                                                            href=\"javascript:openMultiSea" +
                    "rch(\'HdnDivision\',\'txtHFld\',\'Division\')\">\r\n                                                            <img id=\"I" +
                    "mg4\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" />\r\n                                                      " +
                    "  </a>\r\n                                                    </td>\r\n                              " +
                    "  </tr>\r\n                                                <tr>\r\n                               " +
                    "     <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1076 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 58269, 610, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption label "Unit", stored in lblUnit, with the skin applied before ID and
        /// Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUnit() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 1082 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            
            #line 1083 "Training_TrainingReport.aspx"
            this.lblUnit = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1083 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1083 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lblUnit";

            #line default
            #line hidden
            
            #line 1083 "Training_TrainingReport.aspx"
            @__ctrl.Text = @"Unit";

            #line default
            #line hidden

#line 1083 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 58879, 63, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that closes the unit caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control153() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1085 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                    "                <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1085 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 58942, 175, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the unit text box, stored in lUnit: read-only, class input1, 350 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 1087 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            
            #line 1088 "Training_TrainingReport.aspx"
            this.lUnit = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1088 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1088 "Training_TrainingReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden
            
            #line 1088 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lUnit";

            #line default
            #line hidden
            
            #line 1088 "Training_TrainingReport.aspx"
            // System.Web.UI.WebControls.Unit is fully qualified here, which keeps the width type
            // apart from the control and field named with the word Unit.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 1088 "Training_TrainingReport.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

#line 1088 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 59117, 101, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal for the unit search link. It passes 'HdnUnit', 'txtHFld' and 'Unit'
        /// to openMultiSearch with icon id Img5, then closes the cell and row and opens the next
        /// row and cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control154() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1091 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("<a\r\n                                                            href=\"javascript:openMultiSear" +
                    "ch(\'HdnUnit\',\'txtHFld\',\'Unit\')\">\r\n                                                            <img id=\"Img5\" " +
                    "align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" />\r\n                                                        " +
                    "</a>\r\n                                                    </td>\r\n                                 " +
                    "   </tr>\r\n                                                <tr>\r\n                                 " +
                    "       <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1091 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 59218, 602, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption label "Category", stored in lblCategory, with the skin applied
        /// first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCategory() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 1097 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            
            #line 1099 "Training_TrainingReport.aspx"
            this.lblCategory = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1099 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1099 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lblCategory";

            #line default
            #line hidden
            
            #line 1099 "Training_TrainingReport.aspx"
            @__ctrl.Text = @"Category";

            #line default
            #line hidden

#line 1099 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 59820, 71, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that closes the category caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control155() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1101 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                    "                <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1101 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 59891, 175, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the category text box, stored in lCategory: read-only, class input1, 350 pixels
        /// wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 1103 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            
            #line 1104 "Training_TrainingReport.aspx"
            this.lCategory = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1104 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1104 "Training_TrainingReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden
            
            #line 1104 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lCategory";

            #line default
            #line hidden
            
            #line 1104 "Training_TrainingReport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 1104 "Training_TrainingReport.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

#line 1104 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 60066, 105, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal for the category search link. It passes 'HdnCategory', 'txtHFld' and
        /// 'Category' to openMultiSearch with icon id Img6, then closes the cell and row and opens
        /// the next row and cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control156() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1107 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("<a\r\n                                                            href=\"javascript:openMultiSear" +
                    "ch(\'HdnCategory\',\'txtHFld\',\'Category\')\">\r\n                                                           " +
                    " <img id=\"Img6\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" />\r\n                                    " +
                    "                    </a>\r\n                                                    </td>\r\n               " +
                    "                 </tr>\r\n                                                <tr>\r\n                " +
                    "                    <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1107 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 60171, 610, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption label "Group", stored in lblGroup, with the skin applied before ID
        /// and Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGroup() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 1113 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            
            #line 1115 "Training_TrainingReport.aspx"
            this.lblGroup = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1115 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1115 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lblGroup";

            #line default
            #line hidden
            
            #line 1115 "Training_TrainingReport.aspx"
            @__ctrl.Text = @"Group";

            #line default
            #line hidden

#line 1115 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 60781, 65, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that closes the group caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control157() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1117 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                    "                <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1117 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 60846, 175, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the group text box, stored in lGroup: read-only, class input1, 350 pixels wide.
        /// It is the last of the seven text-box filters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 1119 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            
            #line 1120 "Training_TrainingReport.aspx"
            this.lGroup = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1120 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1120 "Training_TrainingReport.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden
            
            #line 1120 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lGroup";

            #line default
            #line hidden
            
            #line 1120 "Training_TrainingReport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 1120 "Training_TrainingReport.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            #line hidden

#line 1120 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 61021, 102, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that ends the group row with its search link, passing 'HdnGroup',
        /// 'txtHFld' and 'Group' to openMultiSearch with icon id Img7. It then opens a row 28
        /// pixels high whose first cell has the classes tdwidth and cStatusHeight_Filter and holds
        /// the plain text Status. That cell is left open, so the next literal has to close it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control158() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1123 "Training_TrainingReport.aspx"
            // The Status caption is plain text inside the literal, not a Label, so no page field
            // refers to it and page code cannot change it through a control.
            @__ctrl = new global::System.Web.UI.LiteralControl("<a\r\n                                                            href=\"javascript:openMultiSear" +
                    "ch(\'HdnGroup\',\'txtHFld\',\'Group\')\">\r\n                                                            <img" +
                    " id=\"Img7\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" />\r\n                                            " +
                    "            </a>\r\n                                                    </td>\r\n                  " +
                    "              </tr>\r\n                                                <tr style=\"height: 28px;\">\r\n             " +
                    "                                       <td class=\"tdwidth cStatusHeight_Filter\">Status\r\n                        " +
                    "                                ");
            @__ctrl.TemplateControl = this;

            #line 1123 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 61123, 669, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that closes the Status caption cell and opens a cell with
        /// colspan="2", so the control placed after it spans two columns of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control159() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1131 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                    "                <td colspan=\"2\">\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1131 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 61871, 187, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the first status option, with Text "All" and an empty Value. ListItem is not a
        /// Control, so this builder sets no TemplateControl, applies no skin and records no trace
        /// data, unlike the control builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control161() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            #line 1134 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            #line default
            #line hidden

            
            #line 1134 "Training_TrainingReport.aspx"
            @__ctrl.Text = "All";

            #line default
            #line hidden
            
            #line 1134 "Training_TrainingReport.aspx"
            // All is the only option whose value is not a digit string.
            @__ctrl.Value = "";

            #line default
            #line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the option "Current" with Value "1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control162() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            #line 1135 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            #line default
            #line hidden

            
            #line 1135 "Training_TrainingReport.aspx"
            @__ctrl.Text = "Current";

            #line default
            #line hidden
            
            #line 1135 "Training_TrainingReport.aspx"
            @__ctrl.Value = "1";

            #line default
            #line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the option "Left" with Value "2".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control163() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            #line 1136 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            #line default
            #line hidden

            
            #line 1136 "Training_TrainingReport.aspx"
            @__ctrl.Text = "Left";

            #line default
            #line hidden
            
            #line 1136 "Training_TrainingReport.aspx"
            @__ctrl.Value = "2";

            #line default
            #line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the option "Web Active" with Value "3".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control164() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            #line 1137 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            #line default
            #line hidden

            
            #line 1137 "Training_TrainingReport.aspx"
            @__ctrl.Text = "Web Active";

            #line default
            #line hidden
            
            #line 1137 "Training_TrainingReport.aspx"
            @__ctrl.Value = "3";

            #line default
            #line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Adds the four status options to the radio list's Items in a fixed order, which sets
        /// their indexes. All gets index 0, Current 1, Left 2 and Web Active 3. For the last three
        /// the index matches the value: picking Left gives SelectedIndex 2 and SelectedValue "2".
        /// None of the items is marked Selected here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control160(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control161();

            #line 1133 "Training_TrainingReport.aspx"
            // Adding All first makes it index 0; inserting a new option ahead of it would shift
            // every later index by one while the values stayed the same.
            __ctrl.Add(@__ctrl1);

            #line default
            #line hidden

            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control162();

            #line 1134 "Training_TrainingReport.aspx"
            __ctrl.Add(@__ctrl2);

            #line default
            #line hidden

            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.__BuildControl__control163();

            #line 1135 "Training_TrainingReport.aspx"
            __ctrl.Add(@__ctrl3);

            #line default
            #line hidden

            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.__BuildControl__control164();

            #line 1136 "Training_TrainingReport.aspx"
            __ctrl.Add(@__ctrl4);

            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the status RadioButtonList, stores it in rdoEmp and returns it. The items are
        /// laid out horizontally in a table with no cell padding or spacing. AutoPostBack makes a
        /// click submit the form at once. On that postback, if the selection differs from the
        /// earlier one, the list raises SelectedIndexChanged and rdoEmp_SelectedIndexChanged runs
        /// during the page's postback event handling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;

            #line 1132 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();

            #line default
            #line hidden

            
            #line 1133 "Training_TrainingReport.aspx"
            this.rdoEmp = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1133 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1133 "Training_TrainingReport.aspx"
            @__ctrl.ID = "rdoEmp";

            #line default
            #line hidden
            
            #line 1133 "Training_TrainingReport.aspx"
            // Horizontal direction puts all four options side by side in one row of the list's
            // rendered table instead of stacking them.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;

            #line default
            #line hidden
            
            #line 1133 "Training_TrainingReport.aspx"
            @__ctrl.CellPadding = 0;

            #line default
            #line hidden
            
            #line 1133 "Training_TrainingReport.aspx"
            @__ctrl.CellSpacing = 0;

            #line default
            #line hidden
            
            #line 1133 "Training_TrainingReport.aspx"
            // Without AutoPostBack a change would wait for some other submit before the server saw
            // it and raised the event.
            @__ctrl.AutoPostBack = true;

            #line default
            #line hidden
            
            #line 1133 "Training_TrainingReport.aspx"
            // Items are filled after the layout properties and before the handler is attached, so
            // the items are in place before the handler is wired and the list's rendered table
            // holds them all.
            this.__BuildControl__control160(@__ctrl.Items);

            #line default
            #line hidden
            
            #line 1138 "Training_TrainingReport.aspx"
            // The handler is attached last; filling Items does not raise SelectedIndexChanged, so
            // building the list never calls rdoEmp_SelectedIndexChanged.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);

            #line default
            #line hidden

#line 1138 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 62058, 782, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that closes the radio list's cell and the status row, then opens a
        /// new row and its first cell for the content that follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control165() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1140 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                    "            </tr>\r\n                                                <tr>\r\n                    " +
                    "                                <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1140 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 62840, 284, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption label "Employee", stored in lblEmployee, with the skin applied
        /// before ID and Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmployee() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 1145 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            
            #line 1146 "Training_TrainingReport.aspx"
            this.lblEmployee = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1146 "Training_TrainingReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 1146 "Training_TrainingReport.aspx"
            @__ctrl.ID = "lblEmployee";

            #line default
            #line hidden
            
            #line 1146 "Training_TrainingReport.aspx"
            @__ctrl.Text = @"Employee";

            #line default
            #line hidden

#line 1146 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 63124, 71, false});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds a literal of a line break and indentation only; it adds spacing in the rendered
        /// HTML and no visible content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control166() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1147 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1147 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 63195, 58, true});
#line default
#line hidden

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that closes the Employee caption cell and opens the next cell in the
        /// same row, so the next control renders beside the caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control167() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1148 "Training_TrainingReport.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                    "                <td>\r\n                                                        ");
            @__ctrl.TemplateControl = this;

            #line 1148 "Training_TrainingReport.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 63332, 175, true});
#line default
#line hidden

            return @__ctrl;
        }

        #pragma warning restore 1998
    }
}

#pragma warning restore 1591
