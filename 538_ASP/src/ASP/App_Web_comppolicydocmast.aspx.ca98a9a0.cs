/*
 * Builds part of the control tree for an ASP.NET page that holds a filter panel, a
 * document-details table and a rich-text editor. Each private builder creates one server control
 * or one fragment of literal HTML, stores it in the page field of the same name where there is
 * one, applies the page's stylesheet skin, sets its ID and display properties, and returns it.
 * Parent builders such as the filter panel builder and the UpdatePanel template method call their
 * child builders in a fixed sequence and append each result with AddParsedSubObject, so the call
 * order is the render order. The literal fragments open and close table rows and cells around the
 * server controls, so the markup is well formed only when every piece is appended in that
 * sequence. The UpdatePanel gets its content as a template delegate, so the editor, the note
 * labels and the template dropdown are built only when the panel instantiates its template.
 */
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class adm_comppolicydocmast_aspx : global::CompPolicyDocMast, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the filter panel and stores it in pnlFilters. It then appends 35 children in a
        /// fixed order: 18 literal markup fragments, seven labels, seven text boxes and three
        /// images. The seven label and text box pairs cover Grade, Branch, Department, Division,
        /// Unit, Category and Group. Each label comes before its text box, and the literal fragment
        /// placed between them supplies the cell boundaries. DebuggerNonUserCode, which marks this
        /// and every builder below, lets the debugger step over these methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlFilters() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // The field is assigned before any other setup, so page code that reads pnlFilters
            // always gets the same instance that is placed in the tree.
            this.pnlFilters = @__ctrl;
            // The skin is applied first, so any property set after this line, such as the ID,
            // takes precedence over a skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlFilters";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control75();
            // For a Panel, AddParsedSubObject adds the child to its Controls collection. Every
            // child of the panel goes through this one accessor, in the order of the calls below.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The first fragment goes in before any server control, so the label for the first
            // field lands inside the markup that this fragment opens.
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblGrade();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control76();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            // The Grade text box is built and appended straight after its label and the fragment
            // that separates them. Moving it would put the input in a different cell.
            __ctrl4 = this.__BuildControllGrade();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlImage __ctrl6;
            // An image follows the Grade text box. Only the Grade, Branch and Department fields
            // get an image. Division, Unit, Category and Group end with a literal fragment
            // instead.
            __ctrl6 = this.__BuildControlImg2();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control78();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblBranch();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control79();
            __parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControllBranch();
            __parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control80();
            __parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.HtmlControls.HtmlImage __ctrl12;
            // The Branch field uses Img1 and the Grade field uses Img2, so the image numbers do
            // not follow the order of the fields on screen.
            __ctrl12 = this.__BuildControlImg1();
            __parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control81();
            __parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControllblDepartment();
            __parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control82();
            __parser.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.WebControls.TextBox __ctrl16;
            __ctrl16 = this.__BuildControllDept();
            __parser.AddParsedSubObject(__ctrl16);
            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control83();
            __parser.AddParsedSubObject(__ctrl17);
            global::System.Web.UI.HtmlControls.HtmlImage __ctrl18;
            // Img3 follows the Department text box. It is the last image in the panel.
            __ctrl18 = this.__BuildControlImg3();
            __parser.AddParsedSubObject(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control84();
            __parser.AddParsedSubObject(__ctrl19);
            global::System.Web.UI.WebControls.Label __ctrl20;
            __ctrl20 = this.__BuildControllblDivision();
            __parser.AddParsedSubObject(__ctrl20);
            global::System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(__ctrl21);
            global::System.Web.UI.WebControls.TextBox __ctrl22;
            __ctrl22 = this.__BuildControllDivision();
            __parser.AddParsedSubObject(__ctrl22);
            global::System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control86();
            __parser.AddParsedSubObject(__ctrl23);
            global::System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControllblUnit();
            __parser.AddParsedSubObject(__ctrl24);
            global::System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control87();
            __parser.AddParsedSubObject(__ctrl25);
            global::System.Web.UI.WebControls.TextBox __ctrl26;
            __ctrl26 = this.__BuildControllUnit();
            __parser.AddParsedSubObject(__ctrl26);
            global::System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control88();
            __parser.AddParsedSubObject(__ctrl27);
            global::System.Web.UI.WebControls.Label __ctrl28;
            __ctrl28 = this.__BuildControllblCategory();
            __parser.AddParsedSubObject(__ctrl28);
            global::System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control89();
            __parser.AddParsedSubObject(__ctrl29);
            global::System.Web.UI.WebControls.TextBox __ctrl30;
            __ctrl30 = this.__BuildControllCategory();
            __parser.AddParsedSubObject(__ctrl30);
            global::System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control90();
            __parser.AddParsedSubObject(__ctrl31);
            global::System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControllblGroup();
            __parser.AddParsedSubObject(__ctrl32);
            global::System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control91();
            __parser.AddParsedSubObject(__ctrl33);
            global::System.Web.UI.WebControls.TextBox __ctrl34;
            __ctrl34 = this.__BuildControllGroup();
            __parser.AddParsedSubObject(__ctrl34);
            global::System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control92();
            // The final fragment closes the panel's markup, so no more children should be appended
            // after it.
            __parser.AddParsedSubObject(__ctrl35);
            #line default
            #line hidden
            // Passes the control and a fixed array to __PageInspector_SetTraceData before
            // returning. The last element is true in the literal builders and false in the others,
            // as in every builder of this file.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26086, 8957, false });
            // Returns the finished panel. The caller must attach it to its own parent, because
            // this method only builds the panel's contents.
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the cell and the row that hold the preceding content, and leaves the indentation
        /// for the next row's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control93() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35043, 152, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a single td cell with no ID and no page field, so code can reach it only through
        /// the row's Cells collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control95() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // ColSpan 2 makes this one cell span both columns that the label and value rows below
            // use, so the row works as a full-width spacer.
            __ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 20px");
            #line default
            #line hidden
            // The trailing false marks this as a non-literal control, like the row and label
            // builders.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35278, 42, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Receives the row's Cells collection rather than the row itself and adds the single
        /// spacer cell to it. It is called only from the trHeight builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control94(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control95();
            // Add puts the cell into the collection passed in by the row builder.
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the spacer row, stores it in trHeight and gives it an ID, so page code can reach
        /// it through the field or by ID. Its only content is the 20-pixel cell from the builders
        /// above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrHeight() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trHeight = @__ctrl;
            @__ctrl.ID = "trHeight";
            // The cells are filled through the row's Cells collection, unlike the panel, which
            // takes its children through IParserAccessor.
            this.__BuildControl__control94(@__ctrl.Cells);
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35195, 176, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a row whose single cell spans two columns and uses the DocHead CSS class. The
        /// heading label built next sits inside that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control96() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <tr>\r\n                                                <td colspan=\"2\" class=\"DocHead\">\r\n                                                    ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35371, 186, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the section heading label, stored in Label11, with fixed text. Its text is set
        /// after the skin, so the skin cannot replace it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Document Details :";
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35557, 77, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens the first two-column row. Both cells of this row get 10
        /// pixels of top padding, which separates it from the heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control97() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"padding-top: 10px\">\r\n                                                    ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35634, 290, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the Type row, stored in Label5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Type";
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35924, 62, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell with the same top padding, so the
        /// caption and the value line up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control98() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"padding-top: 10px\">\r\n                                                    ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35986, 189, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lType, the bold value label for the Type row. It starts with placeholder text and
        /// a fixed size of 165 by 20 pixels, and it shows that placeholder until page code assigns
        /// Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lType";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "####";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(165, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Bold is set through the Font sub-object after the skin is applied, so this value
            // overrides any skin setting for bold.
            @__ctrl.Font.Bold = true;
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36175, 106, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Type row and opens the Sub Type row with plain cells, without the extra
        /// padding of the row above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control99() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36281, 264, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Sub Type caption, stored in lSubTypeDisp. It has a height of 20 pixels and no
        /// width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllSubTypeDisp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lSubTypeDisp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lSubTypeDisp";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Sub Type";
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36545, 86, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control100() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Opens the value cell that will hold both the sub-type dropdown and the hidden
            // sub-type label.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36631, 163, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the sub-type dropdown, stored in dpSubType2. No items, no AutoPostBack and no
        /// handler are set here, so it renders empty until page code fills it, and a change of
        /// selection alone sends nothing to the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldpSubType2() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.dpSubType2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpSubType2";
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36794, 122, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Only whitespace, placed between the dropdown and the label that shares its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control101() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36916, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lSubType, a bold placeholder label that shares the cell with dpSubType2. It is
        /// 190 pixels wide, not the 165 of lType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllSubType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lSubType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lSubType";
            // Visible false means the label is not rendered at all, not just hidden with CSS. It
            // takes up no space in the cell until server code sets Visible to true.
            @__ctrl.Visible = false;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "####";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(190, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36970, 182, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Sub Type row and opens the Document Title row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control102() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37152, 264, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the title row, stored in Label1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Document Title";
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37416, 72, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control103() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37488, 163, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the single-line title input, stored in txtDocTitle. It is 300 pixels wide and
        /// uses the input1 CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtDocTitle() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDocTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtDocTitle";
            // MaxLength 255 renders as the input's maxlength attribute, which limits typing in the
            // browser. This property does not check the value that is posted back.
            @__ctrl.MaxLength = 255;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37651, 107, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the description row. Its caption cell is aligned to the top, so the caption stays
        /// level with the top edge of the taller content in the next cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control104() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"vertical-align: top\">\r\n                                                    ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37758, 292, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the description caption, stored in Label2. Its text carries an asterisk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Document Desc *";
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 38050, 73, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control105() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Opens the description value cell. It holds the hidden text area first and then the
            // UpdatePanel with the editor.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38123, 163, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtDocDesc as a multi-line text area of 300 by 60 pixels with a 1-pixel border.
        /// Because Visible is false, it is left out of the rendered HTML and posts no value until
        /// server code makes it visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtDocDesc() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDocDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtDocDesc";
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 255;
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Visible is set last, after the size and mode. The other settings are kept and take
            // effect as soon as the control is made visible.
            @__ctrl.Visible = false;
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 38286, 232, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control106() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Only whitespace, between the hidden text area and the UpdatePanel that follows in
            // the same cell.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38518, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a 600-pixel table inside the UpdatePanel template. Its first row has one
        /// left-aligned cell spanning two columns, which holds the editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control108() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"600px\">\r\n                                                                <tr>\r\n                                                                    <td align=\"left\" style=\"padding-left: 0px;\" colspan=\"2\">\r\n                                                                        ");
            // TemplateControl is set to the page for every control created inside the template, so
            // these controls resolve event handlers and relative paths against this page.
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38697, 396, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the HTML editor from AjaxControlToolkit and stores it in Editor1. Its width of
        /// 600 pixels matches the width of the table that encloses it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.HTMLEditor.Editor __BuildControlEditor1() {
            global::AjaxControlToolkit.HTMLEditor.Editor @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.HTMLEditor.Editor();
            this.Editor1 = @__ctrl;
            // TemplateControl is set before the skin and the ID, as in the other template
            // children.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Editor1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(600, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39093, 71, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control109() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the editor row and opens a second row. Its left cell, with 4 pixels of top
            // padding, holds the three note labels.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td align=\"left\" style=\"padding-top: 4px\">\r\n                                                                        ");
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 39164, 402, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblTempleteNote with empty text, so it renders no text until page code sets some.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTempleteNote() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTempleteNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTempleteNote";
            @__ctrl.Text = "";
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39566, 67, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control110() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Inserts a line break, so each note label starts on its own line.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        <br />\r\n                                                                        ");
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 39633, 154, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblCorGuideNote. Its initial text stays visible to users unless page code
        /// replaces it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCorGuideNote() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCorGuideNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCorGuideNote";
            @__ctrl.Text = "Test";
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39787, 71, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control111() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        <br />\r\n                                                                        ");
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 39858, 154, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblAddEmpCodeNote. It has the same placeholder text as the label above, but it
        /// starts hidden, so it renders nothing until server code sets Visible to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAddEmpCodeNote() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAddEmpCodeNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAddEmpCodeNote";
            @__ctrl.Text = "Test";
            @__ctrl.Visible = false;
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40012, 89, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control112() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the notes cell and opens a right-aligned cell in the same row for the
            // template caption and its dropdown.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td align=\"right\" style=\"padding-top: 4px\">\r\n                                                                        ");
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40101, 262, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the caption shown next to the template dropdown, stored in lblTemplateDisp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTemplateDisp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTemplateDisp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTemplateDisp";
            @__ctrl.Text = "Use Template";
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40363, 79, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control113() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Only whitespace, between the caption and the dropdown.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40442, 74, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the template dropdown, stored in dpTemplet. It is the only control here that has
        /// an event handler or AutoPostBack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldpTemplet() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.dpTemplet = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpTemplet";
            // AutoPostBack makes the browser post back as soon as the selection changes. Because
            // the dropdown sits inside the UpdatePanel, with the panel's default settings that
            // postback updates the panel's contents only.
            @__ctrl.AutoPostBack = true;
            // The handler is attached while the control is built, so it is in place before
            // postback events are raised. It runs after the posted selection has been loaded.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dpTemplet_SelectedIndexChanged);
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40516, 217, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control114() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the notes row and the 600-pixel table. It is the last piece of the template's
            // markup.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        ");
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40733, 274, true });
            return __ctrl;
        }
        
        /// <summary>
        /// This is the template method. Each time the UpdatePanel instantiates its content
        /// template, it passes in a container control, and this method appends 13 children to it in
        /// order: seven literal fragments, the editor, four labels and the template dropdown. The
        /// fragments open the table at the start and close it at the end.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control107(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control108();
            // The container is reached through IParserAccessor, as the panel is, so each child
            // lands in the container's Controls collection in the order of the calls.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            AjaxControlToolkit.HTMLEditor.Editor __ctrl2;
            __ctrl2 = this.__BuildControlEditor1();
            // The editor is the first server control in the template, so it renders in the first
            // row of the inner table.
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control109();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblTempleteNote();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control110();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblCorGuideNote();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control111();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblAddEmpCodeNote();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblTemplateDisp();
            __parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control113();
            __parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.DropDownList __ctrl12;
            __ctrl12 = this.__BuildControldpTemplet();
            // The dropdown is appended after its caption and before the closing fragment. That
            // keeps it inside the right-aligned cell.
            __parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control114();
            __parser.AddParsedSubObject(__ctrl13);
        }
        
        /// <summary>
        /// Builds UpdatePanel1. It does not build the panel's children itself; it hands the panel a
        /// template that builds them on demand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // CompiledTemplateBuilder wraps the template method as a delegate, so the editor, the
            // labels and dpTemplet exist only after the panel instantiates its template. Code that
            // runs before that point finds those fields unset.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control107));
            // The ID gives the panel a stable name, which partial-page updates use to match the
            // server response to this panel in the browser.
            @__ctrl.ID = "UpdatePanel1";
            #line default
            #line hidden
            // The trailing false marks the panel as a non-literal control.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 38572, 2525, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control115() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Only whitespace, placed after the UpdatePanel inside the same cell.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 41097, 54, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control116() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the description row and opens the next row with plain cells.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 41540, 264, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the upload row, stored in Label12. Its text is fixed and set
        /// after the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = "Upload Doc";
            #line default
            #line hidden
            // The trailing false marks this label as a non-literal control, as with the other
            // labels.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41804, 69, false });
            // Returns the caption. As with every builder here, the caller appends it to its parent
            // in order.
            return __ctrl;
        }
    }
}
#pragma warning restore 1591
