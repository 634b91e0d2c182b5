/*
 * Builds one section of a travel entry page's server control tree, the part that holds the travel
 * options panel and the start of the reporting date fieldset. Each private builder creates one
 * control, stores it in a page member when it has one, applies the stylesheet skin, and then sets
 * the ID and other properties. Container builders call their child builders in markup order and
 * append each result, so the order of the calls is the order in which the controls render. Every
 * built control is passed to __PageInspector_SetTraceData, and the #line directives map the
 * statements back to lines of the page markup.
 */
namespace ASP {
    #line 1 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    
    #line default
    #line hidden
    
    #line 2 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    using System.Data.SqlClient;
    
    #line default
    #line hidden
    
    #line 3 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    
    #line default
    #line hidden
    
    #line 4 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    
    #line default
    #line hidden
    
    #line 5 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    
    #line default
    #line hidden
    
    #line 6 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    
    #line default
    #line hidden
    
    #line 7 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    
    #line default
    #line hidden
    
    #line 8 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 9 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 10 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    using System.Web.SessionState;
    
    #line default
    #line hidden
    
    #line 11 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    
    #line default
    #line hidden
    
    #line 12 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 13 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 14 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 15 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 16 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
    using AjaxControlToolkit;
    
    #line default
    #line hidden
    using System;
    using System.Web.Caching;
    
    
    public partial class traveldesk_trentry_aspx : global::TREntry, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the whitespace literal that the panel builder places between the pickup row and
        /// the drop row; a LiteralControl writes its text verbatim, so this keeps the markup's line
        /// break and indentation in the rendered HTML. DebuggerNonUserCode, here as on every
        /// builder, makes the debugger step over the method when Just My Code is on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 351 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            // Hands the new literal to the page inspector hook. In this class the last array
            // element is true for every LiteralControl and false for every other control, and the
            // two numbers are passed through without change.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 63936, 46, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the leading whitespace of the drop cell, which control156 adds as that cell's
        /// first child, before the checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 353 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64115, 54, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the drop checkbox. Unlike the two advance checkboxes below, it sets no
        /// AutoPostBack and attaches no CheckedChanged handler, so a click changes only the client
        /// state; the server sees the new Checked value when some other control posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkIsDropReq() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 354 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // The page member is assigned before any property is set, so the member and the
            // control tree share this one instance, and configuring or reading chkIsDropReq later
            // acts on the object that renders.
            this.chkIsDropReq = @__ctrl;
            
            #line default
            #line hidden
            
            #line 354 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // The skin is applied first so that the markup values set on the following lines
            // overwrite anything the stylesheet theme supplied. If this call were moved after
            // them, the skin values would win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 354 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // Server lookups such as FindControl and the rendered client id depend on this ID
            // string, not on the member name, so renaming one does not rename the other.
            @__ctrl.ID = "chkIsDropReq";
            
            #line default
            #line hidden
            
            #line 354 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.Text = "Drop Facility Required";

            #line default
            #line hidden
            // A control is registered only after all its properties are set, so the inspector
            // receives it fully configured.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64169, 79, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the trailing whitespace of the drop cell, added after the checkbox, just before
        /// the cell's closing tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 356 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64248, 50, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of the drop row. ColSpan = 2 makes it span the two columns that
        /// the advance rows fill with two cells each, so the table keeps two columns across all
        /// rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control156() {
            
            #line 352 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell td;
            td = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            td.ColSpan = 2;
            // The class goes in as a raw attribute because HtmlTableCell has no CssClass property.
            // The same class marks each checkbox cell in this section, while the amount cells
            // built by control164 and control174 get no class.
            td.Attributes.Add("class", "TrEntryTDChkPadding");
            
            #line 353 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = this.__BuildControl__control157();
            
            #line default
            #line hidden
            // Children go through IParserAccessor.AddParsedSubObject, the path that markup parsing
            // uses, which appends them to the cell's Controls. The render order is therefore the
            // call order: whitespace, checkbox, whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(td));
            @__parser.AddParsedSubObject(@__ctrl);
            
            #line 354 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlchkIsDropReq();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 356 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control158();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The cell is registered after all three of its children, so in each subtree the
            // inspector receives children before their container.
            __PageInspector_SetTraceData(new object[] { td, null, 64071, 232, false });
            return td;
        }
        
        /// <summary>
        /// Fills the drop row's Cells collection, which the row builder passes in, with that row's
        /// only cell. HtmlTableCellCollection.Add accepts only HtmlTableCell, so the types
        /// themselves keep a row from holding anything but cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control155(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control156();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the drop row as an HtmlTableRow server control with its own ID and page member,
        /// so code can reach the row as a whole, for example to set its Visible property. The row
        /// is added to the panel rather than to a server-side table, and renders inside the table
        /// tags written as literal text around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrchkIsDropReq() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 351 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.trchkIsDropReq = @__ctrl;
            
            #line default
            #line hidden
            
            #line 351 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "trchkIsDropReq";
            
            #line default
            #line hidden
            
            #line 351 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // Cells are filled after the member and ID are set. The cell builder in turn builds
            // the checkbox, so when this row builder returns, chkIsDropReq is assigned as well.
            this.__BuildControl__control155(@__ctrl.Cells);

            #line default
            #line hidden
            // The row is registered last, after the cell and its checkbox have registered
            // themselves inside the call above.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 63982, 372, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace that the panel builder inserts between the drop row and the
        /// advance row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control159() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 358 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64354, 46, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the leading whitespace of the advance checkbox cell, before chkIsAdvanceReq.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control162() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 360 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64524, 54, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the rupee advance checkbox. With AutoPostBack set, a click submits the form at
        /// once, and the CheckedChanged subscription below routes that postback to
        /// chkIsAdvanceReq_CheckedChanged. A CheckBox raises CheckedChanged only when the posted
        /// state differs from the state it held before the postback, so a postback that leaves the
        /// box unchanged does not call the handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkIsAdvanceReq() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 361 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.chkIsAdvanceReq = @__ctrl;
            
            #line default
            #line hidden
            
            #line 361 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 361 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "chkIsAdvanceReq";
            
            #line default
            #line hidden
            
            #line 361 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // Without AutoPostBack, ticking the box would only change the browser state, and the
            // handler would wait for the next postback started by another control.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 361 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.Text = "Advance  Required in Rupees ";
            
            #line default
            #line hidden
            
            #line 361 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // The handler is attached while the tree is built, before postback data is loaded,
            // which is what lets it run on the same request in which the box is clicked. The
            // method is reached through this, so it must exist on this class or on TREntry.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkIsAdvanceReq_CheckedChanged);

            #line default
            #line hidden
            // Registers the checkbox once its Text, AutoPostBack and handler are all in place.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64578, 215, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the trailing whitespace that closes the advance checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control163() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 364 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64793, 50, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left cell of the advance row, holding the rupee checkbox between two
        /// whitespace literals. It carries the same checkbox cell class as the drop cell but has no
        /// ColSpan, because the amount cell fills the second column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control161() {
            
            #line 359 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell td;
            td = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 360 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            td.Attributes.Add("class", "TrEntryTDChkPadding");

            #line default
            #line hidden
            
            #line 360 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = this.__BuildControl__control162();
            
            #line default
            #line hidden
            // As in the other cells, each later child is appended through the same parser
            // accessor, so the checkbox renders after the leading whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(td));
            @__parser.AddParsedSubObject(@__ctrl);
            
            #line 361 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlchkIsAdvanceReq();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 364 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control163();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The cell registers after its children and before the row that holds it.
            __PageInspector_SetTraceData(new object[] { td, null, 64492, 356, false });
            return td;
        }
        
        /// <summary>
        /// Returns the whitespace at the start of the amount cell, before txtAdvanceRs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 366 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64902, 54, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the rupee amount box that sits in the right cell of the advance row, followed by
        /// the Rs label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAdvanceRs() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 367 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // Assigned first, like the other members, so the box can be read through txtAdvanceRs
            // once the tree exists.
            this.txtAdvanceRs = @__ctrl;
            
            #line default
            #line hidden
            
            #line 367 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 367 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "txtAdvanceRs";
            
            #line default
            #line hidden
            
            #line 367 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // The amount class is shared with txtAdvanceFC and txtFCurrency, so changing it
            // restyles all three boxes together.
            @__ctrl.CssClass = "TREntrytxtAmount";
            
            #line default
            #line hidden
            
            #line 367 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // The onkeypress attribute renders as client script that returns the result of
            // OnlyPNumber. A browser drops the keystroke when an onkeypress handler returns false,
            // so the key filter lives entirely in that script function and not in this class.
            @__ctrl.Attributes.Add("onkeypress", "return OnlyPNumber();");
            
            #line default
            #line hidden
            
            #line 367 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // The placeholder is only a hint shown while the box is empty; it is never posted as
            // the value, so an untouched box posts empty text.
            @__ctrl.Attributes.Add("placeholder", "Amount");
            
            #line default
            #line hidden
            
            #line 367 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // MaxLength renders as the input's maxlength attribute, so the browser stops typing at
            // 10 characters. The TextBox does not cut posted text to that length, so server code
            // reading Text receives whatever the request carried.
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            
            #line 367 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // Right alignment comes from an inline style attribute added on top of CssClass, so
            // any alignment set by the class is overridden for this box.
            @__ctrl.Attributes.Add("Style", "text-align: right");

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64956, 242, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace between the amount box and the Rs label in the amount cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 369 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65198, 54, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Rs label that follows the rupee amount box. It is a server Label with a page
        /// member, so its text can be changed from code rather than being fixed markup text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAmtRs() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 370 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.lblAmtRs = @__ctrl;
            
            #line default
            #line hidden
            
            #line 370 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 370 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "lblAmtRs";
            
            #line default
            #line hidden
            
            #line 370 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.Text = "Rs";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65252, 62, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the trailing whitespace of the amount cell, after the Rs label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 372 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65314, 50, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of the advance row. It has no class attribute, unlike the checkbox
        /// cells, and its children render in this order: whitespace, amount box, whitespace, Rs
        /// label, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control164() {
            
            #line 365 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell td;
            td = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 366 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = this.__BuildControl__control165();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(td));
            @__parser.AddParsedSubObject(@__ctrl);
            
            #line 367 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtAdvanceRs();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 369 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control166();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 370 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblAmtRs();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 372 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control167();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The amount cell registers after all five of its children have registered.
            __PageInspector_SetTraceData(new object[] { td, null, 64898, 471, false });
            return td;
        }
        
        /// <summary>
        /// Adds the advance row's two cells in order, checkbox cell first and amount cell second,
        /// so the checkbox renders in the left column. Swapping the two calls would swap the
        /// columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control160(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control161();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control164();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the advance row with ID trchkIsAdvanceReq and stores it in a page member, so the
        /// whole row, checkbox and amount box together, can be reached as one control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrchkIsAdvanceReq() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 358 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.trchkIsAdvanceReq = @__ctrl;
            
            #line default
            #line hidden
            
            #line 358 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "trchkIsAdvanceReq";
            
            #line default
            #line hidden
            
            #line 358 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // Building the cells here also builds chkIsAdvanceReq, txtAdvanceRs and lblAmtRs, so
            // their members are assigned by the time this row returns.
            this.__BuildControl__control160(@__ctrl.Cells);

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64400, 1020, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace that the panel builder places between the advance row and the
        /// foreign currency row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 374 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65420, 46, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the leading whitespace of the foreign currency checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 376 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65594, 54, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the foreign currency checkbox on the same pattern as chkIsAdvanceReq.
        /// AutoPostBack submits the form on a click, and a change in the checked state runs
        /// chkIsForeignCurrReq_CheckedChanged on that same postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkIsForeignCurrReq() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 377 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.chkIsForeignCurrReq = @__ctrl;
            
            #line default
            #line hidden
            
            #line 377 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 377 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "chkIsForeignCurrReq";
            
            #line default
            #line hidden
            
            #line 377 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 377 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.Text = "Advance Required in Foreign Currency";
            
            #line default
            #line hidden
            
            #line 377 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // Each advance checkbox has its own handler, so the rupee and foreign currency boxes
            // can be handled on their own even though both post back.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkIsForeignCurrReq_CheckedChanged);

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65648, 231, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns whitespace that follows the foreign currency checkbox inside its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 380 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65879, 54, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns more whitespace, which control170 appends right after control172 with no control
        /// between them; the two render back to back, in call order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 383 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66037, 50, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left cell of the foreign currency row. It carries the checkbox cell class and
        /// holds the checkbox followed by the two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control170() {
            
            #line 378 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell td;
            td = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 378 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            td.Attributes.Add("class", "TrEntryTDChkPadding");

            #line default
            #line hidden
            
            #line 379 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = this.__BuildControl__control171();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(td));
            @__parser.AddParsedSubObject(@__ctrl);
            
            #line 380 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlchkIsForeignCurrReq();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 383 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control172();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 383 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control173();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] { td, null, 65562, 530, false });
            return td;
        }
        
        /// <summary>
        /// Returns the whitespace at the start of the foreign currency amount cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 386 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66146, 54, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the foreign currency amount box with the same class, 10-character maxlength,
        /// OnlyPNumber key filter and right alignment as txtAdvanceRs. The setters run in a
        /// different order here, but each one writes a separate property or attribute key, so the
        /// result is the same.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAdvanceFC() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 387 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.txtAdvanceFC = @__ctrl;
            
            #line default
            #line hidden
            
            #line 387 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 387 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "txtAdvanceFC";
            
            #line default
            #line hidden
            
            #line 387 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.CssClass = "TREntrytxtAmount";
            
            #line default
            #line hidden
            
            #line 387 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            
            #line 387 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // The key filter runs in the browser only, exactly as for the rupee box.
            @__ctrl.Attributes.Add("onkeypress", "return OnlyPNumber();");
            
            #line default
            #line hidden
            
            #line 387 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.Attributes.Add("placeholder", "Amount");
            
            #line default
            #line hidden
            
            #line 387 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.Attributes.Add("Style", "text-align: right");

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66200, 242, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 389 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66442, 54, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the currency box beside the foreign amount. Unlike the two amount boxes, it has
        /// no onkeypress filter and no right alignment, and it allows up to 20 typed characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFCurrency() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 390 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.txtFCurrency = @__ctrl;
            
            #line default
            #line hidden
            
            #line 390 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 390 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "txtFCurrency";
            
            #line default
            #line hidden
            
            #line 390 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.CssClass = "TREntrytxtAmount";
            
            #line default
            #line hidden
            
            #line 390 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.MaxLength = 20;
            
            #line default
            #line hidden
            
            #line 390 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // The placeholder is a hint only; an untouched box posts empty text, not the word
            // Currency.
            @__ctrl.Attributes.Add("placeholder", "Currency");

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66496, 183, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the trailing whitespace of the foreign currency amount cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 393 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66679, 50, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of the foreign currency row. Its children render in this order:
        /// whitespace, amount box, whitespace, currency box, whitespace; like the rupee amount
        /// cell, it gets no class attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control174() {
            
            #line 385 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell td;
            td = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 386 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = this.__BuildControl__control175();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(td));
            @__parser.AddParsedSubObject(@__ctrl);
            
            #line 387 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtAdvanceFC();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 389 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control176();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 390 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.__BuildControltxtFCurrency();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 393 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control177();
            @__parser.AddParsedSubObject(@__ctrl4);
            __PageInspector_SetTraceData(new object[] { td, null, 66142, 592, false });
            return td;
        }
        
        /// <summary>
        /// Adds the foreign currency row's cells in the same left-to-right order as the advance
        /// row, checkbox cell then input cell, so both rows line up column for column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control169(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control170();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control174();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the foreign currency row with its own ID and member, so the checkbox, amount box
        /// and currency box can be reached together as one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrchkIsForeignCurrReq() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 375 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.trchkIsForeignCurrReq = @__ctrl;
            
            #line default
            #line hidden
            
            #line 375 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "trchkIsForeignCurrReq";
            
            #line default
            #line hidden
            
            #line 375 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // This call also assigns chkIsForeignCurrReq, txtAdvanceFC and txtFCurrency through
            // the nested builders.
            this.__BuildControl__control169(@__ctrl.Cells);

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65466, 1319, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the literal that closes the table and the fieldset. Their opening tags were also
        /// written as plain text earlier in the panel, so the server holds no table object, and the
        /// rows' parent control is the panel itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 395 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            // This is the last child the panel builder adds, so the fieldset closes inside the
            // panel, and hiding the panel hides the whole fieldset with it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </table>\r\n                                    </fieldset>\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66785, 133, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the travel options panel by alternating literal text with server controls: the
        /// Label2 heading and then five table rows (accommodation, pickup, drop, advance and
        /// foreign currency), each preceded by a literal, and the closing tags last. Because each
        /// child is appended through AddParsedSubObject, this call sequence is the render order, so
        /// a new row must have its builder call inserted at the matching position among the
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlTvlOptions() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 341 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.pnlTvlOptions = @__ctrl;
            
            #line default
            #line hidden
            
            #line 341 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // The panel gets its skin before its ID, just like its children, which receive their
            // own skins inside their builders.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 341 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "pnlTvlOptions";
            
            #line default
            #line hidden
            
            #line 342 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control141();
            
            #line default
            #line hidden
            // The panel's children, rows included, are added through its parser accessor, which
            // puts them into its Controls collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 347 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 348 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control142();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 349 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // Each row is added straight to the panel; an HtmlTableRow renders its own tr tag, and
            // that tag falls inside the table text written by the literals around it.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControltrchkIsAccReq();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 348 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control149();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 352 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.__BuildControltrchkIsPickReq();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 351 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control154();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 355 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            // The drop row is added between the whitespace literals control154 and control159,
            // which keeps its place in the markup order.
            @__ctrl8 = this.__BuildControltrchkIsDropReq();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 359 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control159();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 363 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            @__ctrl10 = this.__BuildControltrchkIsAdvanceReq();
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 367 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control168();
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 376 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12;
            // The foreign currency row is the last server control in the panel; only the closing
            // literal follows it.
            @__ctrl12 = this.__BuildControltrchkIsForeignCurrReq();
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 378 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control178();
            @__parser.AddParsedSubObject(@__ctrl13);
            // The panel registers last, after every row and literal below it has registered, so in
            // this section the outermost container registers after everything it contains.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 62039, 4891, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace that follows the panel in its parent; the panel ends before the
        /// next fieldset begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control179() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 397 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66930, 34, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the literal that opens a new fieldset with class TREntryFieldSet and its legend
        /// tag; the reporting date label builds into that legend next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 399 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <fieldset class=\"TREntryFieldSet\">\r\n                                        <legend>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67008, 168, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the legend heading label for the reporting section. It is a server Label with a
        /// page member, so its text can be changed from code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 400 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.Label7 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 400 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 400 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "Label7";
            
            #line default
            #line hidden
            
            #line 400 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.Text = "Reporting Date/Time";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67176, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the literal that closes the legend and opens the table, its first row and a
        /// 125px cell, which Label8 then fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 402 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </legend>\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td width=\"125px\">\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67253, 272, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the In Date caption that sits in the fixed-width first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 407 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.Label8 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 407 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 407 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "Label8";
            
            #line default
            #line hidden
            
            #line 407 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.Text = "In Date";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67525, 65, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the literal that closes the caption cell and opens the cell holding the in-date
        /// box, its image button and the calendar extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 409 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67590, 163, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the in-date box that CalendarExtender3 writes into. MaxLength 9 matches the
        /// extender's dd-MMM-yy format: two day digits, a dash, a three-letter month, a dash and
        /// two year digits make 2+1+3+1+2 = 9 characters, so the date fits exactly in cultures
        /// whose abbreviated month names have three letters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtReportInDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 413 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.txtReportInDate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 413 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 413 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "txtReportInDate";
            
            #line default
            #line hidden
            
            #line 413 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // A longer abbreviated month name, or a change to the extender's Format, would produce
            // more than 9 characters and no longer fit this limit, so the two values must change
            // together.
            @__ctrl.MaxLength = 9;
            
            #line default
            #line hidden
            
            #line 413 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.CssClass = "input85";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67753, 96, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 414 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67849, 54, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the image button that opens the calendar. Its ID is named by the extender's
        /// PopupButtonID, so renaming it here requires the same change in that string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgReportInDate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 415 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.imgReportInDate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 415 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 415 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "imgReportInDate";
            
            #line default
            #line hidden
            
            #line 415 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // The tilde makes the image path relative to the application root, so it resolves the
            // same way wherever the page sits.
            @__ctrl.ImageUrl = "~/Images/dates.gif";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67903, 85, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace between the image button and the calendar extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 416 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67988, 54, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a calendar extender that links the popup to its controls by ID strings, not by
        /// object references: TargetControlID names the box it writes into and PopupButtonID names
        /// the image that opens it. The strings are resolved when the page runs, so a mismatch
        /// shows up only then. The casts on the surrounding statements reach members declared on
        /// the base classes Control, ExtenderControlBase and ExtenderControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender3() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line 417 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.CalendarExtender3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 417 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 417 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "CalendarExtender3";
            
            #line default
            #line hidden
            
            #line 417 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            
            #line default
            #line hidden
            
            #line 417 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // This format string sets the text the calendar writes into txtReportInDate and is the
            // reason that box allows 9 characters.
            @__ctrl.Format = "dd-MMM-yy";
            
            #line default
            #line hidden
            
            #line 417 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            // This must equal the ID set in __BuildControlimgReportInDate, and TargetControlID
            // below must equal the in-date box ID.
            @__ctrl.PopupButtonID = "imgReportInDate";
            
            #line default
            #line hidden
            
            #line 417 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtReportInDate";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68042, 294, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the literal that closes the in-date cell and opens the cell for the Out Date
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 419 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68336, 163, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Out Date caption, which sits in its own cell between the in-date and out-date
        /// inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 420 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.Label9 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 420 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 420 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "Label9";
            
            #line default
            #line hidden
            
            #line 420 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.Text = "Out Date";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68499, 66, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the literal that closes the Out Date caption cell and opens the cell for the
        /// out-date box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 422 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68565, 163, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the out-date box with the same 9-character limit and input85 class as the in-date
        /// box, so both dates share one width and one format length.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtReportOutDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 426 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            this.txtReportOutDate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 426 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 426 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.ID = "txtReportOutDate";
            
            #line default
            #line hidden
            
            #line 426 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.MaxLength = 9;
            
            #line default
            #line hidden
            
            #line 426 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"
            @__ctrl.CssClass = "input85";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68728, 97, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace that follows the out-date box inside its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 427 "C:\projects\mivivio\TravelDesk_TEST\BranchSetup\trentry.aspx"

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68825, 54, true });

            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
