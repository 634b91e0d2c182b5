/*
 * Builds the controls and static HTML pieces of a ticket-entry form laid out as an HTML table. The
 * form has ticket number and ticket value text boxes, an "Is Done" checkbox, itinerary and payment
 * status dropdowns, and four document rows, each with a file upload, a link and a "Remove Link"
 * checkbox, followed by Save and Cancel buttons. Each builder creates one control, stores each
 * server control in its page field, applies the page's style sheet skin, sets the properties from
 * the markup and returns the control. Literal builders return fixed markup that closes and opens
 * table cells and rows, so the table is well formed only when the pieces are emitted in the
 * sequence their cells imply. Every builder except the list-item ones passes a five-slot array to
 * __PageInspector_SetTraceData before returning.
 */
namespace ASP
{
    
    
    /// <summary>
    /// traveldesk_addticketinfo_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class traveldesk_addticketinfo_aspx : global::AddTicketInfo, global::System.Web.IHttpHandler {
        /// <summary>
        /// Creates the ticket number text box and assigns it to txtTicketNo before configuring it,
        /// so the field and the returned control are the same instance. ApplyStyleSheetSkin runs
        /// before the property assignments, so the 90-pixel width, the 30-character MaxLength and
        /// the input1 CSS class set here take precedence over any values a stylesheet-theme skin
        /// supplies for TextBox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicketNo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicketNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicketNo";
            // Unit with UnitType.Pixel renders as a CSS width of 90px, so the box stays the same
            // size whatever the font or container width.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength is rendered as the maxlength attribute of the input, which stops the
            // browser from accepting a 31st character.
            @__ctrl.MaxLength = 30;
            @__ctrl.CssClass = "input1";
            // The array holds five slots, and every builder fills them the same way. Slot 0 holds
            // the control, slot 1 is never assigned and stays null, slots 2 and 3 hold two integer
            // constants, and slot 4 is false for server controls and true for literal markup.
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 42731;
            listeners[3] = 105;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell that holds txtTicketNo and opens the next cell, where the "Ticket Value"
        /// caption follows. The surrounding whitespace is kept verbatim in the rendered HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control164() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 42836;
            listeners[3] = 175;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the ticket value box. It is assigned to Label5 so the page class can reach
        /// it through that field, and its default text is "Ticket Value" unless code later replaces
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Ticket Value";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 43011;
            listeners[3] = 70;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a cell spanning two columns for the ticket value box, after the cell that held the
        /// "Ticket Value" caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control165() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td colspan=""2"">
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 43081;
            listeners[3] = 187;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ticket value box with the same 90-pixel width, 30-character limit and input1
        /// class as the ticket number box. It differs in starting with the text "0" and in carrying
        /// a right alignment and a keypress filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicketValue() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicketValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicketValue";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 30;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // A fresh form shows 0 in this box. Because view state restores the posted value on
            // postback, this default only appears on the first render or when nothing was posted
            // for the field.
            @__ctrl.Text = "0";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            @__ctrl.CssClass = "input1";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 43268;
            listeners[3] = 238;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the ticket value cell and its row, then opens a new row whose single cell spans
        /// three columns and holds the "Is Done" checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control166() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@" 
                                                    </td>
                                                   
                                                </tr>
                                                <tr>
                                                     <td colspan=""3"">
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 43506;
            listeners[3] = 351;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Is Done" checkbox and stores it in chkIsdone. Checked is not set here, so
        /// the box starts cleared on the first render and later reflects the posted state. The
        /// leading space in the text separates the caption from the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkIsdone() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkIsdone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIsdone";
            @__ctrl.Text = " Is Done";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 43857;
            listeners[3] = 62;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the checkbox row and starts a new row whose first cell holds the "Itinerary
        /// Status" caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control167() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 43919;
            listeners[3] = 284;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Itinerary Status", stored in Label2 and placed in the first cell of the status
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Itinerary Status";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 44203;
            listeners[3] = 74;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the itinerary status dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control168() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 44277;
            listeners[3] = 175;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Booked" entry. Text is what the user sees and Value is what SelectedValue
        /// returns, so choosing Booked posts back "1", not the word.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control170() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 670 "traveldesk/addticketinfo.aspx"
            @__ctrl.Text = "Booked";
            
            #line default
            #line hidden
            
            #line 670 "traveldesk/addticketinfo.aspx"
            @__ctrl.Value = "1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the itinerary "Cancelled" entry with value "2". The payment list also has a
        /// "Cancelled" entry, but with value "3", so code reading SelectedValue must know which
        /// list it came from. For example, "2" means Cancelled here but Pending in the payment
        /// list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control171() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 670 "traveldesk/addticketinfo.aspx"
            @__ctrl.Text = "Cancelled";
            
            #line default
            #line hidden
            
            #line 670 "traveldesk/addticketinfo.aspx"
            @__ctrl.Value = "2";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given item collection with the two itinerary entries in a fixed order. Booked
        /// gets index 0 and Cancelled index 1, and that order decides both the display order and
        /// the SelectedIndex of each entry. Because a DropDownList with no explicit selection
        /// renders its first item as selected, a new form shows Booked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control169(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control170();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control171();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the itinerary status dropdown, stores it in cboItineraryStatus, applies the skin
        /// and ID, and then adds its items by passing its own Items collection to
        /// __BuildControl__control169. Calling that helper twice on the same control would add
        /// duplicate entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcboItineraryStatus() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboItineraryStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboItineraryStatus";
            this.__BuildControl__control169(@__ctrl.Items);
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 44452;
            listeners[3] = 367;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the dropdown cell and opens the cell for the "Payment Status" caption in the same
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control172() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 44819;
            listeners[3] = 175;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Payment Status", stored in Label3, sitting between the two dropdowns in one
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Payment Status";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 44994;
            listeners[3] = 72;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a two-column cell for the payment dropdown. The row then holds caption, dropdown,
        /// caption and this double cell, 1+1+1+2 = 5 columns, the same width as the later spacer
        /// row that spans 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control173() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td colspan=""2"">
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 45066;
            listeners[3] = 187;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Payment entry "Made" with value "1". It is added first, so it is index 0 and the default
        /// selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control175() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 670 "traveldesk/addticketinfo.aspx"
            @__ctrl.Text = "Made";
            
            #line default
            #line hidden
            
            #line 670 "traveldesk/addticketinfo.aspx"
            @__ctrl.Value = "1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Payment entry "Pending" with value "2", added second at index 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control176() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 670 "traveldesk/addticketinfo.aspx"
            @__ctrl.Text = "Pending";
            
            #line default
            #line hidden
            
            #line 670 "traveldesk/addticketinfo.aspx"
            @__ctrl.Value = "2";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Payment entry "Cancelled" with value "3", added last at index 2. It shares its text, but
        /// not its value, with the itinerary "Cancelled" entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control177() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 670 "traveldesk/addticketinfo.aspx"
            @__ctrl.Text = "Cancelled";
            
            #line default
            #line hidden
            
            #line 670 "traveldesk/addticketinfo.aspx"
            @__ctrl.Value = "3";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three payment entries in the order Made, Pending, Cancelled. For example,
        /// selecting the third entry gives SelectedIndex 2 and SelectedValue "3".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control174(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control175();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control176();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.__BuildControl__control177();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the payment status dropdown in the same way as the itinerary one: the field is
        /// assigned, the skin is applied, the ID is set and then the items are filled from
        /// __BuildControl__control174.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcboPaymentStatus() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboPaymentStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboPaymentStatus";
            this.__BuildControl__control174(@__ctrl.Items);
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 45253;
            listeners[3] = 479;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status row and starts the row for the first document, beginning with its
        /// caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control178() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                               
                                                <tr>
                                                    <td>
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 45732;
            listeners[3] = 333;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the first document row, stored in lblDocName with default text "Document 1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDocName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDocName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDocName";
            @__ctrl.Text = "Document 1";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 46065;
            listeners[3] = 72;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a cell spanning four columns. With the caption cell before it this makes 5
        /// columns, matching the status row above. The upload, link and checkbox of this document
        /// all share this one cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control179() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td colspan=""4"">
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 46137;
            listeners[3] = 187;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// File picker for the first document, stored in FileUploadDoc. Only its ID is set, and on
        /// postback the chosen file is read through this field, with HasFile false when nothing was
        /// picked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlFileUploadDoc() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUploadDoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUploadDoc";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 46324;
            listeners[3] = 52;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that separates the upload control from the link inside the same
        /// cell. It produces no visible markup beyond the spacing the browser collapses to a single
        /// space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control180() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 46376;
            listeners[3] = 58;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link for the first document, stored in hypDoc. Neither Text nor NavigateUrl is set here,
        /// so it renders as an empty anchor with no href until page code assigns them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypDoc() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypDoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypDoc";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 46434;
            listeners[3] = 58;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separator between the document link and its "Remove Link" checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control181() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 46492;
            listeners[3] = 58;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Remove Link" checkbox for the first document, stored in chkDocName. It starts
        /// unchecked, and its posted Checked value is what the page class can read on Save.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDocName() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDocName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDocName";
            @__ctrl.Text = "Remove Link";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 46550;
            listeners[3] = 66;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first document row and opens the second, starting with its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control182() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 46616;
            listeners[3] = 284;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the second document row. The field is lblInstDoc, but the text shown is
        /// "Document 2", and the other controls of this row use the Inst suffix as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblInstDoc() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblInstDoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblInstDoc";
            @__ctrl.Text = "Document 2";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 46900;
            listeners[3] = 72;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the four-column cell for the second document's upload, link and checkbox, keeping
        /// the row at 5 columns like the first document row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control183() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td colspan=""4"">
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 46972;
            listeners[3] = 187;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// File picker for the second document, stored in FileUploadInst and configured only by ID,
        /// like FileUploadDoc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlFileUploadInst() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUploadInst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUploadInst";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 47159;
            listeners[3] = 53;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separator between the second upload control and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control184() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 47212;
            listeners[3] = 58;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link for the second document, stored in hypInst. It has no text or address set here, so
        /// it stays empty until assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypInst() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypInst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypInst";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 47270;
            listeners[3] = 59;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separator between the second document link and its checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control185() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 47329;
            listeners[3] = 58;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Remove Link" checkbox for the second document, stored in chkInst. Its caption is the
        /// same as those of the other three document rows, so users tell them apart only by the row
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkInst() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkInst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkInst";
            @__ctrl.Text = "Remove Link";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 47387;
            listeners[3] = 63;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second document row and opens the third, starting with its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control186() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 47450;
            listeners[3] = 284;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the third document row, stored in lblDoc1 with default text "Document 3".
        /// The field suffix 1 belongs to the third row, not the first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDoc1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDoc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDoc1";
            @__ctrl.Text = "Document 3";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 47734;
            listeners[3] = 69;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the four-column cell for the third document's controls, matching the other
        /// document rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control187() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td colspan=""4"">
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 47803;
            listeners[3] = 187;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// File picker for the third document, stored in FileUploadDoc1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlFileUploadDoc1() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUploadDoc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUploadDoc1";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 47990;
            listeners[3] = 53;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separator between the third upload control and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control188() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 48043;
            listeners[3] = 58;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link for the third document, stored in hypDoc1, with no text or address set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypDoc1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypDoc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypDoc1";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 48101;
            listeners[3] = 59;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separator between the third document link and its checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control189() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 48160;
            listeners[3] = 58;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Remove Link" checkbox for the third document, stored in chkDoc1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDoc1() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDoc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDoc1";
            @__ctrl.Text = "Remove Link";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 48218;
            listeners[3] = 63;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the third document row and opens the fourth, starting with its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control190() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 48281;
            listeners[3] = 284;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the fourth document row, stored in lblDoc2 with default text "Document 4".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDoc2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDoc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDoc2";
            @__ctrl.Text = "Document 4";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 48565;
            listeners[3] = 69;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the four-column cell for the fourth document's controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control191() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td colspan=""4"">
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 48634;
            listeners[3] = 187;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// File picker for the fourth document, stored in FileUploadDoc2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlFileUploadDoc2() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUploadDoc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUploadDoc2";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 48821;
            listeners[3] = 53;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separator between the fourth upload control and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control192() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 48874;
            listeners[3] = 58;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link for the fourth document, stored in hypDoc2, with no text or address set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypDoc2() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypDoc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypDoc2";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 48932;
            listeners[3] = 59;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separator between the fourth document link and its checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control193() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 48991;
            listeners[3] = 58;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Remove Link" checkbox for the fourth and last document row, stored in chkDoc2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDoc2() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDoc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDoc2";
            @__ctrl.Text = "Remove Link";
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 49049;
            listeners[3] = 63;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last document row and adds a spacer row whose single cell spans all 5 columns
        /// at 5 pixels high. It then opens a button row with an empty first cell and a four-column
        /// cell, so the buttons line up under the input column rather than the caption column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control194() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan=""5"" style=""height: 5px;""></td>
                                                </tr>
                                                <tr>
                                                    <td></td>
                                                    <td colspan=""4"">
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 49112;
            listeners[3] = 564;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Save button and wires its Click event to btnSave_Click. OnClientClick runs
        /// first in the browser, and when ValidateFunction returns false the "return" cancels the
        /// submit, so no postback happens and btnSave_Click does not run. When it returns true, the
        /// form posts and the server raises Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.OnClientClick = "return ValidateFunction();";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new global::System.EventHandler(this.btnSave_Click);
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 49676;
            listeners[3] = 182;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separator that keeps a space between the Save and Cancel buttons in the same
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control195() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 49858;
            listeners[3] = 58;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button and wires Click to btnCancel_Click. It has no OnClientClick,
        /// so a click always posts back without running ValidateFunction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new global::System.EventHandler(this.btnCancel_Click);
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 49916;
            listeners[3] = 84;
            listeners[4] = false;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, the last row and the table opened by the earlier markup, which
        /// completes the form layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control196() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        ");
            object[] listeners = new object[5];
            listeners[0] = @__ctrl;
            listeners[2] = 50000;
            listeners[3] = 210;
            listeners[4] = true;
            __PageInspector_SetTraceData(listeners);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
