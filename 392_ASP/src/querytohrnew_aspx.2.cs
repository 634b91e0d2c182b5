/*
 * Builds part of a page's server control tree. Each private builder creates one control, sets its
 * ID and properties, and stores it in a page field when it has one. It then returns the control to
 * its parent's builder, which appends children through IParserAccessor.AddParsedSubObject in the
 * order they must render. The pnlApprMenu panel holds a close-button cell, a pending-count cell
 * and a date-range filter with two calendar-backed text boxes and a Refresh button. Other builders
 * make the Is Closed drop-down cell, message labels, a company row and a grade label. Page fields
 * stay null until their builder runs.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    public partial class querytohrnew_aspx : QueryToHR, System.Web.IHttpHandler {
        /// <summary>
        /// Produces the whitespace literal that follows btnCloseAllQuery inside tdCloseBtn. It
        /// carries no tags, so it only shapes the HTML source, not what the browser shows.
        /// DebuggerNonUserCode makes the debugger step over this method as non-user code, and the
        /// same holds for every builder here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            // A LiteralControl is written out verbatim when the page renders: here a CR LF pair
            // followed by indentation spaces.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            #line 74 "QueryToHr.aspx"
            
            #line default
            #line hidden
            // Every builder ends the same way. Slot 0 holds the finished control, slot 1 stays
            // null, and slots 2 to 4 are filled below before the array goes to
            // __PageInspector_SetTraceData.
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            // tempVar is a second reference to the same array, not a copy, so the writes made
            // through parameters are what the call receives.
            object[] tempVar = parameters;
            parameters[2] = 18428;
            parameters[3] = 74;
            // Slot 4 is true in every builder here that returns a LiteralControl, and false in
            // every builder that returns any other kind of control.
            parameters[4] = true;
            // The call comes only after the control is fully configured, so the object handed over
            // already has its final properties and, for containers, all its children.
            __PageInspector_SetTraceData(tempVar);
            // This method does not attach the control anywhere; the caller adds the returned
            // literal to tdCloseBtn as its last child.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the table cell that holds btnCloseAllQuery between two whitespace literals.
        /// pnlApprMenu adds it as one of its own children, after the tdfilBtn cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdCloseBtn() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // HtmlTableCell takes the tag name as a constructor argument; passing td makes it
            // render as a data cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 421 "QueryToHr.aspx"
            // The field is set before any property, so code elsewhere in the page reaches this
            // exact instance through tdCloseBtn once the builder has run.
            this.tdCloseBtn = @__ctrl;
            
            #line default
            #line hidden
            
            #line 421 "QueryToHr.aspx"
            // The ID is what FindControl and the rendered id attribute rely on. Without it,
            // ASP.NET would assign an ID on demand, and lookups by this name would fail.
            @__ctrl.ID = "tdCloseBtn";
            
            #line default
            #line hidden
            
            #line 72 "QueryToHr.aspx"
            
            #line default
            #line hidden
            
            #line 73 "QueryToHr.aspx"
            System.Web.UI.LiteralControl __ctrl1;
            // The three children are built and appended one at a time, and the order of the
            // AddParsedSubObject calls is the order in which they render.
            __ctrl1 = this.__BuildControl__control25();
            // Control implements AddParsedSubObject through the IParserAccessor interface, hence
            // the cast. For this cell it appends the object to the cell's Controls.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 73 "QueryToHr.aspx"
            System.Web.UI.WebControls.Button __ctrl2;
            // btnCloseAllQuery's own builder sets the button's properties and handlers. This
            // method only places it between the leading and trailing whitespace literals.
            __ctrl2 = this.__BuildControlbtnCloseAllQuery();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 73 "QueryToHr.aspx"
             
															
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl3;
            // control26 is the trailing whitespace built above. Leaving it out would change only
            // the spacing of the HTML source.
            __ctrl3 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl3);
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 18086;
            parameters[3] = 421;
            // Slot 4 is false here, as it is for every non-literal control in these builders.
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that pnlApprMenu places between tdCloseBtn and tdCount, so the two
        /// cells do not run together in the HTML source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            #line 210 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 18507;
            parameters[3] = 74;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that opens the content of tdCount, placed before lblPendingCount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            
            #line 78 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 18649;
            parameters[3] = 78;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label that shows a pending count inside tdCount. Its text starts empty, so it
        /// renders an empty span until page code assigns Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPendingCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 232 "QueryToHr.aspx"
            this.lblPendingCount = @__ctrl;
            
            #line default
            #line hidden
            
            #line 232 "QueryToHr.aspx"
            // The stylesheet skin is applied before ID and Text are set, so values assigned
            // afterwards take precedence over any skin value for the same property. Every skinned
            // builder below keeps this order.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 232 "QueryToHr.aspx"
            @__ctrl.ID = "lblPendingCount";
            
            #line default
            #line hidden
            
            #line 232 "QueryToHr.aspx"
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 18727;
            parameters[3] = 67;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the content of tdCount after lblPendingCount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            #line 285 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 18794;
            parameters[3] = 74;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell that holds lblPendingCount between two whitespace literals. pnlApprMenu
        /// adds it after tdCloseBtn and control27, so the count renders to the right of the close
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdCount() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 221 "QueryToHr.aspx"
            this.tdCount = @__ctrl;
            
            #line default
            #line hidden
            
            #line 221 "QueryToHr.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 200px");
            
            #line default
            #line hidden
            
            #line 221 "QueryToHr.aspx"
            // The width comes from a raw style attribute set through IAttributeAccessor just
            // before this, while alignment uses the typed Align property. Both end up as
            // attributes on the rendered td: 200 pixels wide, content centered.
            @__ctrl.Align = "center";
            
            #line default
            #line hidden
            
            #line 221 "QueryToHr.aspx"
            @__ctrl.ID = "tdCount";
            
            #line default
            #line hidden
            
            #line 76 "QueryToHr.aspx"
            
            #line default
            #line hidden
            
            #line 77 "QueryToHr.aspx"
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control28();
            // Same explicit-interface cast as in tdCloseBtn: the cell's children go in through
            // AddParsedSubObject in render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 77 "QueryToHr.aspx"
            System.Web.UI.WebControls.Label __ctrl2;
            // The label builder stores the control in lblPendingCount before it is appended here,
            // so the field and the tree share one instance. Setting Text through the field changes
            // what this cell shows.
            __ctrl2 = this.__BuildControllblPendingCount();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 77 "QueryToHr.aspx"
             
														
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl3);
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 18581;
            parameters[3] = 292;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that opens a td with class hidden inside pnlApprMenu. The element is left open
        /// here and is only closed by the markup of control34, so both must stay children of the
        /// same panel and in this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        <td class=\"hidden\">");
            
            #line 177 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 18873;
            parameters[3] = 93;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that opens the Query Date fieldset, its legend, an inner table and its first
        /// row, writes the From Date * caption cell, and ends inside an open td. txtfltrFromDate is
        /// appended next, so it lands in that td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            <fieldset style=\"border: 1px solid #D8A3A3; padding: 2px 12px !important; margin: 2px\">\r\n                                                                                <legend style=\"padding: 2px 8px; margin-bottom: 5px; font-size: 15px;\">Query Date\r\n                                                                                </legend>\r\n                                                                                <table>\r\n                                                                                    <tr>\r\n                                                                                        <td>From Date *\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            
            #line 160 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 19017;
            parameters[3] = 986;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the start-date box of the filter. The calendar extender built next finds this box
        /// through the txtfltrFromDate ID, so that string and this control's ID must stay
        /// identical.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtfltrFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 191 "QueryToHr.aspx"
            this.txtfltrFromDate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 191 "QueryToHr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 191 "QueryToHr.aspx"
            @__ctrl.ID = "txtfltrFromDate";
            
            #line default
            #line hidden
            
            #line 191 "QueryToHr.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 191 "QueryToHr.aspx"
            // Nine characters is the length of the extender's dd-MMM-yy text when month
            // abbreviations have three letters, as in English: two-digit day, dash, month, dash,
            // two-digit year gives 2 + 1 + 3 + 1 + 2 = 9. A picked date fills the box exactly.
            @__ctrl.MaxLength = 9;
            
            #line default
            #line hidden
            
            #line 191 "QueryToHr.aspx"
            // Unit with UnitType.Pixel renders as a CSS width of 91px; the same width is used for
            // the end-date box.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(91D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 20003;
            parameters[3] = 205;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the AjaxControlToolkit calendar for the start date. It renders no text of its
        /// own; it ties together, by ID strings, the text box it fills and the image input that
        /// opens it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtfltrFromDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line 196 "QueryToHr.aspx"
            this.txtfltrFromDate_CalendarExtender = @__ctrl;
            
            #line default
            #line hidden
            
            #line 196 "QueryToHr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 196 "QueryToHr.aspx"
            @__ctrl.ID = "txtfltrFromDate_CalendarExtender";
            
            #line default
            #line hidden
            
            #line 196 "QueryToHr.aspx"
            @__ctrl.Enabled = true;
            
            #line default
            #line hidden
            
            #line 196 "QueryToHr.aspx"
            // The pattern sets the shape of the text the popup writes into the box. The To Date
            // extender uses the same pattern, so both boxes hold dates in one shape. A longer
            // pattern would exceed the MaxLength of 9 set on both boxes.
            @__ctrl.Format = "dd-MMM-yy";
            
            #line default
            #line hidden
            
            #line 196 "QueryToHr.aspx"
            // imagebtn1 is a plain HTML input inside the literal control32, not a server control,
            // so this string must match that markup's id exactly. Renaming it in only one place
            // stops the icon from opening the calendar.
            @__ctrl.PopupButtonID = "imagebtn1";
            
            #line default
            #line hidden
            
            #line 196 "QueryToHr.aspx"
            // TargetControlID resolves txtfltrFromDate by ID. The text box is appended to
            // pnlApprMenu just before this extender, so both share one naming container and the
            // lookup succeeds.
            @__ctrl.TargetControlID = "txtfltrFromDate";
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 20208;
            parameters[3] = 391;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that writes the imagebtn1 image input and closes the From Date cell. It then
        /// adds the To Date * caption cell and opens the td that receives txtfltrToDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            // The id imagebtn1 in this markup is referenced by name from the PopupButtonID of
            // txtfltrFromDate_CalendarExtender. The image sits in the same cell as the start-date
            // box, right after it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            <input id=\"imagebtn1\" src=\"Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                                                type=\"image\" />\r\n                                                                                        </td>\r\n                                                                                        <td>To Date *\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            
            #line 200 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 20599;
            parameters[3] = 777;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the end-date box. Every setting mirrors txtfltrFromDate, so the two boxes match
        /// in skin, CSS class, width and length limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtfltrToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 212 "QueryToHr.aspx"
            this.txtfltrToDate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 212 "QueryToHr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 212 "QueryToHr.aspx"
            @__ctrl.ID = "txtfltrToDate";
            
            #line default
            #line hidden
            
            #line 212 "QueryToHr.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 212 "QueryToHr.aspx"
            // Same limit of 9 as the start box, matching the dd-MMM-yy text its extender writes.
            @__ctrl.MaxLength = 9;
            
            #line default
            #line hidden
            
            #line 212 "QueryToHr.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(91D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 21376;
            parameters[3] = 106;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar for the end date. It is set up like the start-date calendar but points at
        /// txtfltrToDate and at the imagebtn2 input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtfltrToDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line 217 "QueryToHr.aspx"
            this.txtfltrToDate_CalendarExtender = @__ctrl;
            
            #line default
            #line hidden
            
            #line 217 "QueryToHr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 217 "QueryToHr.aspx"
            @__ctrl.ID = "txtfltrToDate_CalendarExtender";
            
            #line default
            #line hidden
            
            #line 217 "QueryToHr.aspx"
            @__ctrl.Enabled = true;
            
            #line default
            #line hidden
            
            #line 217 "QueryToHr.aspx"
            @__ctrl.Format = "dd-MMM-yy";
            
            #line default
            #line hidden
            
            #line 217 "QueryToHr.aspx"
            // imagebtn2 is written out by the literal control33. The two extenders use different
            // button ids, so each icon opens only its own calendar.
            @__ctrl.PopupButtonID = "imagebtn2";
            
            #line default
            #line hidden
            
            #line 217 "QueryToHr.aspx"
            @__ctrl.TargetControlID = "txtfltrToDate";
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 21482;
            parameters[3] = 476;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that writes the imagebtn2 image input, closes the To Date cell, and opens the td
        /// that receives btnRefresh2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            <input id=\"imagebtn2\" src=\"Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                                                type=\"image\" />\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            
            #line 221 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 21958;
            parameters[3] = 579;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Refresh button of the date filter. A click first runs the browser-side check,
        /// then posts the form back, and the server raises Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRefresh2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 237 "QueryToHr.aspx"
            this.btnRefresh2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 237 "QueryToHr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 237 "QueryToHr.aspx"
            @__ctrl.ID = "btnRefresh2";
            
            #line default
            #line hidden
            
            #line 237 "QueryToHr.aspx"
            @__ctrl.Text = "Refresh";
            
            #line default
            #line hidden
            
            #line 237 "QueryToHr.aspx"
            // The return in front of ValidateFltrData() cancels the form submit whenever that
            // function returns false. In that case no postback happens and btnRefresh_Click does
            // not run.
            @__ctrl.OnClientClick = "return ValidateFltrData()";
            
            #line default
            #line hidden
            
            #line 237 "QueryToHr.aspx"
            // The server handler is btnRefresh_Click on this page, wired here by delegate rather
            // than by a name tied to this button's ID. Renaming the method means changing this
            // subscription too.
            @__ctrl.Click += new System.EventHandler(this.btnRefresh_Click);
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 22537;
            parameters[3] = 130;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes, in order, the Refresh button cell, its row, the inner date table,
        /// the fieldset, and the td with class hidden opened by control30. It then closes a further
        /// tr and table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                </table>\r\n                                                                            </fieldset>\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            ");
            
            #line 240 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 22667;
            parameters[3] = 655;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pnlApprMenu panel. It appends sixteen children in a fixed order, alternating
        /// literal markup with the close-button cell, the count cell and the date filter controls.
        /// That order is what makes the rendered HTML nest correctly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlApprMenu() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 183 "QueryToHr.aspx"
            this.pnlApprMenu = @__ctrl;
            
            #line default
            #line hidden
            
            #line 183 "QueryToHr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 183 "QueryToHr.aspx"
            // A Panel normally renders as a div carrying this ID. Setting Visible to false on the
            // panel through its field suppresses the rendering of every child added below.
            @__ctrl.ID = "pnlApprMenu";
            
            #line default
            #line hidden
            
            #line 183 "QueryToHr.aspx"
            
            #line default
            #line hidden
            
            #line 184 "QueryToHr.aspx"
            System.Web.UI.LiteralControl __ctrl1;
            // The first child is the literal control20, so whatever markup it holds comes before
            // the tdfilBtn cell.
            __ctrl1 = this.__BuildControl__control20();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 184 "QueryToHr.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            // tdfilBtn, tdCloseBtn and tdCount are server-side td cells. Their surrounding tr and
            // table tags come from neighbouring literals, not from HtmlTableRow objects, so the
            // cells sit directly in the panel's Controls.
            __ctrl2 = this.__BuildControltdfilBtn();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 184 "QueryToHr.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControltdCloseBtn();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 210 "QueryToHr.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            // tdCount is appended after control27, so the count cell renders after the
            // close-button cell in the same row.
            __ctrl6 = this.__BuildControltdCount();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            // control30 opens the hidden-class td and control31 opens the fieldset. Both stay open
            // until control34 at the end of this method.
            __ctrl7 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl8);
            
            #line 191 "QueryToHr.aspx"
            System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControltxtfltrFromDate();
            __parser.AddParsedSubObject(__ctrl9);
            
            #line 193 "QueryToHr.aspx"
             
														
            
            #line default
            #line hidden
            
            #line 196 "QueryToHr.aspx"
            AjaxControlToolkit.CalendarExtender __ctrl10;
            // Each extender is appended right after the text box it targets, and then comes the
            // literal carrying its popup icon. This keeps the box, its calendar and its icon in
            // one table cell.
            __ctrl10 = this.__BuildControltxtfltrFromDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(__ctrl11);
            
            #line 212 "QueryToHr.aspx"
            System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.__BuildControltxtfltrToDate();
            __parser.AddParsedSubObject(__ctrl12);
            
            #line 214 "QueryToHr.aspx"
             
														
            
            #line default
            #line hidden
            
            #line 217 "QueryToHr.aspx"
            AjaxControlToolkit.CalendarExtender __ctrl13;
            __ctrl13 = this.__BuildControltxtfltrToDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl14);
            
            #line 237 "QueryToHr.aspx"
            System.Web.UI.WebControls.Button __ctrl15;
            // btnRefresh2 goes into the td that control33 left open. control34 then closes
            // everything the earlier literals opened.
            __ctrl15 = this.__BuildControlbtnRefresh2();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__ctrl16);
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 17185;
            parameters[3] = 6149;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes a td and leaves indentation before the next element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        ");
            
            #line 315 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 23334;
            parameters[3] = 121;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal carrying the caption text Is Closed. It is placed first inside trIsClosed, so
        /// the caption renders to the left of drpIsClosed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Is Closed\r\n                                                            ");
            
            #line 321 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 23504;
            parameters[3] = 71;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Is Closed drop-down. No list items are added in this builder, so any entries
        /// must be put in by page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpIsClosed() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 319 "QueryToHr.aspx"
            this.drpIsClosed = @__ctrl;
            
            #line default
            #line hidden
            
            #line 319 "QueryToHr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 319 "QueryToHr.aspx"
            @__ctrl.ID = "drpIsClosed";
            
            #line default
            #line hidden
            
            #line 319 "QueryToHr.aspx"
            // AutoPostBack makes the browser submit the form as soon as the selection changes.
            // drpIsClosed_SelectedIndexChanged then runs without the Refresh button being pressed.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 319 "QueryToHr.aspx"
            // SelectedIndexChanged fires on a postback only when the posted selection differs from
            // the previous one, so choosing the already selected item raises nothing.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpIsClosed_SelectedIndexChanged);
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 23575;
            parameters[3] = 209;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal after drpIsClosed inside trIsClosed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line 326 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 23784;
            parameters[3] = 58;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a right-aligned td, an HtmlTableCell held in the trIsClosed field, containing the
        /// Is Closed caption followed by drpIsClosed and a trailing whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltrIsClosed() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 316 "QueryToHr.aspx"
            // Because the field holds the cell itself, hiding it through this field hides both the
            // caption and the drop-down, since a hidden control renders none of its children.
            this.trIsClosed = @__ctrl;
            
            #line default
            #line hidden
            
            #line 316 "QueryToHr.aspx"
            @__ctrl.ID = "trIsClosed";
            
            #line default
            #line hidden
            
            #line 316 "QueryToHr.aspx"
            // Align renders as the HTML align attribute on the td, so the caption and the list sit
            // against the cell's right edge.
            @__ctrl.Align = "right";
            
            #line default
            #line hidden
            
            #line 317 "QueryToHr.aspx"
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control36();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 317 "QueryToHr.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControldrpIsClosed();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 317 "QueryToHr.aspx"
             
															
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(__ctrl3);
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 23455;
            parameters[3] = 392;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes a row and a table, then the enclosing cell and row. It then opens a
        /// new row whose td is 40 pixels high with classes padTop10 and padBotm10, and ends inside
        /// that open td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"height: 40px\" class=\"padTop10 padBotm10\">\r\n                                                ");
            
            #line 333 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 23847;
            parameters[3] = 409;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label: red, not bold, and with no text set here. It renders an empty
        /// span until page code assigns Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 345 "QueryToHr.aspx"
            this.lblErrMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 345 "QueryToHr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 345 "QueryToHr.aspx"
            @__ctrl.ID = "lblErrMsg";
            
            #line default
            #line hidden
            
            #line 345 "QueryToHr.aspx"
            // Bold is forced off after the skin has been applied, so any bold setting a skin
            // carries for labels is overridden here.
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 345 "QueryToHr.aspx"
            // Color.Red gives the rendered span a red text colour; lblMsg and lblMsg1 use a
            // different colour so errors and messages look different.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 24256;
            parameters[3] = 87;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal separating two of the message labels in the HTML source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 348 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 24343;
            parameters[3] = 50;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a message label styled like lblErrMsg except for its colour. With no text set, it
        /// renders empty until page code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 353 "QueryToHr.aspx"
            this.lblMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 353 "QueryToHr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 353 "QueryToHr.aspx"
            @__ctrl.ID = "lblMsg";
            
            #line default
            #line hidden
            
            #line 353 "QueryToHr.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 353 "QueryToHr.aspx"
            // FromArgb with three arguments takes red, green and blue and makes the colour fully
            // opaque: 0, 102, 153 is #006699.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 24393;
            parameters[3] = 88;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 355 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 24481;
            parameters[3] = 50;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a second label with exactly the same styling as lblMsg, giving page code two
        /// independent message slots that look alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 360 "QueryToHr.aspx"
            this.lblMsg1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 360 "QueryToHr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 360 "QueryToHr.aspx"
            @__ctrl.ID = "lblMsg1";
            
            #line default
            #line hidden
            
            #line 360 "QueryToHr.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 360 "QueryToHr.aspx"
            // Same colour as lblMsg, 0, 102, 153, so text in either label is indistinguishable in
            // style.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 24531;
            parameters[3] = 89;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes a td and its tr, then indents for the next row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
            
            #line 365 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 24620;
            parameters[3] = 140;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that opens a new tr and td and ends inside the open td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            
            #line 372 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 24976;
            parameters[3] = 146;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that adds indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            
            #line 378 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 25168;
            parameters[3] = 54;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that opens a div with background #FFFFEA, a thin #EFEFEF border, 10 by 14 pixel
        /// padding and a 20-pixel bottom margin, then an inner div. Both divs are left open for
        /// later markup to close.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        \r\n                                                        <div style=\"background-color: #FFFFEA; border: thin #EFEFEF solid; padding: 10px 14px; margin-bottom: 20px;\">\r\n                                                                    <div class=\"\">\r\n                                                                        ");
            
            #line 385 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 25258;
            parameters[3] = 383;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed before lblCompany in the company caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            
            #line 396 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 25872;
            parameters[3] = 86;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the company field, shown in the first cell of the company row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCompany() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 402 "QueryToHr.aspx"
            this.lblCompany = @__ctrl;
            
            #line default
            #line hidden
            
            #line 402 "QueryToHr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 402 "QueryToHr.aspx"
            @__ctrl.ID = "lblCompany";
            
            #line default
            #line hidden
            
            #line 402 "QueryToHr.aspx"
            @__ctrl.Text = "Company Name";
            
            #line default
            #line hidden
            
            #line 402 "QueryToHr.aspx"
            // ToolTip renders as the title attribute of the label's span, which browsers show on
            // hover.
            @__ctrl.ToolTip = "Compnay Name";
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 25958;
            parameters[3] = 97;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal after lblCompany, closing the content of the caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            
            #line 404 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 26055;
            parameters[3] = 82;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the company row, with class LabelWidth and lblCompany between
        /// whitespace literals. No page field is assigned, so page code reaches this cell only
        /// through the row's Cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 400 "QueryToHr.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");
            
            #line default
            #line hidden
            
            #line 401 "QueryToHr.aspx"
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control49();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 401 "QueryToHr.aspx"
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblCompany();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 401 "QueryToHr.aspx"
             
																
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control50();
            __parser.AddParsedSubObject(__ctrl3);
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 25849;
            parameters[3] = 293;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed before txtCompanyName in the second cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            
            #line 412 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 26249;
            parameters[3] = 86;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 300-pixel company name box. It is read-only, so the user cannot type into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCompanyName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 418 "QueryToHr.aspx"
            this.txtCompanyName = @__ctrl;
            
            #line default
            #line hidden
            
            #line 418 "QueryToHr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 418 "QueryToHr.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 418 "QueryToHr.aspx"
            @__ctrl.ID = "txtCompanyName";
            
            #line default
            #line hidden
            
            #line 418 "QueryToHr.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 418 "QueryToHr.aspx"
            // ASP.NET does not load a posted value into a TextBox whose ReadOnly is true. Text
            // written into this box by browser script is therefore not seen in Text on the server
            // after a postback.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 26335;
            parameters[3] = 110;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal after txtCompanyName, closing the content of the second cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            
            #line 424 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 26445;
            parameters[3] = 82;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the company row, 310 pixels wide so the 300-pixel text box fits with 10
        /// pixels to spare. Like the first cell, it has no page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 410 "QueryToHr.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 310px");
            
            #line default
            #line hidden
            
            #line 411 "QueryToHr.aspx"
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control52();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 411 "QueryToHr.aspx"
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtCompanyName();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 411 "QueryToHr.aspx"
             
																
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__ctrl3);
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 26224;
            parameters[3] = 308;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the company search link. It is an anchor whose href calls openSearchSingle
        /// with the strings HdnCompany, txtHFld and Company, wrapping a 16 by 16 pixel icon that
        /// has its own onclick handler, IMG1_onclick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            // Because the image sits inside the anchor, its onclick runs first. If IMG1_onclick
            // returns false, the click is cancelled before the link's script is run.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    <a href=\"javascript:openSearchSingle(\'HdnCompany\',\'txtHFld\',\'Company\')\">\r\n                                                                                        <img id=\"imgCmp\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"Images/emp1.gif\"\r\n                                                                                            width=\"16\" height=\"16\" />\r\n                                                                                    </a>\r\n                                                                                ");
            
            #line 438 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 26618;
            parameters[3] = 635;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the company row, holding only the search link literal. It gets no
        /// attributes and no page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 436 "QueryToHr.aspx"
            
            #line default
            #line hidden
            
            #line 437 "QueryToHr.aspx"
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control55();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 437 "QueryToHr.aspx"
             
																
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 26614;
            parameters[3] = 644;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection with the three company-row cells in left-to-right order:
        /// caption, text box, search link. It takes the collection rather than the row, so the
        /// caller decides which row receives the cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control48();
            // Add appends to the row's cells, so the order of these three Add calls is the column
            // order of the rendered row.
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control51();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control54();
            __ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control46() {
            // Builds the company row as an HtmlTableRow. Its cells come from control47, which is
            // handed this row's Cells before the row is returned.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 399 "QueryToHr.aspx"
            // HtmlTableRow accepts only HtmlTableCell children, which is why the cells go in
            // through Cells and not through AddParsedSubObject with literals. No whitespace text
            // is kept between the cells.
            this.__BuildControl__control47(@__ctrl.Cells);
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 25763;
            parameters[3] = 1578;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed before lblGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            
            #line 454 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 27530;
            parameters[3] = 86;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label with the text Grade. It is built like lblCompany but has no tooltip, and
        /// its field lblGrade gives page code access to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 460 "QueryToHr.aspx"
            this.lblGrade = @__ctrl;
            
            #line default
            #line hidden
            
            #line 460 "QueryToHr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 460 "QueryToHr.aspx"
            @__ctrl.ID = "lblGrade";
            
            #line default
            #line hidden
            
            #line 460 "QueryToHr.aspx"
            @__ctrl.Text = "Grade";
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 27616;
            parameters[3] = 65;
            parameters[4] = false;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows lblGrade and ends the caption content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            
            #line 462 "QueryToHr.aspx"
            
            #line default
            #line hidden
            object[] parameters = new object[] {
                    @__ctrl, null, null, null, null};
            object[] tempVar = parameters;
            parameters[2] = 27681;
            parameters[3] = 82;
            parameters[4] = true;
            __PageInspector_SetTraceData(tempVar);
            return @__ctrl;
        }
    }
}
