/*
 * Builds in code a one-row table, Table1, that holds five application-status cells. Each cell
 * shows a count span that starts at "0", an icon and a LinkButton captioned In Process, Approved,
 * Rejected, Lapsed or All. __BuildControlTable1 creates the table and passes through
 * __BuildControl__control199 and __BuildControl__control200 to __BuildControl__control201, which
 * adds the cells in column order. Each status-cell builder then calls the builders for its markup
 * literals, its count span and its button. Builders of named controls store the new control in a
 * page field of the same name, and every builder that returns a control hands it to
 * __PageInspector_SetTraceData before returning. All five buttons share the Click handler
 * lbtnIn_Click.
 */
namespace ASP {
    public partial class shortleave_shortleaveapp_aspx : ShortLeave_ShortLeaveApp, System.Web.IHttpHandler {
        /// <summary>
        /// Returns the literal "0" that __BuildControltdInVal places inside the tdInVal span as its
        /// starting text. DebuggerNonUserCode, used on every builder here, makes the debugger step
        /// over these methods when Just My Code is on. The trace array puts the control in slot 0
        /// and fixed values in slots 2 to 4. Slot 1 is never written, so it stays null, as every
        /// element of a new object array starts null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control204() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("0");
            // Five slots are allocated, but only slots 0, 2, 3 and 4 are filled. The same layout
            // recurs in every builder that returns a control.
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 40080;
            __parserData[3] = 1;
            // Slot 4 is true here and in every other literal builder in this class, while each
            // builder of an HTML or web control passes false.
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the span tdInVal and gives it the "0" literal as its only child. That literal is
        /// therefore the In Process count shown unless other code replaces the span's content
        /// through the this.tdInVal field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdInVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            // The field is set here and not by the caller, because __BuildControltdIn only adds
            // the returned value to its children. Without this line this.tdInVal would stay
            // unassigned even though the span still renders.
            this.tdInVal = @__ctrl;
            @__ctrl.ID = "tdInVal";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control204();
            // AddParsedSubObject is the IParserAccessor entry point through which a control
            // receives a parsed child, and here it attaches the "0" literal beneath the span.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 40046;
            __parserData[3] = 42;
            __parserData[4] = false;
            // Tracing happens only after the child is attached, so the span passed in slot 0
            // already holds its literal.
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Returns the markup that sits between tdInVal and lbtnIn in the tdIn cell. It closes a
        /// div opened earlier in that cell, opens a div with class tdStatusText and emits an icon
        /// element with classes fas fa-stream. Because the open and close tags are split across
        /// separate literals, the HTML is only well formed while tdIn adds its children in exactly
        /// the order its builder uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control205() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                    <div class=\"tdStatusText\">\r\n                " +
                    "                                        <i class=\"fas fa-stream\"></i>\r\n                " +
                    "                                        ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 40088;
            __parserData[3] = 285;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Returns the caption "In Process" for lbtnIn. The upper-case look comes from the button's
        /// text-transform style, not from this text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control206() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("In Process");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 40606;
            __parserData[3] = 10;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the LinkButton lbtnIn and stores it in this.lbtnIn. It gets white,
        /// non-underlined text, the tooltip "Recent Applications", an inline uppercase transform
        /// and the "In Process" caption from __BuildControl__control206.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllbtnIn() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnIn = @__ctrl;
            // ApplyStyleSheetSkin runs before the property assignments below, so the
            // Font.Underline, ForeColor and ToolTip values set here take precedence over any
            // stylesheet-theme skin values for the same properties.
            this.lbtnIn.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnIn";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.ToolTip = "Recent Applications";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            global::System.Web.UI.LiteralControl __ctrl1;
            // The caption is a child literal rather than the Text property, so it reaches the
            // button through AddParsedSubObject just as the span children do.
            __ctrl1 = this.__BuildControl__control206();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // The handler is attached while the control is built, so a postback from this anchor
            // raises lbtnIn_Click. Click carries empty event data, so the sender argument is what
            // separates this button from the other four that use the same handler.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 40373;
            __parserData[3] = 260;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Returns the markup that closes the tdStatusText div after lbtnIn, followed by
        /// indentation up to the end of the tdIn cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control207() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 40633;
            __parserData[3] = 110;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the table cell tdIn with class tdInProcess and stores it in this.tdIn. Traced in
        /// order, the cell renders the __BuildControl__control203 literal, then span tdInVal
        /// holding "0", then the close of that div and a tdStatusText div with the fa-stream icon.
        /// The lbtnIn anchor captioned In Process and the closing div from
        /// __BuildControl__control207 come last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdIn() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdIn = @__ctrl;
            @__ctrl.ID = "tdIn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdInProcess");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control203();
            // One IParserAccessor reference is reused for all five children. Each
            // AddParsedSubObject call appends, so the order of the calls below is the render
            // order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControltdInVal();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control205();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControllbtnIn();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control207();
            @__parser.AddParsedSubObject(__ctrl5);
            // The cell is traced only after all five children are attached.
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 39862;
            __parserData[3] = 886;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Returns an empty cell with class tdApprFiller. It has no ID, page field or children, and
        /// __BuildControl__control201 places it between tdIn and tdApr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control208() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdApprFiller");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 40798;
            __parserData[3] = 30;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Returns the markup that opens, inside tdApr, a div with classes alignRight and
        /// approved_btn. The tdAprVal span is added right after it, and __BuildControl__control211
        /// closes the div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control209() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <div class=\"alignRight approved_btn\">\r\n                " +
                    "                                        ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 40908;
            __parserData[3] = 149;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Starting text "0" for the tdAprVal span, the Approved count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control210() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("0");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 41092;
            __parserData[3] = 1;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates span tdAprVal, stores it in this.tdAprVal and adds the "0" literal as its single
        /// child. It is the Approved cell's counterpart of tdInVal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdAprVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdAprVal = @__ctrl;
            @__ctrl.ID = "tdAprVal";
            global::System.Web.UI.LiteralControl __ctrl1;
            // Each span gets its own freshly built literal, so changing one count's child never
            // affects another span.
            __ctrl1 = this.__BuildControl__control210();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 41057;
            __parserData[3] = 43;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the approved_btn div, opens a tdStatusText div and emits an icon with classes far
        /// fa-check-square before lbtnApr. Moving this literal past tdAprVal or lbtnApr would leave
        /// the span outside its div or the button outside the status-text div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control211() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                    <div class=\"tdStatusText\">\r\n                " +
                    "                                        <i class=\"far fa-check-square\"></i>\r\n                " +
                    "                                        ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 41100;
            __parserData[3] = 291;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Caption "Approved" for lbtnApr, shown in upper case by the button's text-transform
        /// style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control212() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Approved");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 41627;
            __parserData[3] = 8;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates lbtnApr with the same white, non-underlined, uppercase styling as lbtnIn, the
        /// tooltip "Approved Applications" and the caption from __BuildControl__control212.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllbtnApr() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnApr = @__ctrl;
            // The skin is applied before the explicit settings below, as in lbtnIn, so the page's
            // values win.
            this.lbtnApr.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnApr";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.ToolTip = "Approved Applications";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control212();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // Click goes to lbtnIn_Click, not to a handler of its own, so any change to
            // lbtnIn_Click also changes what the Approved button does.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 41391;
            __parserData[3] = 261;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the tdStatusText div that holds lbtnApr and ends the tdApr cell's markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control213() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 41652;
            __parserData[3] = 110;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates cell tdApr with class tdAppr and stores it in this.tdApr. Traced, it renders as
        /// td.tdAppr containing div.alignRight.approved_btn with span tdAprVal "0", followed by
        /// div.tdStatusText with the fa-check-square icon and the lbtnApr anchor "Approved".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdApr() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdApr = @__ctrl;
            @__ctrl.ID = "tdApr";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdAppr");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control209();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The children are appended in the same five-step order used by every status cell:
            // opener, count span, icon markup, button, closer.
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControltdAprVal();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control211();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControllbtnApr();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control213();
            @__parser.AddParsedSubObject(__ctrl5);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 40878;
            __parserData[3] = 889;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Empty filler cell with class tdRejFiller placed between tdApr and tdRej. It has no ID,
        /// field or children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control214() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdRejFiller");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 41817;
            __parserData[3] = 29;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Opens a div with classes alignRight and rejected_btn to hold the tdRejVal span.
        /// __BuildControl__control217 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control215() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <div class=\"alignRight rejected_btn\">\r\n                " +
                    "                                        ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 41930;
            __parserData[3] = 149;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Starting text "0" for span tdRejVal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control216() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("0");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 42114;
            __parserData[3] = 1;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates span tdRejVal, the holder of the Rejected count, assigns this.tdRejVal and adds
        /// the "0" literal as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdRejVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdRejVal = @__ctrl;
            @__ctrl.ID = "tdRejVal";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control216();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 42079;
            __parserData[3] = 43;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the rejected_btn div and opens a tdStatusText div with a far fa-times-circle
        /// icon, into which lbtnRej is added next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control217() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                    <div class=\"tdStatusText\">\r\n                " +
                    "                                        <i class=\"far fa-times-circle\"></i>\r\n                " +
                    "                                        ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 42122;
            __parserData[3] = 291;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Caption "Rejected" for lbtnRej.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control218() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Rejected");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 42649;
            __parserData[3] = 8;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates lbtnRej with the shared status-button styling, the tooltip "Rejected
        /// Applications" and the "Rejected" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllbtnRej() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnRej = @__ctrl;
            this.lbtnRej.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnRej";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.ToolTip = "Rejected Applications";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control218();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // The same shared handler, lbtnIn_Click, as the other status buttons.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 42413;
            __parserData[3] = 261;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the tdStatusText div after lbtnRej.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control219() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 42674;
            __parserData[3] = 110;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates cell tdRej with class tdRejected and stores it in this.tdRej. Its children
        /// follow the same order as tdApr: rejected_btn opener, span tdRejVal, icon markup, lbtnRej
        /// and the closing div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdRej() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdRej = @__ctrl;
            @__ctrl.ID = "tdRej";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdRejected");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control215();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControltdRejVal();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control217();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControllbtnRej();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control219();
            @__parser.AddParsedSubObject(__ctrl5);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 41896;
            __parserData[3] = 893;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Empty filler cell with class tdLapsedFiller, added just before tdLap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control220() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdLapsedFiller");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 42839;
            __parserData[3] = 32;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Opens a div with classes alignRight and lapsed_btn for span tdLapVal.
        /// __BuildControl__control223 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control221() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <div class=\"alignRight lapsed_btn\">\r\n                " +
                    "                                        ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 42953;
            __parserData[3] = 147;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Starting text "0" for span tdLapVal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control222() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("0");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 43135;
            __parserData[3] = 1;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates span tdLapVal, the holder of the Lapsed count, assigns this.tdLapVal and adds
        /// its "0" literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdLapVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdLapVal = @__ctrl;
            @__ctrl.ID = "tdLapVal";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control222();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 43100;
            __parserData[3] = 43;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the lapsed_btn div and opens a tdStatusText div with a far fa-minus-square icon
        /// before lbtnLap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control223() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                    <div class=\"tdStatusText\">\r\n                " +
                    "                                        <i class=\"far fa-minus-square\"></i>\r\n                " +
                    "                                        ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 43143;
            __parserData[3] = 291;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Caption "Lapsed" for lbtnLap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control224() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Lapsed");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 43668;
            __parserData[3] = 6;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates lbtnLap with the shared status-button styling, the tooltip "Lapsed Applications"
        /// and the caption "Lapsed".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllbtnLap() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnLap = @__ctrl;
            this.lbtnLap.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnLap";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.ToolTip = "Lapsed Applications";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control224();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // Also routed to lbtnIn_Click, so the handler sees this button only as its sender.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 43434;
            __parserData[3] = 257;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the tdStatusText div after lbtnLap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control225() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 43691;
            __parserData[3] = 110;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates cell tdLap with class tdLapsed and stores it in this.tdLap. Its five children
        /// follow the same opener, span, icon markup, button, closer order as the other status
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdLap() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdLap = @__ctrl;
            @__ctrl.ID = "tdLap";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdLapsed");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control221();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControltdLapVal();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control223();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControllbtnLap();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control225();
            @__parser.AddParsedSubObject(__ctrl5);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 42921;
            __parserData[3] = 885;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Empty filler cell with class tdAllFiller, added just before tdAll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control226() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdAllFiller");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 43856;
            __parserData[3] = 29;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Opens a div with classes alignRight and all_btn for span tdallVal.
        /// __BuildControl__control229 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control227() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <div class=\"alignRight all_btn\">\r\n                " +
                    "                                        ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 43964;
            __parserData[3] = 144;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Starting text "0" for span tdallVal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control228() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("0");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 44143;
            __parserData[3] = 1;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates span tdallVal, stores it in this.tdallVal and adds the "0" literal. Its field
        /// and ID spell "all" in lower case, unlike tdAll and lbtnAll, so any reference to it must
        /// match that spelling exactly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdallVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdallVal = @__ctrl;
            @__ctrl.ID = "tdallVal";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control228();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 44108;
            __parserData[3] = 43;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the all_btn div and opens a tdStatusText div with a far fa-sticky-note icon
        /// before lbtnAll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control229() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                    <div class=\"tdStatusText\">\r\n                " +
                    "                                        <i class=\"far fa-sticky-note\"></i>\r\n                " +
                    "                                        ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 44151;
            __parserData[3] = 290;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Caption "All" for lbtnAll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control230() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("All");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 44663;
            __parserData[3] = 3;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates lbtnAll with the shared styling. Its tooltip is "History"; each of the other
        /// four tooltips ends in "Applications".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllbtnAll() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnAll = @__ctrl;
            this.lbtnAll.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnAll";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.ToolTip = "History";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control230();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // lbtnAll is the fifth button routed to lbtnIn_Click, so every status button posts
            // back to the same method.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 44441;
            __parserData[3] = 242;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the tdStatusText div after lbtnAll. It is the last child of tdAll, and so the
        /// last markup in the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control231() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 44683;
            __parserData[3] = 110;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates cell tdAll with class tdAll and stores it in this.tdAll. It adds the all_btn
        /// opener, span tdallVal, the icon markup, lbtnAll and the closing div in that order, and
        /// it is the last of the ten cells in the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdAll() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdAll = @__ctrl;
            @__ctrl.ID = "tdAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdAll");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control227();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControltdallVal();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control229();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControllbtnAll();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control231();
            @__parser.AddParsedSubObject(__ctrl5);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 43935;
            __parserData[3] = 863;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Fills the row's cell collection with ten cells in column order.
        /// __BuildControl__control202 comes first, then tdIn, then four filler and status pairs:
        /// tdApprFiller and tdApr, tdRejFiller and tdRej, tdLapsedFiller and tdLap, tdAllFiller and
        /// tdAll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control201(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control202();
            // HtmlTableCellCollection.Add appends, so swapping any two build-and-add pairs below
            // swaps the rendered columns.
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControltdIn();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control208();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControltdApr();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control214();
            __ctrl.Add(__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControltdRej();
            __ctrl.Add(__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control220();
            __ctrl.Add(__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControltdLap();
            __ctrl.Add(__ctrl8);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
            __ctrl9 = this.__BuildControl__control226();
            __ctrl.Add(__ctrl9);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControltdAll();
            __ctrl.Add(__ctrl10);
        }
        /// <summary>
        /// Creates the table's only row and fills it by passing its Cells collection to
        /// __BuildControl__control201. The row has no ID or field, so other code reaches its cells
        /// through the tdIn, tdApr, tdRej, tdLap and tdAll fields or through Table1.Rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control200() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The cells are added before the trace call, so the row in slot 0 already holds all
            // ten cells.
            this.__BuildControl__control201(@__ctrl.Cells);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 39723;
            __parserData[3] = 5126;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Adds the single row from __BuildControl__control200 to the table's row collection. This
        /// builder adds exactly one row, so Table1.Rows[0] is that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control199(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control200();
            @__ctrl.Add(@__ctrl1);
        }
        /// <summary>
        /// Creates the HtmlTable Table1 with class tbAppStatus, stores it in this.Table1 and sets
        /// CellSpacing to 10, which HtmlTable renders as its cellspacing attribute. Table1 is the
        /// root of every control built above, which is reached only through its Rows collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControlTable1() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.Table1 = @__ctrl;
            @__ctrl.ID = "Table1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tbAppStatus");
            @__ctrl.CellSpacing = 10;
            // Rows are built before the trace call, so the traced table already contains the full
            // status row.
            this.__BuildControl__control199(@__ctrl.Rows);
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 39606;
            __parserData[3] = 5293;
            __parserData[4] = false;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
        /// <summary>
        /// Returns markup that opens a div with class divStatusSelected, followed by indentation
        /// whitespace. Like the other literals, it is traced with slot 4 set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control232() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <div class=\"divStatusSelected\">\r\n                " +
                    "                            ");
            object[] __parserData = new object[5];
            __parserData[0] = @__ctrl;
            __parserData[2] = 44899;
            __parserData[3] = 119;
            __parserData[4] = true;
            __PageInspector_SetTraceData(__parserData);
            return @__ctrl;
        }
    }
}
