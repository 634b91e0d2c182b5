/*
 * Builds the status strip of the overtime entry page, one control at a time: a table with a single
 * row whose cells show In Process, Approved, Rejected, Lapsed and All counts, each with an icon
 * and a caption link button, separated by filler cells. Leaf builders create one LiteralControl,
 * span, LinkButton or Label, set its markup text, ID, style and click wiring, and return it.
 * Container builders call the leaf builders in a fixed order and append each result with
 * IParserAccessor.AddParsedSubObject or a collection Add, so call order is render order. Named
 * controls are stored in page fields such as lbtnIn, tdAprVal, tdApr and Table1 as they are
 * created, and all five link buttons send Click to lbtnIn_Click.
 */
namespace ASP {
    public partial class atten_otapr_otentry_aspx : global::Atten_OTEntry, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the literal that closes a div left open earlier in the In Process cell and opens
        /// a tdStatusText div holding a stream icon element. The trailing spaces are indentation,
        /// not content. The div is left open, so the link button that __BuildControltdIn adds right
        /// after this literal renders inside it. __BuildControl__control70 later closes the div.
        /// Reordering any of these children breaks the nesting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
#line 261 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 265 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 265 "..\..\OverTime\otapr\otentry.aspx"
            // The text is split into concatenated pieces with embedded CRLF and runs of spaces, so
            // the rendered HTML keeps the markup's layout. Only the tags and the icon element
            // affect what the browser shows.
            @__ctrl.Text = "\r\n" +
                "                                                                </div>\r\n" +
                "                                                                <div class=\"tdStatusText\">\r\n" +
                "                                                                    <i class=\"fas fa-stream\"></i>\r\n" +
                "                                                                    ";
            
            #line default
            #line hidden
#line 272 "..\..\OverTime\otapr\otentry.aspx"
             
            // The trace array always has five slots. Slot 0 holds the built control, slot 1 is
            // left null, slots 2 and 3 hold fixed integers and slot 4 holds a flag. In this file
            // the flag is true for every LiteralControl builder and false for every other builder.
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)44040;
            __pageInspectorArr[3] = (int)333;
            __pageInspectorArr[4] = (bool)true;

            // Runs after the control is fully configured and before it is returned, so the traced
            // object is the same instance the caller then adds to its parent.
            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "In Process" caption. __BuildControllbtnIn adds it as the only child of
        /// lbtnIn through IParserAccessor, so this literal, not a Text assignment on the button,
        /// supplies the visible label. To change the caption, edit this string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
#line 272 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 273 "..\..\OverTime\otapr\otentry.aspx"
                           
        #line default
        #line hidden
#line 273 "..\..\OverTime\otapr\otentry.aspx"
                           // The case written here is the server-side text. The uppercase the user
                           // sees comes from the text-transform attribute set on the button.
                           @__ctrl.Text = "In Process";
            
            #line default
            #line hidden
#line 273 "..\..\OverTime\otapr\otentry.aspx"
                                     
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)44618;
            __pageInspectorArr[3] = (int)10;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the In Process link button. The field lbtnIn is assigned before any property is
        /// set, so page code holding the field always sees this exact instance. Skin, ID, styling,
        /// caption child and click wiring follow in a fixed order, and the finished button is
        /// returned to __BuildControltdIn as that cell's fourth child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnIn() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            // Storing the instance in the page field is what lets lbtnIn_Click and the rest of the
            // page read or change this button after the tree is built.
            lbtnIn = @__ctrl;
            // The stylesheet skin is applied first. Underline, colour and tooltip are assigned
            // afterwards, so those explicit values override whatever the stylesheet theme sets for
            // LinkButton.
            @__ctrl.ApplyStyleSheetSkin(this);
#line 269 "..\..\OverTime\otapr\otentry.aspx"
            // The ID feeds the control's unique ID. Postback routing uses that unique ID to find
            // the button and raise its Click, so renaming it also changes the client-side
            // identifier.
            @__ctrl.ID = "lbtnIn";
#line default
#line hidden
#line 274 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 274 "..\..\OverTime\otapr\otentry.aspx"
            // Font and ForeColor are WebControl style properties. They render as inline style on
            // the anchor, which takes precedence over ordinary stylesheet rules for links.
            @__ctrl.Font.Underline = false;
            
            #line default
            #line hidden
#line 275 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 275 "..\..\OverTime\otapr\otentry.aspx"
            // White text on the cell's background is set here per button. lbtnApr, lbtnRej,
            // lbtnLap and lbtnAll repeat the same assignment, so a colour change must be made in
            // all five builders.
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
#line 276 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 276 "..\..\OverTime\otapr\otentry.aspx"
            // The tooltip renders as the anchor's title attribute. The caption itself comes from
            // the child literal added below, not from this property.
            @__ctrl.ToolTip = "Recent Applications";
            
            #line default
            #line hidden
#line 277 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 277 "..\..\OverTime\otapr\otentry.aspx"
            // Added as a raw attribute rather than through the Style property, so the browser
            // shows "In Process" in capitals while the server-side caption keeps its mixed case.
            @__ctrl.Attributes["Style"] = "text-transform: uppercase;";
            
            #line default
            #line hidden
            // The caption literal is built and attached before the Click handler is wired. The
            // order of these two steps does not change the output, but the child must be added
            // before the button is returned.
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control69();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
#line 278 "..\..\OverTime\otapr\otentry.aspx"
            // Click goes to lbtnIn_Click. The same method is also attached to lbtnApr, lbtnRej,
            // lbtnLap and lbtnAll. With EventHandler the clicked button arrives as sender, and
            // that argument is what tells the five apart inside the shared handler.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            
            #line default
            #line hidden
#line 278 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)44373;
            __pageInspectorArr[3] = (int)272;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the literal that closes the tdStatusText div opened by __BuildControl__control68,
        /// after lbtnIn, then adds indentation before the cell ends. It must stay the last child of
        /// tdIn, or the button and the markup after it would render outside the intended div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
#line 278 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 280 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 280 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                </div>\r\n" +
                "                                                            ";
            
            #line default
            #line hidden
#line 283 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)44645;
            __pageInspectorArr[3] = (int)134;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the In Process cell. It creates a td, stores it in the field tdIn and sets class
        /// tdInProcess. It then adds five children in this order: __BuildControl__control66, the
        /// tdInVal span, __BuildControl__control68, lbtnIn and __BuildControl__control70. Only the
        /// sequence of AddParsedSubObject calls sets the order; the local names __ctrl5, __ctrl3
        /// and __ctrl4 do not follow it. The cell becomes the third entry of the row, at Cells[2].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdIn() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // HtmlTableCell takes the tag name, so "td" renders a data cell rather than a header
            // cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line 288 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 288 "..\..\OverTime\otapr\otentry.aspx"
            // The ID is set before the field assignment. Both refer to the same object, so code
            // can reach the cell either through the tdIn field or by looking up the ID within the
            // page's naming container.
            @__ctrl.ID = "tdIn";
            
            #line default
            #line hidden
            tdIn = @__ctrl;
#line 288 "..\..\OverTime\otapr\otentry.aspx"
            // HTML controls have no CssClass property, so the class is written into the Attributes
            // collection and rendered verbatim as class="tdInProcess".
            @__ctrl.Attributes["class"] = "tdInProcess";
            
            #line default
            #line hidden
#line 287 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control66();
            // Each child gets its own IParserAccessor cast of the same cell. The casts are
            // interchangeable, and every call appends to the end of tdIn's child list.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
#line 287 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            // The count span comes from __BuildControltdInVal. It is added second so it sits
            // inside whatever div __BuildControl__control66 leaves open, matching the pattern of
            // the other status cells.
            __ctrl2 = this.__BuildControltdInVal();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
#line 287 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control68();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl5);
#line 287 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.WebControls.LinkButton __ctrl3;
            // lbtnIn is added fourth, right after the literal that opens the tdStatusText div,
            // which places the button inside that div next to the icon.
            __ctrl3 = this.__BuildControllbtnIn();
            System.Web.UI.IParserAccessor __parser3 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser3.AddParsedSubObject(__ctrl3);
#line 287 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control70();
            System.Web.UI.IParserAccessor __parser4 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser4.AddParsedSubObject(__ctrl4);
#line 286 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 286 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)43789;
            __pageInspectorArr[3] = (int)995;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the filler cell between In Process and Approved. It has only the class
        /// tdApprFiller: no ID, no children and no page field. Page code can reach it only by
        /// position, as Table1.Rows[0].Cells[3].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control71() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line 291 "..\..\OverTime\otapr\otentry.aspx"
            // The class is the only thing that separates this cell from the other fillers. Any
            // spacing or colour it shows comes from stylesheet rules keyed on tdApprFiller.
            @__ctrl.Attributes["class"] = "tdApprFiller";
            
            #line default
            #line hidden
#line 291 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)44846;
            __pageInspectorArr[3] = (int)30;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first child of tdApr. It opens a div with classes alignRight and approved_btn
        /// and leaves it open, so the tdAprVal span added next renders inside it.
        /// __BuildControl__control74 closes that div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
#line 292 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 296 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 296 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                <div class=\"alignRight approved_btn\">\r\n" +
                "                                                                    ";
            
            #line default
            #line hidden
#line 299 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)44968;
            __pageInspectorArr[3] = (int)173;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the literal "15", the only child of the tdAprVal span. It is fixed markup text,
        /// not a value computed here, and it is what the page shows unless page code replaces the
        /// span's content before rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
#line 299 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 301 "..\..\OverTime\otapr\otentry.aspx"
                   
        #line default
        #line hidden
#line 301 "..\..\OverTime\otapr\otentry.aspx"
                   // The count is kept as text, so code reading it back through the span's
                   // children gets a string and must parse it to do arithmetic.
                   @__ctrl.Text = "15";
            
            #line default
            #line hidden
#line 301 "..\..\OverTime\otapr\otentry.aspx"
                             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)45176;
            __pageInspectorArr[3] = (int)2;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the span that shows the Approved count. It is stored in the field tdAprVal and
        /// given the "15" literal as its only child. Setting InnerText or InnerHtml on this
        /// HtmlGenericControl clears that child list and replaces it, which is the way to show a
        /// different number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdAprVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The tag name "span" makes this an inline element, so the number flows inside the
            // approved_btn div rather than starting a new block.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
#line 300 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 300 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ID = "tdAprVal";
            
            #line default
            #line hidden
            // The field is assigned after the ID is set but before the child is added. Either way
            // it refers to the same span that the cell later renders.
            tdAprVal = @__ctrl;
#line 300 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control73();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
#line 300 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)45141;
            __pageInspectorArr[3] = (int)44;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the third child of tdApr. It closes the approved_btn div opened by
        /// __BuildControl__control72 and opens a tdStatusText div holding a check-square icon. It
        /// leaves that div open so lbtnApr, added next, renders beside the icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
#line 301 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 305 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 305 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                </div>\r\n" +
                "                                                                <div class=\"tdStatusText\">\r\n" +
                "                                                                    <i class=\"far fa-check-square\"></i>\r\n" +
                "                                                                    ";
            
            #line default
            #line hidden
#line 312 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)45185;
            __pageInspectorArr[3] = (int)339;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "Approved" caption that becomes the only child of lbtnApr. The uppercase
        /// display comes from the button's text-transform attribute, not from this string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
#line 312 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 313 "..\..\OverTime\otapr\otentry.aspx"
                           
        #line default
        #line hidden
#line 313 "..\..\OverTime\otapr\otentry.aspx"
                           @__ctrl.Text = "Approved";
            
            #line default
            #line hidden
#line 313 "..\..\OverTime\otapr\otentry.aspx"
                                    
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)45772;
            __pageInspectorArr[3] = (int)8;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Approved link button. It follows the same steps as __BuildControllbtnIn:
        /// field assignment, skin, ID, no underline, white text, tooltip "Approved Applications",
        /// uppercase attribute, caption literal and Click wiring. It is returned as the fourth
        /// child of tdApr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnApr() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            lbtnApr = @__ctrl;
            // The skin is applied before the explicit style values below, so those values take
            // precedence over the stylesheet theme's LinkButton settings.
            @__ctrl.ApplyStyleSheetSkin(this);
#line 310 "..\..\OverTime\otapr\otentry.aspx"
            // This ID is distinct from the other four buttons. Because all five share one Click
            // handler, the sender's ID is a dependable way to tell which status was chosen.
            @__ctrl.ID = "lbtnApr";
#line default
#line hidden
#line 314 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 314 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Font.Underline = false;
            
            #line default
            #line hidden
#line 315 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 315 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
#line 316 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 316 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ToolTip = "Approved Applications";
            
            #line default
            #line hidden
#line 317 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 317 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Attributes["Style"] = "text-transform: uppercase;";
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control75();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
#line 318 "..\..\OverTime\otapr\otentry.aspx"
            // This binds lbtnIn_Click, not a handler of its own. Renaming or splitting that
            // handler means updating all five Click lines in this class, or the other buttons stop
            // raising anything.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            
            #line default
            #line hidden
#line 318 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)45524;
            __pageInspectorArr[3] = (int)273;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the last child of tdApr. It closes the tdStatusText div that holds the
        /// check-square icon and lbtnApr, then ends with the indentation that precedes the cell's
        /// closing tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
#line 318 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 320 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 320 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                </div>\r\n" +
                "                                                            ";
            
            #line default
            #line hidden
#line 323 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)45797;
            __pageInspectorArr[3] = (int)134;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Approved cell, class tdAppr, stored in the field tdApr. It adds, in order,
        /// __BuildControl__control72, the tdAprVal span, __BuildControl__control74, lbtnApr and
        /// __BuildControl__control76. Ignoring whitespace and any client ID prefix, that renders as
        /// a td holding a div with the span "15", then a tdStatusText div holding the icon and an
        /// anchor reading "Approved". It sits at Cells[4] of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdApr() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // As with the other status cells, the td tag is passed in directly because
            // HtmlTableCell supports both td and th.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line 327 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 327 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ID = "tdApr";
            
            #line default
            #line hidden
            // The field tdApr gives page code direct access to this cell, for example to change
            // its class attributes when a status is selected, without walking Table1.Rows.
            tdApr = @__ctrl;
#line 327 "..\..\OverTime\otapr\otentry.aspx"
            // tdAppr is the cell's styling hook. It differs from the approved_btn class on the
            // inner div, so rules for the whole cell and for the count box can be kept apart.
            @__ctrl.Attributes["class"] = "tdAppr";
            
            #line default
            #line hidden
#line 327 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control72();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
#line 327 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            // The count span goes in second, so it renders inside the approved_btn div opened by
            // the first literal.
            __ctrl2 = this.__BuildControltdAprVal();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
#line 327 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control74();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl5);
#line 327 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.WebControls.LinkButton __ctrl3;
            // lbtnApr goes in fourth, after the literal that opens the tdStatusText div, so the
            // button shares that div with the check-square icon.
            __ctrl3 = this.__BuildControllbtnApr();
            System.Web.UI.IParserAccessor __parser3 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser3.AddParsedSubObject(__ctrl3);
#line 327 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control76();
            System.Web.UI.IParserAccessor __parser4 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser4.AddParsedSubObject(__ctrl4);
#line 326 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 326 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)44938;
            __pageInspectorArr[3] = (int)998;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the filler cell between Approved and Rejected, class tdRejFiller. It has no ID,
        /// children or field, so it is reachable only as Table1.Rows[0].Cells[5].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control77() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line 330 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Attributes["class"] = "tdRejFiller";
            
            #line default
            #line hidden
#line 330 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)45998;
            __pageInspectorArr[3] = (int)29;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first child of tdRej. It opens a div with classes alignRight and rejected_btn
        /// that wraps the tdRejVal span added next, and leaves closing it to
        /// __BuildControl__control80.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {
#line 331 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 335 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 335 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                <div class=\"alignRight rejected_btn\">\r\n" +
                "                                                                    ";
            
            #line default
            #line hidden
#line 338 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)46123;
            __pageInspectorArr[3] = (int)173;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the literal "2", the only child of the tdRejVal span. It is fixed markup text and
        /// stays on the page unless page code replaces the span's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
#line 338 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 340 "..\..\OverTime\otapr\otentry.aspx"
                   
        #line default
        #line hidden
#line 340 "..\..\OverTime\otapr\otentry.aspx"
                   @__ctrl.Text = "2";
            
            #line default
            #line hidden
#line 340 "..\..\OverTime\otapr\otentry.aspx"
                             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)46331;
            __pageInspectorArr[3] = (int)1;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the span that shows the Rejected count and stores it in the field tdRejVal. Its
        /// only child is the "2" literal, and replacing InnerText or InnerHtml swaps that child for
        /// new text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdRejVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
#line 339 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 339 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ID = "tdRejVal";
            
            #line default
            #line hidden
            // Keeping the span in a field lets page code change the count without searching the
            // control tree by ID.
            tdRejVal = @__ctrl;
#line 339 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control79();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
#line 339 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)46296;
            __pageInspectorArr[3] = (int)43;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the third child of tdRej. It closes the rejected_btn div and opens a tdStatusText
        /// div with a times-circle icon, leaving it open for lbtnRej.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
#line 340 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 344 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 344 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                </div>\r\n" +
                "                                                                <div class=\"tdStatusText\">\r\n" +
                "                                                                    <i class=\"far fa-times-circle\"></i>\r\n" +
                "                                                                    ";
            
            #line default
            #line hidden
#line 351 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)46339;
            __pageInspectorArr[3] = (int)339;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "Rejected" caption used as the only child of lbtnRej. Unlike the other
        /// caption literals, its source text carries no leading indentation, but the output is the
        /// same word.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
#line 351 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 352 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 352 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "Rejected";
            
            #line default
            #line hidden
#line 352 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)46926;
            __pageInspectorArr[3] = (int)8;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Rejected link button, stored in the field lbtnRej. It uses the same styling
        /// sequence as the other status buttons, with tooltip "Rejected Applications", and is
        /// returned as the fourth child of tdRej.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnRej() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            lbtnRej = @__ctrl;
            // The skin comes first so that the underline, colour and tooltip assigned below are
            // the values that finally render.
            @__ctrl.ApplyStyleSheetSkin(this);
#line 349 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ID = "lbtnRej";
#line default
#line hidden
#line 353 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 353 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Font.Underline = false;
            
            #line default
            #line hidden
#line 354 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 354 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
#line 355 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 355 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ToolTip = "Rejected Applications";
            
            #line default
            #line hidden
#line 356 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 356 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Attributes["Style"] = "text-transform: uppercase;";
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control81();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
#line 357 "..\..\OverTime\otapr\otentry.aspx"
            // This is the shared lbtnIn_Click handler again. A click here reaches it with this
            // button as sender, so any branching inside the handler has to use the sender.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            
            #line default
            #line hidden
#line 357 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)46678;
            __pageInspectorArr[3] = (int)273;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the last child of tdRej. It closes the tdStatusText div holding the times-circle
        /// icon and lbtnRej, keeping the cell's divs balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
#line 357 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 359 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 359 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                </div>\r\n" +
                "                                                            ";
            
            #line default
            #line hidden
#line 362 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)46951;
            __pageInspectorArr[3] = (int)134;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Rejected cell, class tdRejected, stored in the field tdRej. It adds
        /// __BuildControl__control78, the tdRejVal span, __BuildControl__control80, lbtnRej and
        /// __BuildControl__control82 in that order, and sits at Cells[6] of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdRej() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line 346 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 346 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ID = "tdRej";
            
            #line default
            #line hidden
            tdRej = @__ctrl;
#line 346 "..\..\OverTime\otapr\otentry.aspx"
            // tdRejected differs from the filler class tdRejFiller, so styles aimed at the status
            // cell do not also hit the spacer beside it.
            @__ctrl.Attributes["class"] = "tdRejected";
            
            #line default
            #line hidden
#line 346 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control78();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
#line 346 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            // The span is added second, inside the rejected_btn div opened by the first literal.
            __ctrl2 = this.__BuildControltdRejVal();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
#line 346 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control80();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl5);
#line 346 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.WebControls.LinkButton __ctrl3;
            // lbtnRej is added fourth, after the literal that opens the tdStatusText div, so the
            // button and the times-circle icon share that div.
            __ctrl3 = this.__BuildControllbtnRej();
            System.Web.UI.IParserAccessor __parser3 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser3.AddParsedSubObject(__ctrl3);
#line 346 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control82();
            System.Web.UI.IParserAccessor __parser4 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser4.AddParsedSubObject(__ctrl4);
#line 346 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 345 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)46089;
            __pageInspectorArr[3] = (int)1001;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the filler cell between Rejected and Lapsed, class tdLapsedFiller. It has no ID,
        /// children or field and is reachable as Table1.Rows[0].Cells[7].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control83() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line 349 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Attributes["class"] = "tdLapsedFiller";
            
            #line default
            #line hidden
#line 349 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)47152;
            __pageInspectorArr[3] = (int)32;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first child of tdLap. It opens the alignRight lapsed_btn div that wraps the
        /// tdLapVal span, and __BuildControl__control86 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
#line 350 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 354 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 354 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                <div class=\"alignRight lapsed_btn\">\r\n" +
                "                                                                    ";
            
            #line default
            #line hidden
#line 357 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)47278;
            __pageInspectorArr[3] = (int)171;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the literal "0", the only child of the tdLapVal span. A zero count still renders
        /// as visible text, so the Lapsed cell never shows an empty box unless page code clears the
        /// span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
#line 357 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 359 "..\..\OverTime\otapr\otentry.aspx"
                   
        #line default
        #line hidden
#line 359 "..\..\OverTime\otapr\otentry.aspx"
                   @__ctrl.Text = "0";
            
            #line default
            #line hidden
#line 359 "..\..\OverTime\otapr\otentry.aspx"
                             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)47484;
            __pageInspectorArr[3] = (int)1;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the span for the Lapsed count and stores it in the field tdLapVal. Its content is
        /// the "0" literal until page code replaces the span's children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdLapVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
#line 358 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 358 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ID = "tdLapVal";
            
            #line default
            #line hidden
            tdLapVal = @__ctrl;
#line 358 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control85();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
#line 358 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)47449;
            __pageInspectorArr[3] = (int)43;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the third child of tdLap. It closes the lapsed_btn div and opens a tdStatusText
        /// div with a minus-square icon, leaving it open for lbtnLap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control86() {
#line 359 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 363 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 363 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                </div>\r\n" +
                "                                                                <div class=\"tdStatusText\">\r\n" +
                "                                                                    <i class=\"far fa-minus-square\"></i>\r\n" +
                "                                                                    ";
            
            #line default
            #line hidden
#line 370 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)47492;
            __pageInspectorArr[3] = (int)339;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "Lapsed" caption, the only child of lbtnLap. It is displayed in capitals
        /// through the button's text-transform attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
#line 370 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 371 "..\..\OverTime\otapr\otentry.aspx"
                           
        #line default
        #line hidden
#line 371 "..\..\OverTime\otapr\otentry.aspx"
                           @__ctrl.Text = "Lapsed";
            
            #line default
            #line hidden
#line 371 "..\..\OverTime\otapr\otentry.aspx"
                                    
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)48077;
            __pageInspectorArr[3] = (int)6;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Lapsed link button, stored in the field lbtnLap. The steps match the other
        /// status buttons, with tooltip "Lapsed Applications", and it is returned as tdLap's fourth
        /// child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnLap() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            lbtnLap = @__ctrl;
            // The stylesheet skin is applied before the explicit properties so that the
            // no-underline and white-text settings are not overridden by the theme.
            @__ctrl.ApplyStyleSheetSkin(this);
#line 368 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ID = "lbtnLap";
#line default
#line hidden
#line 372 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 372 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Font.Underline = false;
            
            #line default
            #line hidden
#line 373 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 373 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
#line 374 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 374 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ToolTip = "Lapsed Applications";
            
            #line default
            #line hidden
#line 375 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 375 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Attributes["Style"] = "text-transform: uppercase;";
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control87();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
#line 376 "..\..\OverTime\otapr\otentry.aspx"
            // The Lapsed button is the fourth of five bindings to lbtnIn_Click. Only the sender
            // distinguishes it from the others when the handler runs.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            
            #line default
            #line hidden
#line 376 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)47831;
            __pageInspectorArr[3] = (int)269;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the last child of tdLap. It closes the tdStatusText div that holds the
        /// minus-square icon and lbtnLap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
#line 376 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 378 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 378 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                </div>\r\n" +
                "                                                            ";
            
            #line default
            #line hidden
#line 381 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)48100;
            __pageInspectorArr[3] = (int)134;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Lapsed cell, class tdLapsed, stored in the field tdLap. It adds
        /// __BuildControl__control84, the tdLapVal span, __BuildControl__control86, lbtnLap and
        /// __BuildControl__control88 in that order, and sits at Cells[8] of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdLap() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line 365 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 365 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ID = "tdLap";
            
            #line default
            #line hidden
            tdLap = @__ctrl;
#line 365 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Attributes["class"] = "tdLapsed";
            
            #line default
            #line hidden
#line 365 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control84();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
#line 365 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            // The span is added second so it lands inside the lapsed_btn div opened by the first
            // literal.
            __ctrl2 = this.__BuildControltdLapVal();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
#line 365 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control86();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl5);
#line 365 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.WebControls.LinkButton __ctrl3;
            // lbtnLap is added fourth, inside the tdStatusText div that the preceding literal
            // opens.
            __ctrl3 = this.__BuildControllbtnLap();
            System.Web.UI.IParserAccessor __parser3 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser3.AddParsedSubObject(__ctrl3);
#line 365 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control88();
            System.Web.UI.IParserAccessor __parser4 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser4.AddParsedSubObject(__ctrl4);
#line 364 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 364 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)47246;
            __pageInspectorArr[3] = (int)993;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the filler cell between Lapsed and All, class tdAllFiller. Like the other fillers
        /// it has no ID, children or field and is reachable as Table1.Rows[0].Cells[9].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control89() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line 368 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Attributes["class"] = "tdAllFiller";
            
            #line default
            #line hidden
#line 368 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)48301;
            __pageInspectorArr[3] = (int)29;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first child of tdAll. It opens the alignRight all_btn div that wraps the
        /// tdallVal span, and __BuildControl__control92 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
#line 369 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 373 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 373 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                <div class=\"alignRight all_btn\">\r\n" +
                "                                                                    ";
            
            #line default
            #line hidden
#line 376 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)48421;
            __pageInspectorArr[3] = (int)168;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the literal "27", the only child of the tdallVal span. It is fixed markup text,
        /// independent of the numbers in the other status cells, and nothing here derives it from
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
#line 376 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 378 "..\..\OverTime\otapr\otentry.aspx"
                   
        #line default
        #line hidden
#line 378 "..\..\OverTime\otapr\otentry.aspx"
                   @__ctrl.Text = "27";
            
            #line default
            #line hidden
#line 378 "..\..\OverTime\otapr\otentry.aspx"
                             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)48624;
            __pageInspectorArr[3] = (int)2;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the span for the All count. Its ID and field are spelled tdallVal with a
        /// lowercase "all", unlike the cell tdAll, so code that looks it up by name must use this
        /// exact spelling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdallVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
#line 377 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 377 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ID = "tdallVal";
            
            #line default
            #line hidden
            // The field tdallVal lets page code replace the "27" text directly, through InnerText
            // or InnerHtml, without searching the tree.
            tdallVal = @__ctrl;
#line 377 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control91();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
#line 377 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)48589;
            __pageInspectorArr[3] = (int)44;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the third child of tdAll. It closes the all_btn div and opens a tdStatusText div
        /// with a sticky-note icon, leaving it open for lbtnAll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
#line 378 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 382 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 382 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                </div>\r\n" +
                "                                                                <div class=\"tdStatusText\">\r\n" +
                "                                                                    <i class=\"far fa-sticky-note\"></i>\r\n" +
                "                                                                    ";
            
            #line default
            #line hidden
#line 389 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)48633;
            __pageInspectorArr[3] = (int)338;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "All" caption, the only child of lbtnAll. Note that the button's tooltip
        /// reads "History", not "All".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
#line 389 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 390 "..\..\OverTime\otapr\otentry.aspx"
                           
        #line default
        #line hidden
#line 390 "..\..\OverTime\otapr\otentry.aspx"
                           @__ctrl.Text = "All";
            
            #line default
            #line hidden
#line 390 "..\..\OverTime\otapr\otentry.aspx"
                                 
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)49205;
            __pageInspectorArr[3] = (int)3;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the All link button, stored in the field lbtnAll. It is styled like the other
        /// status buttons, carries the tooltip "History" and is returned as tdAll's fourth child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnAll() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            lbtnAll = @__ctrl;
            // The skin goes first so that the explicit styling assignments below win over the
            // stylesheet theme.
            @__ctrl.ApplyStyleSheetSkin(this);
#line 387 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ID = "lbtnAll";
#line default
#line hidden
#line 391 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 391 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Font.Underline = false;
            
            #line default
            #line hidden
#line 392 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 392 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
#line 393 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 393 "..\..\OverTime\otapr\otentry.aspx"
            // This tooltip deliberately differs from the caption text. Anything that matches
            // buttons by tooltip must expect "History" here.
            @__ctrl.ToolTip = "History";
            
            #line default
            #line hidden
#line 394 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 394 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Attributes["Style"] = "text-transform: uppercase;";
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control93();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
#line 395 "..\..\OverTime\otapr\otentry.aspx"
            // The fifth and last binding to lbtnIn_Click. With all five status buttons sharing one
            // handler, adding a new status button means wiring it here too and teaching the
            // handler its sender.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            
            #line default
            #line hidden
#line 395 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)48971;
            __pageInspectorArr[3] = (int)254;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the last child of tdAll. It closes the tdStatusText div holding the sticky-note
        /// icon and lbtnAll, finishing the markup of the final status cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control94() {
#line 395 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 397 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 397 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                </div>\r\n" +
                "                                                            ";
            
            #line default
            #line hidden
#line 400 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)49225;
            __pageInspectorArr[3] = (int)134;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the All cell, class tdAll, stored in the field tdAll. It adds
        /// __BuildControl__control90, the tdallVal span, __BuildControl__control92, lbtnAll and
        /// __BuildControl__control94 in that order. It is the last of the row's eleven cells, at
        /// Cells[10].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdAll() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line 384 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 384 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ID = "tdAll";
            
            #line default
            #line hidden
            tdAll = @__ctrl;
#line 384 "..\..\OverTime\otapr\otentry.aspx"
            // The class value equals the ID "tdAll". The two are unrelated properties, and
            // changing one does not change the other.
            @__ctrl.Attributes["class"] = "tdAll";
            
            #line default
            #line hidden
#line 384 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control90();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
#line 384 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            // The span is added second, inside the all_btn div opened by the first literal.
            __ctrl2 = this.__BuildControltdallVal();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
#line 384 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control92();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl5);
#line 384 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.WebControls.LinkButton __ctrl3;
            // lbtnAll is added fourth, inside the tdStatusText div opened by the preceding
            // literal.
            __ctrl3 = this.__BuildControllbtnAll();
            System.Web.UI.IParserAccessor __parser3 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser3.AddParsedSubObject(__ctrl3);
#line 384 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control94();
            System.Web.UI.IParserAccessor __parser4 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser4.AddParsedSubObject(__ctrl4);
#line 383 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 383 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)48392;
            __pageInspectorArr[3] = (int)972;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Fills the cell collection of the table's only row. It receives the row's Cells
        /// collection instead of returning a control, so it makes no trace call. It appends eleven
        /// cells: tdFil at index 0, __BuildControl__control65 at 1, then status cells and fillers
        /// alternating from tdIn at 2 through tdAll at 10. Code that reaches cells by index depends
        /// on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control59(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControltdFil();
            // HtmlTableCellCollection.Add appends to the end, so the order of these calls is
            // exactly the left-to-right order of the rendered columns.
            __ctrl.Add(__ctrl1);
#line 285 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control65();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            // From here on the pattern is status cell then filler, repeated. Each filler sits to
            // the left of the status cell whose name its class echoes, for example tdApprFiller
            // before tdApr.
            __ctrl3 = this.__BuildControltdIn();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control71();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControltdApr();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control77();
            __ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControltdRej();
            __ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControl__control83();
            __ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
            __ctrl9 = this.__BuildControltdLap();
            __ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control89();
            __ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
            __ctrl11 = this.__BuildControltdAll();
            __ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Builds the single tr of Table1. It creates an HtmlTableRow without ID or field and
        /// passes its Cells collection to __BuildControl__control59 to be filled, so page code
        /// reaches it only as Table1.Rows[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control58() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
#line 285 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            // The cells are added through the row's own Cells collection. That both attaches them
            // to this row and keeps their column order, so the row is complete before it is traced
            // and returned.
            this.__BuildControl__control59(@__ctrl.Cells);
            
            #line default
            #line hidden
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)42862;
            __pageInspectorArr[3] = (int)6565;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Adds the one row built by __BuildControl__control58 to the table's Rows collection.
        /// After this call Table1.Rows.Count is 1, and every status cell lives in Rows[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control58();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the status table. It stores it in the field Table1, sets the ID, the class
        /// tbAppStatus and a cell spacing of 10, then fills its rows. The finished table holds one
        /// row of eleven cells with the five status cells at indexes 2, 4, 6, 8 and 10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable1() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // The field is set before any property, so Table1 already points at this table while
            // its rows and cells are being built.
            Table1 = @__ctrl;
#line 283 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ID = "Table1";
#line default
#line hidden
#line 286 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 286 "..\..\OverTime\otapr\otentry.aspx"
            // The class goes into Attributes because HtmlTable has no CssClass property.
            // tbAppStatus is the hook for styling the whole strip.
            @__ctrl.Attributes["class"] = "tbAppStatus";
            
            #line default
            #line hidden
#line 284 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 284 "..\..\OverTime\otapr\otentry.aspx"
            // CellSpacing renders as the table's cellspacing attribute, giving 10 pixels of space
            // between adjacent cells and around the edge of the row.
            @__ctrl.CellSpacing = 10;
            
            #line default
            #line hidden
#line 284 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
            // Rows are added after the table's own attributes. The two steps are independent, but
            // both must finish before the table is traced and returned, so the caller receives a
            // fully built table.
            this.__BuildControl__control57(@__ctrl.Rows);
#line 403 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 403 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)42733;
            __pageInspectorArr[3] = (int)6756;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds a literal holding only a newline and indentation. It renders no visible content
        /// and serves as whitespace between neighbouring markup elements.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
#line 403 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 405 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 405 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                    ";
            
            #line default
            #line hidden
#line 406 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)49489;
            __pageInspectorArr[3] = (int)54;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds a literal that opens a div with class divStatusSelected and leaves it open.
        /// Whatever control is added after it, such as lblStatusSelected, renders inside that div
        /// until a later literal closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control96() {
#line 406 "..\..\OverTime\otapr\otentry.aspx"
        
        #line default
        #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 409 "..\..\OverTime\otapr\otentry.aspx"
            
        #line default
        #line hidden
#line 409 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                    <div class=\"divStatusSelected\">\r\n" +
                "                                                        ";
            
            #line default
            #line hidden
#line 411 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)55516;
            __pageInspectorArr[3] = (int)143;
            __pageInspectorArr[4] = (bool)true;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label that shows the chosen status, stored in the field lblStatusSelected.
        /// The skin is applied first, then the ID and an explicit empty text, so the label renders
        /// as an empty span until page code assigns its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblStatusSelected() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblStatusSelected = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
#line 412 "..\..\OverTime\otapr\otentry.aspx"
            @__ctrl.ID = "lblStatusSelected";
#line default
#line hidden
#line 412 "..\..\OverTime\otapr\otentry.aspx"
            // Text is set explicitly after the skin, so any text the stylesheet theme provides for
            // Label is replaced and the label starts with nothing to show.
            @__ctrl.Text = "";
            
            #line default
            #line hidden
#line 411 "..\..\OverTime\otapr\otentry.aspx"
             
            object[] __pageInspectorArr = new object[5];
            __pageInspectorArr[0] = (object)__ctrl;
            __pageInspectorArr[2] = (int)55659;
            __pageInspectorArr[3] = (int)69;
            __pageInspectorArr[4] = (bool)false;

            __PageInspector_SetTraceData(__pageInspectorArr);



            return __ctrl;
        }
    }
}
#pragma warning restore 1591
