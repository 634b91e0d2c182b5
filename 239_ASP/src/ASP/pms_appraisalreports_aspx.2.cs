#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///pms_appraisalreports_aspx 的类
    ///</summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class pms_appraisalreports_aspx : global::AppraisalReports, System.Web.IHttpHandler {
        
        /// <summary>
        /// BuildControl__control99 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control99() {
            // Builds a td cell holding, in order, the literal from __BuildControl__control100, the
            // Label from __BuildControlLabel4 and the literal from __BuildControl__control101.
            // Children render in the order they are appended, so the label lands between the two
            // fragments, and reordering these calls reorders the HTML. The "td" passed to the
            // constructor is the tag name the cell renders. __BuildControl__control98 adds this
            // cell as the first cell of the goal-category row.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
        #line 165 "..\..\PMS\AppraisalReports.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control100();
            // IParserAccessor is the interface the page parser uses to attach parsed children to a
            // control; AddParsedSubObject appends each child to the cell's Controls. One accessor
            // is cast once and reused for all three children.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
        #line default
        #line hidden
            
        #line 175 "..\..\PMS\AppraisalReports.aspx"
            
            // Building the label inside the cell builder means Label4 is created only when this
            // cell is built, together with the two fragments around it.
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl2);
            
        #line default
        #line hidden
            
        #line 183 "..\..\PMS\AppraisalReports.aspx"
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control101();
            __parser.AddParsedSubObject(__ctrl3);
            
        #line default
        #line hidden
            
        #line 168 "..\..\PMS\AppraisalReports.aspx"
            
            // Slot 0 holds the control and slot 1 is left null; the values in slots 2, 3 and 4 are
            // handed unchanged to __PageInspector_SetTraceData. In this file slot 4 is true for
            // every LiteralControl and false for every other control, and a new builder should
            // keep the same pattern.
            object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 24770;
            __ctrlContents[3] = 168;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            // The cell is returned unattached; __BuildControl__control98 is the one that adds it
            // to the row.
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control103 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            // Opens a borderless table with zero padding and spacing, its first row and its first
            // cell, and leaves all three tags unclosed. __BuildControl__control104 and
            // __BuildControl__control105 close them, so this fragment must stay paired with those
            // two inside __BuildControl__control102 or the emitted HTML becomes unbalanced.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            
        #line 275 "..\..\PMS\AppraisalReports.aspx"
             // Same trace pattern as the other builders; slot 4 is true because this control is a
             // literal.
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 25001;
            __ctrlContents[3] = 266;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control104 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            // Closes the inner cell that holds the goal-category textbox and opens a second inner
            // cell with class tdNoLeft, into which __BuildControl__control102 places ImageButton2.
            // The CRLF pairs and leading spaces are kept verbatim, so the rendered page source
            // keeps the same indentation as the markup.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td class=\"tdNoLeft\">\r\n                                                        ");
            
        #line 285 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 25439;
            __ctrlContents[3] = 192;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltxtGoalCategory 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtGoalCategory() {
            // Creates the read-only goal-category textbox that __BuildControl__control102 places
            // in the first inner cell of the nested table.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
        #line default
        #line hidden
            
        #line 281 "..\..\PMS\AppraisalReports.aspx"
            // Storing the instance in the txtGoalCategory field before any property is set gives
            // the page's own code a typed reference to the very object that is added to the tree.
            this.txtGoalCategory = @__ctrl;
            
        #line default
        #line hidden
            
        #line 281 "..\..\PMS\AppraisalReports.aspx"
            // The page's stylesheet theme skin is applied first, so CssClass, ReadOnly and Width
            // set below override whatever the skin supplies; moving this call after those
            // assignments would let the skin values win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 281 "..\..\PMS\AppraisalReports.aspx"
            // Rendered as the class attribute of the input element.
            @__ctrl.CssClass = "input1";
            
        #line default
        #line hidden
            
        #line 281 "..\..\PMS\AppraisalReports.aspx"
            // The ID must be unique among the controls of its naming container; a duplicate ID
            // there makes ASP.NET throw while the tree is processed.
            @__ctrl.ID = "txtGoalCategory";
            
        #line default
        #line hidden
            
        #line 281 "..\..\PMS\AppraisalReports.aspx"
            // A read-only TextBox renders the readonly attribute, and on postback ASP.NET does not
            // copy the posted value into Text for it, so text written into the box by client
            // script is not read back through Text.
            @__ctrl.ReadOnly = true;
            
        #line default
        #line hidden
            
        #line 281 "..\..\PMS\AppraisalReports.aspx"
            // Unit(300, Pixel) renders as a 300px width, the same width every textbox in this file
            // uses.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 277 "..\..\PMS\AppraisalReports.aspx"
                                                   // The control goes into slot 0; slot 4 is false
                                                   // because a TextBox is not a literal.
                                                   object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 25267;
            __ctrlContents[3] = 172;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlImageButton2 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            // Creates the image button beside the goal-category textbox and stores it in
            // ImageButton2. The other filter rows use plain HTML anchors inside literal fragments
            // as their search triggers; this one is a server control, so clicking it can submit
            // the form.
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            // Skin first, then ID, ImageUrl and OnClientClick, so the explicit values override any
            // skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton2";
            // The ~ prefix is resolved against the application root when the button renders, while
            // the search links in the literal fragments use ../Images/emp1.gif, a path relative to
            // the page's folder; the two point to the same file only while the page sits one
            // folder below the root.
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            // OnClientClick is written into the button's onclick attribute; because the script is
            // a return expression, a false result from openGoalCategorySearch stops the form
            // submission and any other result lets the click submit. The three string arguments
            // are 'HdnGoalCategory', 'txtHFld' and 'GoalCategory', in the same pattern as the
            // filter links further down.
            @__ctrl.OnClientClick = "return openGoalCategorySearch(\'HdnGoalCategory\',\'txtHFld\',\'GoalCategory\');";
            object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 25631;
            __ctrlContents[3] = 172;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control105 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            // Closes the second inner cell, the row and the table that __BuildControl__control103
            // and __BuildControl__control104 opened, bringing the markup back to the nesting level
            // of the enclosing tdNoLeft cell.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
            
        #line 295 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 25803;
            __ctrlContents[3] = 210;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control102 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control102() {
            // Builds the second cell of the goal-category row, which holds a nested one-row table:
            // the goal-category textbox sits in its first inner cell and ImageButton2 in its
            // second.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
        #line 267 "..\..\PMS\AppraisalReports.aspx"
                        // HtmlTableCell writes the entries of its Attributes collection onto the
                        // td tag, so this renders class="tdNoLeft"; the second inner cell gets the
                        // same class through literal text instead.
                        @__ctrl.Attributes["class"] = "tdNoLeft";
            
        #line 274 "..\..\PMS\AppraisalReports.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control103();
            // Children alternate literal, control, literal, control, literal. The literals carry
            // the open and close tags around each server control, so the five appends below must
            // keep exactly this order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
        #line 278 "..\..\PMS\AppraisalReports.aspx"
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            // Building the textbox here also fills the txtGoalCategory field, so that field is set
            // only once this cell has been built.
            __ctrl2 = this.__BuildControltxtGoalCategory();
            __parser.AddParsedSubObject(__ctrl2);
            
        #line 286 "..\..\PMS\AppraisalReports.aspx"
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(__ctrl3);
            
        #line 288 "..\..\PMS\AppraisalReports.aspx"
            
            System.Web.UI.WebControls.ImageButton __ctrl4;
            // Likewise fills the ImageButton2 field as a side effect of building the cell.
            __ctrl4 = this.__BuildControlImageButton2();
            __parser.AddParsedSubObject(__ctrl4);
            
        #line 290 "..\..\PMS\AppraisalReports.aspx"
            
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control105();
            __parser.AddParsedSubObject(__ctrl5);
            
        #line 268 "..\..\PMS\AppraisalReports.aspx"
            
            // Slot 4 is false because the cell itself is not a literal, even though most of its
            // children are.
            object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 24980;
            __ctrlContents[3] = 1038;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control98 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control98(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
        #line 164 "..\..\PMS\AppraisalReports.aspx"
              // Fills the cell collection handed in by __BuildControltrGoalCat rather than
              // returning a control. Cells are added in order, so the label cell from
              // __BuildControl__control99 renders first and the tdNoLeft cell from
              // __BuildControl__control102 second; swapping the two Add calls swaps the columns.
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control99();
            __ctrl.Add(__ctrl1);
            
        #line 266 "..\..\PMS\AppraisalReports.aspx"
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control102();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// BuildControltrGoalCat 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrGoalCat() {
            // Builds the goal-category table row with ID trGoalCat and stores it in the page field
            // of the same name. Its two cells come from __BuildControl__control98, which receives
            // the row's Cells collection instead of the row itself.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
        #line default
        #line hidden
            
        #line 161 "..\..\PMS\AppraisalReports.aspx"
            // The row has both an ID and a field, so page code can reach it directly; the two
            // cells inside have neither, so they can be reached only through the row's Cells
            // collection.
            this.trGoalCat = @__ctrl;
            
        #line default
        #line hidden
            
        #line 161 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "trGoalCat";
            
        #line default
        #line hidden
            
        #line 518 "..\..\PMS\AppraisalReports.aspx"
              // The row's cells go through its Cells collection, which is typed to HtmlTableCell,
              // rather than through AddParsedSubObject as the cells' own children do.
              this.__BuildControl__control98(@__ctrl.Cells);

            // Same trace pattern; slot 4 is false for the row.
            object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 24694;
            __ctrlContents[3] = 1367;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control106 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a new row and a cell that spans two columns with zero left padding, and leaves
            // both tags open, so a later fragment appended by the caller has to close them.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                        <td style=\"padding-left: 0px\" colspan=\"2\">\r\n                                            ");
            
        #line 301 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 26061;
            __ctrlContents[3] = 172;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control107 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens an inner table, its first row and a 134-pixel-wide first cell, the caption
            // column of the filter rows; the caption Label from __BuildControllblCompany is the
            // natural next child inside that cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td style=\"width: 134px\">\r\n                                                            ");
            
        #line 327 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 26277;
            __ctrlContents[3] = 260;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblCompany 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCompany() {
            // Creates the caption for the company filter row and stores it in lblCompany. A Label
            // with no associated control renders as a span around its Text.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line default
        #line hidden
            
        #line 323 "..\..\PMS\AppraisalReports.aspx"
            this.lblCompany = @__ctrl;
            
        #line default
        #line hidden
            
        #line 323 "..\..\PMS\AppraisalReports.aspx"
            // Skin first, then the explicit Text and ToolTip, so the values given here override
            // any skin values for those properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 323 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lblCompany";
            
        #line default
        #line hidden
            
        #line 323 "..\..\PMS\AppraisalReports.aspx"
            // Text is what the page shows; ToolTip, set separately below, is rendered as the title
            // attribute shown on hover, and the two strings are not linked.
            @__ctrl.Text = "Company Name";
            
        #line default
        #line hidden
            
        #line 323 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ToolTip = "Compnay Name";
            
        #line default
        #line hidden
            
        #line 321 "..\..\PMS\AppraisalReports.aspx"
                                             
            // Same trace pattern; slot 4 is false for the label.
            object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 26537;
            __ctrlContents[3] = 97;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control108 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell of the company row and opens its input cell, ready for the
            // textbox from __BuildControltxtCompanyName.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            
        #line 343 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 26634;
            __ctrlContents[3] = 187;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltxtCompanyName 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCompanyName() {
            // Creates the read-only company-name box and stores it in txtCompanyName. Width is
            // assigned before ReadOnly here while the goal-category box does the reverse; the
            // order of plain property assignments after the skin call does not change the result.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
        #line default
        #line hidden
            
        #line 339 "..\..\PMS\AppraisalReports.aspx"
            this.txtCompanyName = @__ctrl;
            
        #line default
        #line hidden
            
        #line 339 "..\..\PMS\AppraisalReports.aspx"
            // Applied before the explicit values below, as in every builder here, so markup values
            // win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 339 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.CssClass = "input1";
            
        #line default
        #line hidden
            
        #line 339 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "txtCompanyName";
            
        #line default
        #line hidden
            
        #line 339 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 339 "..\..\PMS\AppraisalReports.aspx"
            // As with txtGoalCategory, a read-only TextBox does not take posted values into Text,
            // so a value filled in on the client is not read back through this property.
            @__ctrl.ReadOnly = true;
            
        #line default
        #line hidden
            
        #line 335 "..\..\PMS\AppraisalReports.aspx"
                                                      // Same trace pattern; slot 4 is false for a TextBox.
                                                      object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 26821;
            __ctrlContents[3] = 110;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control109 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the company input cell and adds a third cell with an anchor whose href calls
            // openSearchSingle('HdnCompany', 'txtHFld', 'Company'); the image inside also carries
            // its own onclick that returns IMG1_onclick(). The company row is the only one using
            // openSearchSingle and the only one whose image sets width and height. The fragment
            // then closes the row and opens the next, leaving the caption cell to
            // __BuildControl__control110.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearchSingle(\'HdnCompany\',\'txtHFld\',\'Company\')\">\r\n                                                                <img id=\"imgCmp\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" />\r\n                                                            </a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        ");
            
        #line 356 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 26931;
            __ctrlContents[3] = 823;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control110 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the caption cell of the grade row. This is needed because
            // __BuildControl__control109 ends right after the opening tr, while the later link
            // fragments also open the caption td themselves.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <td>\r\n                                                            ");
            
        #line 370 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 27787;
            __ctrlContents[3] = 124;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblGrade 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            // Caption Label for the grade row, stored in lblGrade and rendered as a span; unlike
            // lblCompany it sets no ToolTip.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line default
        #line hidden
            
        #line 366 "..\..\PMS\AppraisalReports.aspx"
            this.lblGrade = @__ctrl;
            
        #line default
        #line hidden
            
        #line 366 "..\..\PMS\AppraisalReports.aspx"
            // Skin before Text, so the Text below is not overwritten by a skin value.
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 366 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lblGrade";
            
        #line default
        #line hidden
            
        #line 366 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Text = "Grade";
            
        #line default
        #line hidden
            
        #line 364 "..\..\PMS\AppraisalReports.aspx"
                               
            // Same trace pattern for the label.
            object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 27911;
            __ctrlContents[3] = 65;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control111 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            System.Web.UI.LiteralControl @__ctrl;
            // Identical text to __BuildControl__control108: closes the caption cell and opens the
            // input cell. Each row still needs its own LiteralControl instance, because a control
            // can have only one parent and adding it to a second parent removes it from the first.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            
        #line 386 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 27976;
            __ctrlContents[3] = 187;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllGrade 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            // Read-only grade box stored in lGrade. Its ID is lGrade, not a txt-prefixed name, so
            // lookups by ID have to use that exact string.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
        #line default
        #line hidden
            
        #line 382 "..\..\PMS\AppraisalReports.aspx"
            this.lGrade = @__ctrl;
            
        #line default
        #line hidden
            
        #line 382 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 382 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.CssClass = "input1";
            
        #line default
        #line hidden
            
        #line 382 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lGrade";
            
        #line default
        #line hidden
            
        #line 382 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 382 "..\..\PMS\AppraisalReports.aspx"
            // ReadOnly again means posted values are not copied into Text.
            @__ctrl.ReadOnly = true;
            
        #line default
        #line hidden
            
        #line 378 "..\..\PMS\AppraisalReports.aspx"
                                               // Same trace pattern for the textbox.
                                               object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 28163;
            __ctrlContents[3] = 102;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control112 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the grade row with a search link calling openSearch1('HdnGrade', 'txtHFld',
            // 'Grade'), then opens the branch row and its caption cell. Every search call in this
            // file passes an Hdn-prefixed name followed by 'txtHFld' and a caption word; keep that
            // pattern when adding a row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch1(\'HdnGrade\',\'txtHFld\',\'Grade\')\">\r\n                                                                <img id=\"Img2\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                                            </a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            
        #line 399 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 28265;
            __ctrlContents[3] = 793;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblBranch 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            // Caption Label for the branch row, stored in lblBranch; the next literal closes its
            // cell and opens the input cell.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line default
        #line hidden
            
        #line 409 "..\..\PMS\AppraisalReports.aspx"
            this.lblBranch = @__ctrl;
            
        #line default
        #line hidden
            
        #line 409 "..\..\PMS\AppraisalReports.aspx"
            // Skin first so that the Branch text below stays as given.
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 409 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lblBranch";
            
        #line default
        #line hidden
            
        #line 409 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Text = "Branch";
            
        #line default
        #line hidden
            
        #line 407 "..\..\PMS\AppraisalReports.aspx"
                                
            object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 29058;
            __ctrlContents[3] = 67;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control113 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the branch caption cell and opens its input cell; a separate instance of the
            // same text used in the earlier rows.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            
        #line 429 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 29125;
            __ctrlContents[3] = 187;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllBranch 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            // Read-only branch box stored in lBranch with ID lBranch, 300 pixels wide like the
            // others.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
        #line default
        #line hidden
            
        #line 425 "..\..\PMS\AppraisalReports.aspx"
            this.lBranch = @__ctrl;
            
        #line default
        #line hidden
            
        #line 425 "..\..\PMS\AppraisalReports.aspx"
            // Applies the skin before the explicit CssClass, Width and ReadOnly so those values
            // take effect.
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 425 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.CssClass = "input1";
            
        #line default
        #line hidden
            
        #line 425 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lBranch";
            
        #line default
        #line hidden
            
        #line 425 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 425 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ReadOnly = true;
            
        #line default
        #line hidden
            
        #line 421 "..\..\PMS\AppraisalReports.aspx"
                                                // Same trace pattern; slot 4 false for a TextBox.
                                                object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 29312;
            __ctrlContents[3] = 103;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control114 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the branch row with a link calling openSearch1('HdnBranch', 'txtHFld',
            // 'Branch') around an image with id Img11, then opens the department row and its
            // caption cell. The img ids in these fragments differ from row to row, so each appears
            // once in the page.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch1(\'HdnBranch\',\'txtHFld\',\'Branch\')\">\r\n                                                                <img id=\"Img11\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\"\r\n                                                                    src=\"../Images/emp1.gif\" />\r\n                                                            </a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            
        #line 448 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 29415;
            __ctrlContents[3] = 865;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblDepartment 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Caption Label for the department row, stored in lblDepartment. The matching textbox
            // uses the shorter ID lDept, so the caption and input names do not share a stem.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line default
        #line hidden
            
        #line 461 "..\..\PMS\AppraisalReports.aspx"
            this.lblDepartment = @__ctrl;
            
        #line default
        #line hidden
            
        #line 461 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 461 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lblDepartment";
            
        #line default
        #line hidden
            
        #line 461 "..\..\PMS\AppraisalReports.aspx"
            // Text shown in the span that the Label renders.
            @__ctrl.Text = "Department";
            
        #line default
        #line hidden
            
        #line 459 "..\..\PMS\AppraisalReports.aspx"
                                   
            object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 30280;
            __ctrlContents[3] = 75;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control115 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the department caption cell and opens its input cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            
        #line 481 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 30355;
            __ctrlContents[3] = 187;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllDept 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // Read-only department box stored in lDept, the field and ID page code has to use for
            // this row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
        #line default
        #line hidden
            
        #line 477 "..\..\PMS\AppraisalReports.aspx"
            this.lDept = @__ctrl;
            
        #line default
        #line hidden
            
        #line 477 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 477 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.CssClass = "input1";
            
        #line default
        #line hidden
            
        #line 477 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lDept";
            
        #line default
        #line hidden
            
        #line 477 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 477 "..\..\PMS\AppraisalReports.aspx"
            // Read-only, so client-side changes are not taken into Text on postback.
            @__ctrl.ReadOnly = true;
            
        #line default
        #line hidden
            
        #line 473 "..\..\PMS\AppraisalReports.aspx"
                                                object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 30542;
            __ctrlContents[3] = 101;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control116 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the department row with a link calling openSearch1('HdnDept', 'txtHFld',
            // 'Department'); the hidden-field name is abbreviated while the third argument is the
            // full word. It then opens the division row and its caption cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch1(\'HdnDept\',\'txtHFld\',\'Department\')\">\r\n                                                                <img id=\"Img12\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\"\r\n                                                                    src=\"../Images/emp1.gif\" />\r\n                                                            </a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            
        #line 500 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 30643;
            __ctrlContents[3] = 867;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblDivision 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Caption Label for the division row, stored in lblDivision.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line default
        #line hidden
            
        #line 512 "..\..\PMS\AppraisalReports.aspx"
            this.lblDivision = @__ctrl;
            
        #line default
        #line hidden
            
        #line 512 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 512 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lblDivision";
            
        #line default
        #line hidden
            
        #line 512 "..\..\PMS\AppraisalReports.aspx"
            // Text set after the skin so it is not replaced by a skin value.
            @__ctrl.Text = "Division";
            
        #line default
        #line hidden
            
        #line 510 "..\..\PMS\AppraisalReports.aspx"
                                   
            object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 31510;
            __ctrlContents[3] = 71;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control117 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the division caption cell and opens its input cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            
        #line 532 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 31581;
            __ctrlContents[3] = 187;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllDivision 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // Read-only division box stored in lDivision, with the same class, width and read-only
            // setting as every other filter textbox.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
        #line default
        #line hidden
            
        #line 528 "..\..\PMS\AppraisalReports.aspx"
            this.lDivision = @__ctrl;
            
        #line default
        #line hidden
            
        #line 528 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 528 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.CssClass = "input1";
            
        #line default
        #line hidden
            
        #line 528 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lDivision";
            
        #line default
        #line hidden
            
        #line 528 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 528 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ReadOnly = true;
            
        #line default
        #line hidden
            
        #line 524 "..\..\PMS\AppraisalReports.aspx"
                                                  // Same trace pattern for the textbox.
                                                  object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 31768;
            __ctrlContents[3] = 105;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control118 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the division row with a link calling openSearch1('HdnDivision', 'txtHFld',
            // 'Division'), then opens the unit row and its caption cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch1(\'HdnDivision\',\'txtHFld\',\'Division\')\">\r\n                                                                <img id=\"Img4\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                                            </a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            
        #line 551 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 31873;
            __ctrlContents[3] = 799;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblUnit 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Caption Label for the unit row, stored in lblUnit.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line default
        #line hidden
            
        #line 562 "..\..\PMS\AppraisalReports.aspx"
            this.lblUnit = @__ctrl;
            
        #line default
        #line hidden
            
        #line 562 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 562 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lblUnit";
            
        #line default
        #line hidden
            
        #line 562 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Text = "Unit";
            
        #line default
        #line hidden
            
        #line 560 "..\..\PMS\AppraisalReports.aspx"
                            
            // Same trace pattern for the label.
            object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 32672;
            __ctrlContents[3] = 63;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control119 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the unit caption cell and opens its input cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            
        #line 580 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 32735;
            __ctrlContents[3] = 187;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllUnit 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // Read-only unit box stored in lUnit with ID lUnit.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
        #line default
        #line hidden
            
        #line 576 "..\..\PMS\AppraisalReports.aspx"
            this.lUnit = @__ctrl;
            
        #line default
        #line hidden
            
        #line 576 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 576 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.CssClass = "input1";
            
        #line default
        #line hidden
            
        #line 576 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lUnit";
            
        #line default
        #line hidden
            
        #line 576 "..\..\PMS\AppraisalReports.aspx"
            // The same 300-pixel width as the other boxes, so the input column stays even.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 576 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ReadOnly = true;
            
        #line default
        #line hidden
            
        #line 572 "..\..\PMS\AppraisalReports.aspx"
                                         object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 32922;
            __ctrlContents[3] = 101;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control120 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the unit row with a link calling openSearch1('HdnUnit', 'txtHFld', 'Unit'),
            // then opens the category row and its caption cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch1(\'HdnUnit\',\'txtHFld\',\'Unit\')\">\r\n                                                                <img id=\"Img5\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                                            </a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            
        #line 599 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 33023;
            __ctrlContents[3] = 791;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblCategory 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Caption Label for the category row, stored in lblCategory.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line default
        #line hidden
            
        #line 610 "..\..\PMS\AppraisalReports.aspx"
            this.lblCategory = @__ctrl;
            
        #line default
        #line hidden
            
        #line 610 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 610 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lblCategory";
            
        #line default
        #line hidden
            
        #line 610 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Text = "Category";
            
        #line default
        #line hidden
            
        #line 608 "..\..\PMS\AppraisalReports.aspx"
                                    
            object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 33814;
            __ctrlContents[3] = 71;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control121 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the category caption cell and opens its input cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            
        #line 628 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 33885;
            __ctrlContents[3] = 187;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllCategory 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // Read-only category box stored in lCategory; this is separate from txtGoalCategory in
            // the goal-category row, with its own field, ID and search link.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
        #line default
        #line hidden
            
        #line 624 "..\..\PMS\AppraisalReports.aspx"
            this.lCategory = @__ctrl;
            
        #line default
        #line hidden
            
        #line 624 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 624 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.CssClass = "input1";
            
        #line default
        #line hidden
            
        #line 624 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lCategory";
            
        #line default
        #line hidden
            
        #line 624 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 624 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ReadOnly = true;
            
        #line default
        #line hidden
            
        #line 620 "..\..\PMS\AppraisalReports.aspx"
                                                 object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 34072;
            __ctrlContents[3] = 105;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control122 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the category row with a link calling openSearch1('HdnCategory', 'txtHFld',
            // 'Category'), then opens the group row and its caption cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch1(\'HdnCategory\',\'txtHFld\',\'Category\')\">\r\n                                                                <img id=\"Img6\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                                            </a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            
        #line 647 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 34177;
            __ctrlContents[3] = 799;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblGroup 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Caption Label for the group row, stored in lblGroup.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line default
        #line hidden
            
        #line 658 "..\..\PMS\AppraisalReports.aspx"
            this.lblGroup = @__ctrl;
            
        #line default
        #line hidden
            
        #line 658 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 658 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lblGroup";
            
        #line default
        #line hidden
            
        #line 658 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Text = "Group";
            
        #line default
        #line hidden
            
        #line 656 "..\..\PMS\AppraisalReports.aspx"
                              
            object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 34976;
            __ctrlContents[3] = 65;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control123 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the group caption cell and opens its input cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            
        #line 676 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 35041;
            __ctrlContents[3] = 187;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllGroup 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // Read-only group box stored in lGroup with ID lGroup.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
        #line default
        #line hidden
            
        #line 672 "..\..\PMS\AppraisalReports.aspx"
            this.lGroup = @__ctrl;
            
        #line default
        #line hidden
            
        #line 672 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 672 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.CssClass = "input1";
            
        #line default
        #line hidden
            
        #line 672 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lGroup";
            
        #line default
        #line hidden
            
        #line 672 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 672 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ReadOnly = true;
            
        #line default
        #line hidden
            
        #line 668 "..\..\PMS\AppraisalReports.aspx"
                                               object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 35228;
            __ctrlContents[3] = 102;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control124 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the group row with a link calling openSearch1('HdnGroup', 'txtHFld', 'Group'),
            // then opens the status row with an inline height of 28px and its caption cell. The
            // status row is the only filter row here given a fixed height.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch1(\'HdnGroup\',\'txtHFld\',\'Group\')\">\r\n                                                                <img id=\"Img7\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                                            </a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr style=\"height: 28px;\">\r\n                                                        <td>\r\n                                                            ");
            
        #line 695 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 35330;
            __ctrlContents[3] = 815;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblEmployeeStatus 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployeeStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Caption Label for the status row, stored in lblEmployeeStatus; the ID names employee
            // status while the visible Text is just Status.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line default
        #line hidden
            
        #line 706 "..\..\PMS\AppraisalReports.aspx"
            this.lblEmployeeStatus = @__ctrl;
            
        #line default
        #line hidden
            
        #line 706 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 706 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.ID = "lblEmployeeStatus";
            
        #line default
        #line hidden
            
        #line 706 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Text = "Status";
            
        #line default
        #line hidden
            
        #line 704 "..\..\PMS\AppraisalReports.aspx"
                                       
            object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 36145;
            __ctrlContents[3] = 75;
            __ctrlContents[4] = false;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control125 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the status caption cell and opens one cell that spans two columns with class
            // p-t-xs. The status row has no search link, so this single cell covers both the input
            // column and the link column used by the rows above.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td colspan=\"2\" class=\"p-t-xs\">\r\n                                                            ");
            
        #line 722 "..\..\PMS\AppraisalReports.aspx"
             object[] __ctrlContents = new object[5];
            __ctrlContents[0] = @__ctrl;
            __ctrlContents[2] = 36220;
            __ctrlContents[3] = 214;
            __ctrlContents[4] = true;
            __PageInspector_SetTraceData(__ctrlContents);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control127 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control127() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            // ListItem is not a Control, so unlike the other builders nothing is sent to
            // __PageInspector_SetTraceData; the item is only returned for the caller to add to a
            // list control's Items. This is the first of four status options, built in the order
            // All, Current, Left, Web Active.
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
        #line 723 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Text = "All";
            
        #line default
        #line hidden
            
        #line 723 "..\..\PMS\AppraisalReports.aspx"
            // Value is assigned explicitly; when a ListItem's Value is never set it falls back to
            // Text, so without this line choosing All would post the word All instead of this
            // value.
            @__ctrl.Value = "";
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control128 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control128() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
        #line 724 "..\..\PMS\AppraisalReports.aspx"
            // Second status option; its list position follows from the order in which the caller
            // adds the items.
            @__ctrl.Text = "Current";
            
        #line default
        #line hidden
            
        #line 724 "..\..\PMS\AppraisalReports.aspx"
            // Values are strings, so code reading the selected value gets "1", "2" or "3" as text
            // and must parse them for any numeric use.
            @__ctrl.Value = "1";
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control129 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control129() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
        #line 725 "..\..\PMS\AppraisalReports.aspx"
            // Third status option, with Text Left and Value "2".
            @__ctrl.Text = "Left";
            
        #line default
        #line hidden
            
        #line 725 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Value = "2";
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control130 构建控件。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control130() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
        #line 726 "..\..\PMS\AppraisalReports.aspx"
            // Fourth status option; its Text contains a space while its Value is the single digit
            // "3", so code should compare on Value rather than on Text.
            @__ctrl.Text = "Web Active";
            
        #line default
        #line hidden
            
        #line 726 "..\..\PMS\AppraisalReports.aspx"
            @__ctrl.Value = "3";
            
        #line default
        #line hidden
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
