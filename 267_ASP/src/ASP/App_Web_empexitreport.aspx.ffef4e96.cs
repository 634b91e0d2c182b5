/*
 * Builds the server controls for part of the employee exit report page: the rows of the general
 * filter table, a hidden table with a resignation status drop-down and a read-only manager field,
 * an update panel holding the extra group filter user control, the Ok and Clear Selection buttons,
 * a progress indicator and six hidden fields. Each builder method creates one control, sets its
 * properties, stores named controls in the page's members, and returns the control to its caller.
 * Container builders call their child builders in markup order and add the results, so the order
 * of calls is the order things render. Literal controls carry the whitespace and raw HTML between
 * server controls, and some literals open tags that a later literal closes. Event wiring connects
 * the buttons' Click and four hidden fields' ValueChanged to handler methods of the page class.
 */
namespace ASP {
    #line 1 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
    using System;
    
    #line default
    #line hidden
    using System.ComponentModel;


#line default
#line hidden


#line default
#line hidden

#line 6 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
    using Microsoft.Reporting.WebForms;
    
    #line default
    #line hidden
    using System.Net.Mail;
    
    #line 5 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
    using System.Data.SqlClient;
    
    #line default
    #line hidden
    using System.Web;
    using System.Linq.Expressions;
    using System.Web.Security;
    using System.Web.UI;


#line default
#line hidden

    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    
    #line 1 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
    
    #line default
    #line hidden
    public partial class mishr_empexitreport_aspx : global::MISHR_EmpExitReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Appends ten rows, each produced by its own builder method, to the row collection it is
        /// given; __BuildControlTblGeneralFilter passes TblGeneralFilter.Rows. Rows render in the
        /// order they are added, so moving one call reorders the filter table on screen. The single
        /// local variable is reused: each row is added before the next builder's result overwrites
        /// it, so the collection ends up holding ten separate row objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control140(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            // Reused for every row; it only carries each new row from its builder to the Add call
            // right after it.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;

#line 336 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control141();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 340 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control150();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 458 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control159();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 464 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control168();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 592 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control177();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 603 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control186();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 621 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control195();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 632 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control204();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 641 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control213();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 666 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control226();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the general filter table, stores it in the page's TblGeneralFilter member, sets
        /// its ID and fills its rows. The member is assigned before anything else, so it already
        /// points at this table while the rows are being built. Unlike tblExitClrRpt further down,
        /// this table keeps the default Visible value, so it renders unless page code hides it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTblGeneralFilter() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();

#line 334 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.TblGeneralFilter = @__ctrl;

#line default
#line hidden

#line 334 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "TblGeneralFilter";

#line default
#line hidden
            // The table's own Rows collection is handed over, so every row that
            // __BuildControl__control140 adds renders inside this table, in the order it adds
            // them.
            this.__BuildControl__control140(@__ctrl.Rows);

#line 334 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 334 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            // The finished table goes to __PageInspector_SetTraceData together with a null, two
            // integers and a flag. In this class the flag is true for each literal control passed
            // and false for every other control; the list items are the only built objects that
            // are never passed.
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                31925,
                10369,
                false});
            
            #line default
            #line hidden

#line 345 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a whitespace-only literal, a line break and indentation, which renders verbatim
        /// into the HTML wherever its caller places it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control237() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

#line 346 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                42294,
                38,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the resignation status label cell; __BuildControl__control241
        /// adds it before Label9 so the cell's source spacing is kept in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control242() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

#line 348 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                42504,
                50,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of the resignation status filter and stores it in Label9.
        /// ApplyStyleSheetSkin runs first, so any skin values are applied before the ID, Text and
        /// CssClass set afterwards, and those later values win for the same property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

#line 349 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.Label9 = @__ctrl;

#line default
#line hidden

#line 349 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden

#line 349 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "Label9";

#line default
#line hidden

#line 349 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            // The caption is fixed here on every request; page code can still replace it through
            // Label9.Text later in the page lifecycle.
            @__ctrl.Text = "Resignation Status";

#line default
#line hidden

#line 349 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 349 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 349 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                42554,
                84,
                false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after Label9, the last child of the label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control243() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

#line 350 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                42638,
                46,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left cell of the resignation status row: a td carrying the class LabelWidth,
        /// holding whitespace, Label9 and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control241() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line 347 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");

#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;

#line 348 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __ctrl1 = this.__BuildControl__control242();

#line default
#line hidden
            // Children are added through IParserAccessor.AddParsedSubObject in markup order; the
            // three adds below must keep this order for the label to sit between its two
            // whitespace literals.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

#line 349 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel9();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl2);

#line 350 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control243();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);

#line 350 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 350 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                42481,
                208,
                false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before the drop-down inside its five-column cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control245() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

#line 352 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                42751,
                50,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First list item, captioned All. Its Value is the empty string, so when it is chosen the
        /// list's SelectedValue is empty rather than a digit like the other two entries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control247() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

#line 354 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.Text = "All";

#line default
#line hidden

#line 354 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.Value = "";

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Item captioned Done with value "2"; choosing it makes the list's SelectedValue "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control248() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

#line 355 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.Text = "Done";

#line default
#line hidden

#line 355 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.Value = "2";

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Item captioned Pending with value "0"; choosing it makes the list's SelectedValue "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control249() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

#line 356 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.Text = "Pending";

#line default
#line hidden

#line 356 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.Value = "0";

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds All, Done and Pending to the given item collection in that order. No item is marked
        /// Selected, and a DropDownList with no selection shows and posts its first item, so All is
        /// the initial choice on a first request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control246(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;

#line 353 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control247();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 354 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control248();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 355 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control249();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the resignation status drop-down and stores it in ddlResignationAction, with the
        /// skin applied first, then the ID, a fixed width of 332 pixels and finally its three
        /// items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlResignationAction() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

#line 352 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.ddlResignationAction = @__ctrl;

#line default
#line hidden

#line 352 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden

#line 352 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "ddlResignationAction";

#line default
#line hidden

#line 352 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(332, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            // The items are added to the list's own Items collection on every request, so a
            // postback finds the same three entries and the posted value picks one of them; for
            // example a posted "0" selects Pending.
            this.__BuildControl__control246(@__ctrl.Items);

#line 352 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 352 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                42801,
                417,
                false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the drop-down, closing out the content of its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control250() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

#line 358 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                43218,
                46,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of the resignation status row, spanning five columns, and fills it
        /// with whitespace, the drop-down and whitespace through the same parser path as the label
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control244() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line 350 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ColSpan = 5;

#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;

#line 351 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __ctrl1 = this.__BuildControl__control245();

#line default
#line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

#line 352 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlResignationAction();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl2);

#line 358 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control250();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);

#line 358 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 358 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                42735,
                534,
                false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection with the label cell first and the drop-down cell second;
        /// swapping the two calls would swap their places on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control240(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;

#line 346 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control241();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 350 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control244();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the resignation status row as an empty HtmlTableRow and lets
        /// __BuildControl__control240 fill its Cells collection before the row is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control239() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control240(@__ctrl.Cells);

#line 344 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                42431,
                885,
                false});
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace before the Manager Employee caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control254() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

#line 364 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                43431,
                50,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Manager Employee caption label. Unlike Label9, it gets no ID here and is not
        /// stored in any page member, so page code has no member to reach it through, and its text
        /// is fixed by this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control255() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

#line 365 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden

#line 365 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.Text = "Manager Employee";

#line default
#line hidden

#line 365 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 365 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                43481,
                52,
                false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the Manager Employee caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control256() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

#line 366 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                43533,
                46,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left cell of the manager row, a td with class LabelWidth holding whitespace,
        /// the unnamed caption label and whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control253() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line 363 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");

#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;

#line 364 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __ctrl1 = this.__BuildControl__control254();

#line default
#line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

#line 365 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control255();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl2);

#line 366 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control256();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);

#line 366 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 366 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                43408,
                176,
                false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the lEmp0 text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control258() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

#line 368 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                43646,
                50,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text box stored in lEmp0, with CSS class input1 and 332 pixels wide, the same
        /// width as the drop-down above it so the two fields line up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp0() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line 369 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.lEmp0 = @__ctrl;

#line default
#line hidden

#line 369 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden

#line 369 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 369 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "lEmp0";

#line default
#line hidden

#line 369 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(332, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 369 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            // ReadOnly renders the box so the user cannot type in it; for a read-only TextBox
            // ASP.NET also ignores the posted value on postback, so Text keeps what server code
            // set, carried across requests in view state.
            @__ctrl.ReadOnly = true;

#line default
#line hidden

#line 369 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 369 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                43696,
                99,
                false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the text box and the image button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control259() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

#line 370 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                43795,
                50,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the image button shown beside lEmp0 and stores it in imgEmp0. The image path and
        /// inline style go in as raw attributes; the path starts with "..", so the browser resolves
        /// it against the folder of the page's URL rather than the application root.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgEmp0() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();

#line 370 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.imgEmp0 = @__ctrl;

#line default
#line hidden

#line 370 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden

#line 370 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "imgEmp0";

#line default
#line hidden

#line 370 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("src", "../Images/emp1.gif");

#line default
#line hidden

#line 370 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; padding: 0px;");

#line default
#line hidden

#line 370 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 370 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                43845,
                118,
                false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the image button, the last child of the manager cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control260() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

#line 371 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                43963,
                46,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of the manager row, spanning five columns, with whitespace, lEmp0,
        /// whitespace, imgEmp0 and whitespace added in that order, so the button renders directly
        /// after the text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control257() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line 367 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ColSpan = 5;

#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;

#line 368 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __ctrl1 = this.__BuildControl__control258();

#line default
#line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

#line 369 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControllEmp0();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl2);

#line 370 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control259();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);

#line 370 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            System.Web.UI.WebControls.ImageButton __ctrl4;
            __ctrl4 = this.__BuildControlimgEmp0();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl4);

#line 371 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control260();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl5);

#line 371 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 371 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                43630,
                384,
                false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the manager row's cells: caption cell first, then the five-column cell holding the
        /// text box and image button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control252(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;

#line 362 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control253();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 367 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control257();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the manager row as an empty HtmlTableRow and lets __BuildControl__control252 fill
        /// its cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control251() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control252(@__ctrl.Cells);

#line 360 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                43358,
                703,
                false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the resignation status row and then the manager row to the row collection it is
        /// given, which is tblExitClrRpt.Rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control238(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;

#line 344 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control239();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);

#line 360 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control251();

#line default
#line hidden
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the table holding the resignation status and manager rows and stores it in
        /// tblExitClrRpt. Its rows are built and attached even though the table starts hidden, so
        /// page code can read or set ddlResignationAction and lEmp0 on any request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblExitClrRpt() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();

#line 342 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.tblExitClrRpt = @__ctrl;

#line default
#line hidden

#line 342 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "tblExitClrRpt";

#line default
#line hidden

#line 342 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            // Starts hidden. A server control with Visible false renders no HTML at all, so
            // neither the drop-down, the text box nor the image button reaches the browser until
            // page code sets Visible to true.
            @__ctrl.Visible = false;

#line default
#line hidden
            this.__BuildControl__control238(@__ctrl.Rows);

#line 342 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 342 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                42332,
                1775,
                false});
            
            #line default
            #line hidden

#line 373 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a raw HTML table, a row and an eight-column cell as plain literal text. The
        /// matching closing tags sit at the start of the literal from __BuildControl__control265,
        /// so changing either literal alone leaves the HTML unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control261() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td colspan=\"8\">\r\n                                                ");

#line 379 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                44107,
                203,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that opens UpdatePanel1's template content. It is created when the template
        /// is instantiated, so TemplateControl is set to this page to tie it to the page that owns
        /// the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control263() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");

#line 381 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 381 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                44431,
                58,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the usercontrols_extragroupfilter_ascx user control and stores it in
        /// ExtraGroupFilter1. InitializeAsUserControl binds it to the current page before its ID is
        /// set. This method runs only when UpdatePanel1's template is instantiated, so
        /// ExtraGroupFilter1 stays null until then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_extragroupfilter_ascx __BuildControlExtraGroupFilter1() {
            usercontrols_extragroupfilter_ascx @__ctrl;
            @__ctrl = new usercontrols_extragroupfilter_ascx();

#line 382 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.ExtraGroupFilter1 = @__ctrl;

#line default
#line hidden
            @__ctrl.InitializeAsUserControl(this.Page);

#line 382 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "ExtraGroupFilter1";

#line default
#line hidden

#line 382 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 382 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                44489,
                62,
                false});
            
            #line default
            #line hidden

#line 382 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after ExtraGroupFilter1, closing the template content; like the opening
        /// literal it gets this page as its TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control264() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");

#line 383 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 383 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                44551,
                54,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of UpdatePanel1. The container passed in is supplied when the panel
        /// instantiates its content template; this method adds whitespace, ExtraGroupFilter1 and
        /// whitespace to it, so the filter user control lives inside the panel and is re-rendered
        /// whenever the panel updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control262(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;

#line 381 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control263();

#line default
#line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);

#line 382 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            usercontrols_extragroupfilter_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlExtraGroupFilter1();

#line default
#line hidden
            __parser.AddParsedSubObject(@__ctrl2);

#line 383 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control264();

#line default
#line hidden
            __parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds UpdatePanel1 and stores it in the page's UpdatePanel1 member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();

#line 380 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.UpdatePanel1 = @__ctrl;

#line default
#line hidden

#line 380 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            // The template is only wrapped in a CompiledTemplateBuilder here, not run; the panel
            // calls __BuildControl__control262 later to create its contents, and that is when
            // ExtraGroupFilter1 is assigned.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control262));

#line default
#line hidden

#line 380 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "UpdatePanel1";

#line default
#line hidden

#line 380 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 380 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                44310,
                381,
                false});
            
            #line default
            #line hidden

#line 385 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table opened by __BuildControl__control261, then opens a second
        /// table whose first cell spans three columns and holds the Ok and Clear Selection buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control265() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td colspan=\"3\">\r\n                                                ");

#line 392 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                44691,
                347,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Ok button stored in btnOK, with tab index 13 so it comes right before Clear
        /// Selection at 14, and the skin applied before the explicit properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnOK() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

#line 393 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.btnOK = @__ctrl;

#line default
#line hidden

#line 393 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden

#line 393 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 393 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "btnOK";

#line default
#line hidden

#line 393 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.TabIndex = ((short)(13));

#line default
#line hidden

#line 393 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.Text = "Ok";

#line default
#line hidden

#line 393 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ValidationGroup = "groupSave";

#line default
#line hidden

#line 393 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");

#line default
#line hidden

#line 393 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            // ValidateForm runs in the browser first; if it returns false the postback is
            // cancelled and btnOK_Click never runs, and if it returns true the form posts.
            @__ctrl.OnClientClick = "return ValidateForm();";

#line default
#line hidden

#line 395 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            // On postback the page validates group groupSave and then raises Click whether or not
            // that validation passed, so btnOK_Click has to consult Page.IsValid itself to act
            // only on valid input.
            @__ctrl.Click += new System.EventHandler(this.btnOK_Click);

#line default
#line hidden

#line 395 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 395 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                45038,
                247,
                false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Ok and Clear Selection buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control266() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

#line 396 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                45285,
                50,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Clear Selection button stored in btnClearAll, with tab index 14 and no
        /// client-side check before it posts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClearAll() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

#line 397 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.btnClearAll = @__ctrl;

#line default
#line hidden

#line 397 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden

#line 397 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 397 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "btnClearAll";

#line default
#line hidden

#line 397 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.TabIndex = ((short)(14));

#line default
#line hidden

#line 397 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.Text = "Clear Selection";

#line default
#line hidden

#line 397 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ValidationGroup = "groupSave";

#line default
#line hidden

#line 397 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");

#line default
#line hidden

#line 397 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            // btnClearAll shares ValidationGroup groupSave and leaves CausesValidation at its
            // default, so the page validates that group before raising this Click as well, the
            // same way it does for btnOK.
            @__ctrl.Click += new System.EventHandler(this.btnClearAll_Click);

#line default
#line hidden

#line 397 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 397 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                45335,
                233,
                false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the buttons' cell and opens the next cell of the same row, which holds the progress
        /// indicator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control267() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");

#line 399 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                45568,
                151,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Progress markup: a loading image and a Please wait message emitted as one raw HTML
        /// literal. It is created from the progress template, so TemplateControl ties it to this
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control269() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <img src=\"../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" /><span\r\n                                                            class=\"repVwLoadMsg\">Please wait..........</span>\r\n                                                    ");

#line 445 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 445 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                45961,
                304,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of UpdateProgress1; it adds only the single progress literal to the
        /// container the template instantiation supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control268(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;

#line 445 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl1 = this.__BuildControl__control269();

#line default
#line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Builds UpdateProgress1 and stores it in the page's UpdateProgress1 member; its progress
        /// template is built by __BuildControl__control268.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();

#line 444 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.UpdateProgress1 = @__ctrl;

#line default
#line hidden

#line 444 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control268));

#line default
#line hidden

#line 444 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "UpdateProgress1";

#line default
#line hidden

#line 444 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            // The indicator follows the panel whose ID is UpdatePanelMain, not UpdatePanel1, so it
            // reacts only to asynchronous postbacks of that panel.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanelMain";

#line default
#line hidden

#line 444 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            // The message appears only if such a postback is still running after 500 milliseconds;
            // a request answered in, say, 300 milliseconds shows nothing at all.
            @__ctrl.DisplayAfter = 500;

#line default
#line hidden

#line 444 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 444 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                45719,
                636,
                false});
            
            #line default
            #line hidden

#line 449 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table opened by the literal from __BuildControl__control265.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control270() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                    ");

#line 456 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                46355,
                182,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field stored in txtHFld. It renders a hidden input whose value travels
        /// back with each postback; no ValueChanged handler is attached, so page code reads its
        /// Value directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 457 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.txtHFld = @__ctrl;

#line default
#line hidden

#line 457 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "txtHFld";

#line default
#line hidden

#line 457 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 457 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                46537,
                47,
                false});
            
            #line default
            #line hidden

#line 458 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the txtHFld and hdnFilterCond hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control271() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

#line 460 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                46584,
                38,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field stored in hdnFilterCond. Like txtHFld it has no change handler;
        /// its value is only what the browser posts back or what server code sets before rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 461 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.hdnFilterCond = @__ctrl;

#line default
#line hidden

#line 461 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "hdnFilterCond";

#line default
#line hidden

#line 461 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 461 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                46622,
                53,
                false});
            
            #line default
            #line hidden

#line 462 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the HdnGrade hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control272() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

#line 464 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                46675,
                38,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field stored in HdnGrade and stores it in the page's HdnGrade member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 465 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.HdnGrade = @__ctrl;

#line default
#line hidden

#line 465 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "HdnGrade";

#line default
#line hidden

#line 465 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            // On postback a HiddenField raises ValueChanged only when the posted value differs
            // from its previous value. Change events run after Page_Load and before the submitting
            // button's Click, so an Ok click that also moved HdnGrade from "3" to "5" runs
            // HdnGrade_ValueChanged first, then btnOK_Click.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);

#line default
#line hidden

#line 465 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 465 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                46713,
                87,
                false});
            
            #line default
            #line hidden

#line 466 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the HdnBranch hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control273() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

#line 468 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                46800,
                38,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field stored in HdnBranch, wired the same way as HdnGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 469 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.HdnBranch = @__ctrl;

#line default
#line hidden

#line 469 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "HdnBranch";

#line default
#line hidden

#line 469 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            // An unchanged posted value raises nothing, so HdnBranch_ValueChanged runs only on
            // postbacks where the branch value actually changed, never on a first request.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);

#line default
#line hidden

#line 469 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 469 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                46838,
                89,
                false});
            
            #line default
            #line hidden

#line 470 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the HdnDept hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control274() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

#line 472 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                46927,
                38,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field stored in HdnDept; a changed posted value raises
        /// HdnDept_ValueChanged during the change-event phase of the postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 473 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.HdnDept = @__ctrl;

#line default
#line hidden

#line 473 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "HdnDept";

#line default
#line hidden

#line 473 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);

#line default
#line hidden

#line 473 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 473 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                46965,
                85,
                false});
            
            #line default
            #line hidden

#line 474 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the HdnDivision hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control275() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

#line 476 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                47050,
                38,
                true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field stored in HdnDivision. When several of HdnGrade, HdnBranch,
        /// HdnDept and HdnDivision change in one postback, each raises its own ValueChanged, and
        /// all of them run before the Click of the button that submitted the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 477 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            this.HdnDivision = @__ctrl;

#line default
#line hidden

#line 477 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ID = "HdnDivision";

#line default
#line hidden

#line 477 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);

#line default
#line hidden

#line 477 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden

#line 477 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                47088,
                93,
                false});
            
            #line default
            #line hidden

#line 477 "k:\JOB CLOCK - Copy\TimeWatch_V_8.8.0.0\TimeWatch\SMARTConnect\EmpExitReport.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
