/*
 * Builds the cell contents for a data-bound grid's template columns, one set of controls per data
 * row. Each column is a TemplateField whose ItemTemplate wraps a build method, and that method
 * adds a leading whitespace literal, one TextBox or Label, and a trailing literal to the row's
 * container. Each TextBox or Label gets a DataBinding handler, so its Text is filled only when the
 * row is data-bound, by evaluating one named field of the current data item. TextBoxes carry
 * shared CSS classes plus one class unique to their column, while Labels get no CssClass. Columns
 * must be defined first, rows instantiate templates next, and binding runs last.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class atten_attenmusterwithdetailsreport_aspx : global::Atten_AttenMusterWithDetailsReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the whitespace literal that follows the ExtraHrs cell's TextBox. A fresh
        /// instance is built on every call because the cell builder runs once per row, and a
        /// control can belong to only one parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control492() {
            System.Web.UI.LiteralControl __ctrl;
            #line 70 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 70 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 138814 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// The text is a line break followed by indentation, so it only shapes the rendered HTML source and
// adds no visible content to the cell.
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
#line default
#line hidden
#line 138814 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Records this page as the literal's owning template control before the literal is handed to the
// row container.
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            // Registers the literal through __PageInspector_SetTraceData, together with the page
            // file and a fixed numeric tuple that is passed as it stands.
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(138814)), ((int)(70)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills one ExtraHrs cell. The column's template calls it with the container created for a
        /// row, and it adds a leading literal, a TextBox and a trailing literal in that order,
        /// which is also their render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control489(System.Web.UI.Control __ctrl) {
            // AddParsedSubObject on a plain container appends a Control to its Controls
            // collection, the same route used for children declared in markup.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl1;
            #line 68 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
 // Every call creates a new literal, so rows never share a control instance.
 __ctrl1 = this.__BuildControl__control490(); 
#line default
#line hidden
#line default
#line hidden
            // The order of the three AddParsedSubObject calls fixes the render order, so swapping
            // them moves the whitespace to the other side of the box.
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.TextBox __ctrl2;
            #line 69 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// The TextBox is built by its own factory, which creates a new control each time this cell builder
// runs.
__ctrl2 = this.__BuildControl__control491();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            #line 70 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl3 = this.__BuildControl__control492();

#line default
#line hidden
            // Adding the trailing literal last closes the cell's markup with the shorter
            // indentation.
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the ExtraHrs column definition that the grid uses to build the matching cell in
        /// every data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control488() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            // CompiledBindableTemplateBuilder calls __BuildControl__control489 each time the
            // template is instantiated, once per item row. The null extraction callback means no
            // values are read back from the cell's controls through this template.
            global::System.Web.UI.ITemplate __template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control489), null);
            // Only ItemTemplate is set, so header, footer and edit rows fall back to the column's
            // defaults instead of these controls.
            __ctrl.ItemTemplate = __template;
            // HeaderText is the caption shown in the column's header cell. Changing it does not
            // change which field the cell binds.
            __ctrl.HeaderText = "ExtraHrs";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace literal placed before the OtHrs input box. Its indentation is
        /// longer than the trailing literal's, matching the deeper nesting of the box in the
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control495() {
            System.Web.UI.LiteralControl __ctrl;
            #line 74 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 74 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 139266 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Only whitespace, so the text can change without affecting layout beyond spacing in the HTML
// source.
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
#line default
#line hidden
#line 139266 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            // Registers the literal through __PageInspector_SetTraceData before returning it.
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(139266)), ((int)(74)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the OtHrs TextBox for one row. The skin is applied before CssClass and ID are
        /// assigned, so these explicit values override any skin value for the same property. The
        /// Text is left empty until __DataBinding__control496 runs during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control496() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden
#line 75 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Setting TemplateControl to this page lets the box resolve its owner before any skin or binding
// work touches it.
__ctrl.TemplateControl=this;
#line default
#line hidden
#line 75 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// ApplyStyleSheetSkin(this) applies the page's StyleSheetTheme skin for this control type and
// SkinID, if a theme is set. It must come before the property assignments below, or the skin would
// overwrite them.
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
            
            #line 76 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Three space-separated classes. The first two also appear on the LateMark, CardPunch, nOtHrs and
// EffectiveHrs boxes, while SetValOtHrs appears only here, so script or styles can select all
// numeric boxes or just this column's.
__ctrl.CssClass = "gvNumDecimal chkSel SetValOtHrs";

#line default
#line hidden
            
            #line 77 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// The ID only has to be unique within the row's naming container, so every row reuses txtgvOtHrs.
// Server code can reach a row's box with FindControl on that row, and the rendered client id gets
// the container's prefix.
__ctrl.ID = "txtgvOtHrs";

#line default
#line hidden
#line 76 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// The handler is attached rather than run now, because the row's data item exists only while
// DataBind is processing that row.
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control496);
#line default
#line hidden
#pragma warning disable 1591
            // Registers the finished TextBox through __PageInspector_SetTraceData. The tuple here
            // differs from the literals' because it ends in false.
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(139340)), ((int)(194)), false} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the current row's OtHrs value into the box when the row is data-bound. Eval reads
        /// the data item currently being bound, so calling it outside a binding pass throws, and a
        /// data item without an OtHrs field raises an exception instead of leaving the box blank.
        /// </summary>
        public void __DataBinding__control496(object sender, System.EventArgs e) {

#line 76 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// The sender is the TextBox this handler was attached to in __BuildControl__control496. The cast
// would fail if the handler were wired to a different control type.
System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));

#line default
#line hidden
#line 76 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// BindingContainer is the row item that implements IDataItemContainer. The cast throws
// InvalidCastException if the box ever sits inside a container that does not implement it.
System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

#line default
#line hidden
            
            #line 76 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Formatting uses the request thread's culture. For example, a numeric 1.5 becomes "1.5" under
// en-US but "1,5" under de-DE, which matters if script parses the box. A null or DBNull value
// becomes an empty string.
target.Text = System.Convert.ToString(this.Eval("OtHrs"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the OtHrs cell. A new instance per call
        /// keeps each row's control tree independent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control497() {
            System.Web.UI.LiteralControl __ctrl;
            #line 78 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 78 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 139534 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// A line break with shorter indentation, closing the cell's markup after the box.
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
#line default
#line hidden
#line 139534 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(139534)), ((int)(70)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills one OtHrs cell with leading literal, TextBox and trailing literal. Called once per
        /// item row through the template built in __BuildControl__control493.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control494(System.Web.UI.Control __ctrl) {
            // The row container is addressed through IParserAccessor, so children are added the
            // same way declared markup children are.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl1;
            #line 73 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
 __ctrl1 = this.__BuildControl__control495(); 
#line default
#line hidden
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.TextBox __ctrl2;
            #line 74 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// The box returned here already has its ID, classes and DataBinding handler. Adding it to the
// container lets the row's DataBind reach the handler.
__ctrl2 = this.__BuildControl__control496();

#line default
#line hidden
            // Appending the box second places it between the two whitespace literals in the
            // rendered cell.
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            #line 78 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl3 = this.__BuildControl__control497();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the OtHrs column. Its header caption matches the field name the cell binds, so
        /// renaming the data field leaves the header unchanged unless HeaderText is edited too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control493() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            // Wrapping __BuildControl__control494 in a template lets the column build a separate
            // control set for each row instead of sharing one.
            global::System.Web.UI.ITemplate __template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control494), null);
            __ctrl.ItemTemplate = __template;
            // Caption text only; it plays no part in binding or in locating the TextBox.
            __ctrl.HeaderText = "OtHrs";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal of the Remarks cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control500() {
            System.Web.UI.LiteralControl __ctrl;
            #line 82 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 82 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 139985 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Whitespace only; it changes nothing in the visible cell content.
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
#line default
#line hidden
#line 139985 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(139985)), ((int)(74)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Remarks Label for one row. Unlike the numeric columns it is a Label with no
        /// CssClass set here, so it is display-only and any class comes from a skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control501() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden
#line 83 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Owner assignment comes first so the skin step below applies in this page's context.
__ctrl.TemplateControl=this;
#line default
#line hidden
#line 83 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// The skin is applied before the ID is set; a Label skin cannot carry an ID, so the order matters
// only for property values the skin does supply.
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
            
            #line 84 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// lblgvRemarks repeats in every row and stays unique only within each row's naming container.
__ctrl.ID = "lblgvRemarks";

#line default
#line hidden
#line 84 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// The Text stays empty until the row is bound, at which point __DataBinding__control501 fills it.
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control501);
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(140059)), ((int)(76)), false} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the current row's Remarks value into the Label. If the field is missing from the
        /// data item, Eval throws during binding.
        /// </summary>
        public void __DataBinding__control501(object sender, System.EventArgs e) {

#line 84 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// The sender is the Label created in __BuildControl__control501.
System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));

#line default
#line hidden
#line 84 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// The row the Label belongs to must implement IDataItemContainer, or this cast throws before the
// text is set.
System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

#line default
#line hidden
            
            #line 84 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// A null or DBNull Remarks value gives an empty Label. Any other value is turned into text with
// the current culture, so a date or number would follow the request's regional format.
target.Text = System.Convert.ToString(this.Eval("Remarks"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the Remarks cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control502() {
            System.Web.UI.LiteralControl __ctrl;
            #line 85 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 85 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 140135 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
#line default
#line hidden
#line 140135 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(140135)), ((int)(70)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills one Remarks cell with leading literal, Label and trailing literal, in render
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control499(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl1;
            #line 81 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
 __ctrl1 = this.__BuildControl__control500(); 
#line default
#line hidden
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Label __ctrl2;
            #line 82 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// The Label's binding handler is already attached, so adding it here is all the row needs for the
// text to appear on DataBind.
__ctrl2 = this.__BuildControl__control501();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            #line 85 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl3 = this.__BuildControl__control502();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the Remarks column. Its template is built from __BuildControl__control499 for
        /// each item row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control498() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.ITemplate __template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control499), null);
            __ctrl.ItemTemplate = __template;
            // The header caption equals the bound field name, as with the other columns that bind
            // the field named in their header.
            __ctrl.HeaderText = "Remarks";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal of the LateMark cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control505() {
            System.Web.UI.LiteralControl __ctrl;
            #line 89 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 89 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 140589 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
#line default
#line hidden
#line 140589 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(140589)), ((int)(74)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the LateMark TextBox for one row, following the same skin-then-properties order
        /// so the assigned CssClass and ID take precedence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control506() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden
#line 90 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#line 90 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
            
            #line 91 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// SetValLateMark is unique to this column, while gvNumDecimal and chkSel group it with the other
// numeric boxes.
__ctrl.CssClass = "gvNumDecimal chkSel SetValLateMark";

#line default
#line hidden
            
            #line 92 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// txtgvLateMark is reused per row and resolved within each row's naming container.
__ctrl.ID = "txtgvLateMark";

#line default
#line hidden
#line 91 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Binding is deferred to __DataBinding__control506, which runs only while this row is being
// data-bound.
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control506);
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(140663)), ((int)(203)), false} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the LateMark box from the current data item. Called once per row during DataBind,
        /// it throws if no data item is being bound or the field does not exist.
        /// </summary>
        public void __DataBinding__control506(object sender, System.EventArgs e) {

#line 91 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));

#line default
#line hidden
#line 91 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

#line default
#line hidden
            
            #line 91 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Culture-sensitive conversion: an integer such as 3 renders as "3" everywhere, but a fractional
// value takes the culture's decimal separator. Null and DBNull become an empty box.
target.Text = System.Convert.ToString(this.Eval("LateMark"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the LateMark cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control507() {
            System.Web.UI.LiteralControl __ctrl;
            #line 93 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 93 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 140866 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
#line default
#line hidden
#line 140866 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(140866)), ((int)(70)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills one LateMark cell with leading literal, TextBox and trailing literal, each created
        /// fresh for the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control504(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl1;
            #line 89 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
 __ctrl1 = this.__BuildControl__control505(); 
#line default
#line hidden
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.TextBox __ctrl2;
            #line 90 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl2 = this.__BuildControl__control506();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            #line 93 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl3 = this.__BuildControl__control507();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the LateMark column, whose per-row contents come from
        /// __BuildControl__control504.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control503() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.ITemplate __template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control504), null);
            __ctrl.ItemTemplate = __template;
            // Header caption and bound field share the name LateMark.
            __ctrl.HeaderText = "LateMark";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal of the CardPunch cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control510() {
            System.Web.UI.LiteralControl __ctrl;
            #line 97 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 97 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 141323 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
#line default
#line hidden
#line 141323 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(141323)), ((int)(74)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the CardPunch TextBox for one row. The skin is applied first so the explicit
        /// CssClass and ID below are the final values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control511() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden
#line 98 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#line 98 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
            
            #line 99 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// SetValCardPunch singles out this column's boxes; the two leading classes are the ones shared by
// all numeric TextBoxes here.
__ctrl.CssClass = "gvNumDecimal chkSel SetValCardPunch";

#line default
#line hidden
            
            #line 100 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Server code can find this box in a row with FindControl("txtgvCardPunch") on that row.
__ctrl.ID = "txtgvCardPunch";

#line default
#line hidden
#line 99 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control511);
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(141397)), ((int)(206)), false} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the CardPunch box from the row being bound, through the same Eval and culture
        /// conversion as the other numeric boxes.
        /// </summary>
        public void __DataBinding__control511(object sender, System.EventArgs e) {

#line 99 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));

#line default
#line hidden
#line 99 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

#line default
#line hidden
            
            #line 99 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Null or DBNull gives an empty string. Numbers follow CurrentCulture, so the same value can
// render differently for users with different cultures.
target.Text = System.Convert.ToString(this.Eval("CardPunch"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the CardPunch cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control512() {
            System.Web.UI.LiteralControl __ctrl;
            #line 101 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 101 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 141603 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
#line default
#line hidden
#line 141603 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(141603)), ((int)(70)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills one CardPunch cell with leading literal, TextBox and trailing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control509(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl1;
            #line 97 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
 __ctrl1 = this.__BuildControl__control510(); 
#line default
#line hidden
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.TextBox __ctrl2;
            #line 98 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl2 = this.__BuildControl__control511();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            #line 101 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl3 = this.__BuildControl__control512();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the CardPunch column backed by __BuildControl__control509 for each item row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control508() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.ITemplate __template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control509), null);
            __ctrl.ItemTemplate = __template;
            // Caption only; the bound field is chosen inside __DataBinding__control511.
            __ctrl.HeaderText = "CardPunch";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal of the InTimeApprov cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control515() {
            System.Web.UI.LiteralControl __ctrl;
            #line 105 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 105 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 142064 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
#line default
#line hidden
#line 142064 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(142064)), ((int)(74)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the InTimeApprov Label for one row. As a Label with no assigned CssClass, it
        /// shows the value read-only and carries none of the numeric-box classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control516() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden
#line 106 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#line 106 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
            
            #line 107 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// lblgvInTimeApprov is unique per row container, not per page.
__ctrl.ID = "lblgvInTimeApprov";

#line default
#line hidden
#line 107 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control516);
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(142138)), ((int)(86)), false} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the Label from the current data item's InTimeApprov field during row binding. An
        /// absent field makes Eval throw rather than show blank text.
        /// </summary>
        public void __DataBinding__control516(object sender, System.EventArgs e) {

#line 107 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));

#line default
#line hidden
#line 107 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

#line default
#line hidden
            
            #line 107 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Null or DBNull produces an empty Label. A date or time value is formatted with the current
// culture's patterns.
target.Text = System.Convert.ToString(this.Eval("InTimeApprov"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the InTimeApprov cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control517() {
            System.Web.UI.LiteralControl __ctrl;
            #line 108 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 108 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 142224 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
#line default
#line hidden
#line 142224 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(142224)), ((int)(70)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills one InTimeApprov cell with leading literal, Label and trailing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control514(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl1;
            #line 105 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
 __ctrl1 = this.__BuildControl__control515(); 
#line default
#line hidden
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Label __ctrl2;
            #line 106 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl2 = this.__BuildControl__control516();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            #line 108 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl3 = this.__BuildControl__control517();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the InTimeApprov column; __BuildControl__control514 runs once per item row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control513() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.ITemplate __template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control514), null);
            __ctrl.ItemTemplate = __template;
            // Header caption equals the bound field name.
            __ctrl.HeaderText = "InTimeApprov";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal of the OutTimeApprov cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control520() {
            System.Web.UI.LiteralControl __ctrl;
            #line 113 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 113 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 142689 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
#line default
#line hidden
#line 142689 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(142689)), ((int)(74)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the OutTimeApprov Label for one row, with the skin applied before the ID so the
        /// assigned ID is final.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control521() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden
#line 114 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#line 114 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
            
            #line 115 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// The same ID appears in every row; each row's naming container keeps it distinct.
__ctrl.ID = "lblgvOutTimeApprov";

#line default
#line hidden
#line 115 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control521);
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(142763)), ((int)(88)), false} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the Label from the OutTimeApprov field of the row being bound. Outside a binding
        /// pass, Eval throws.
        /// </summary>
        public void __DataBinding__control521(object sender, System.EventArgs e) {

#line 115 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));

#line default
#line hidden
#line 115 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

#line default
#line hidden
            
            #line 115 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// An empty string results from null or DBNull; other values use the current culture's formatting.
target.Text = System.Convert.ToString(this.Eval("OutTimeApprov"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the OutTimeApprov cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control522() {
            System.Web.UI.LiteralControl __ctrl;
            #line 116 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 116 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 142851 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
#line default
#line hidden
#line 142851 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(142851)), ((int)(70)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills one OutTimeApprov cell with leading literal, Label and trailing literal, in that
        /// render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control519(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl1;
            #line 113 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
 __ctrl1 = this.__BuildControl__control520(); 
#line default
#line hidden
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Label __ctrl2;
            #line 114 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl2 = this.__BuildControl__control521();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            #line 116 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl3 = this.__BuildControl__control522();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the OutTimeApprov column from __BuildControl__control519.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control518() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.ITemplate __template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control519), null);
            __ctrl.ItemTemplate = __template;
            // Caption only; it does not feed the Eval call.
            __ctrl.HeaderText = "OutTimeApprov";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal of the InOTApprov cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control525() {
            System.Web.UI.LiteralControl __ctrl;
            #line 121 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 121 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 143314 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
#line default
#line hidden
#line 143314 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(143314)), ((int)(74)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the InOTApprov Label for one row. It is display-only, and binding fills its Text
        /// later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control526() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden
#line 122 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#line 122 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
            
            #line 123 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// lblgvInOTApprov is scoped to the row container.
__ctrl.ID = "lblgvInOTApprov";

#line default
#line hidden
#line 123 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control526);
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(143388)), ((int)(82)), false} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Reads InOTApprov from the current data item when the row binds. A missing field throws
        /// during DataBind.
        /// </summary>
        public void __DataBinding__control526(object sender, System.EventArgs e) {

#line 123 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));

#line default
#line hidden
#line 123 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

#line default
#line hidden
            
            #line 123 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Null or DBNull renders as empty text; other values are converted with CurrentCulture.
target.Text = System.Convert.ToString(this.Eval("InOTApprov"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the InOTApprov cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control527() {
            System.Web.UI.LiteralControl __ctrl;
            #line 124 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 124 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 143470 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
#line default
#line hidden
#line 143470 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(143470)), ((int)(70)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills one InOTApprov cell with leading literal, Label and trailing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control524(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl1;
            #line 121 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
 __ctrl1 = this.__BuildControl__control525(); 
#line default
#line hidden
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Label __ctrl2;
            #line 122 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl2 = this.__BuildControl__control526();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            #line 124 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl3 = this.__BuildControl__control527();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the InOTApprov column backed by __BuildControl__control524.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control523() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.ITemplate __template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control524), null);
            __ctrl.ItemTemplate = __template;
            // Header text and bound field share the name InOTApprov.
            __ctrl.HeaderText = "InOTApprov";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal of the OutOTApprov cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control530() {
            System.Web.UI.LiteralControl __ctrl;
            #line 129 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 129 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 143931 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
#line default
#line hidden
#line 143931 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(143931)), ((int)(74)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the OutOTApprov Label for one row, following the same owner, skin, ID and
        /// binding order as the other Labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control531() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden
#line 130 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#line 130 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
            
            #line 131 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Reused in each row and made distinct by the row's naming container.
__ctrl.ID = "lblgvOutOTApprov";

#line default
#line hidden
#line 131 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control531);
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(144005)), ((int)(84)), false} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Reads OutOTApprov from the row currently being bound and shows it as the Label's text.
        /// </summary>
        public void __DataBinding__control531(object sender, System.EventArgs e) {

#line 131 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));

#line default
#line hidden
#line 131 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

#line default
#line hidden
            
            #line 131 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Null or DBNull yields an empty Label; any other value uses CurrentCulture.
target.Text = System.Convert.ToString(this.Eval("OutOTApprov"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the OutOTApprov cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control532() {
            System.Web.UI.LiteralControl __ctrl;
            #line 132 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 132 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 144089 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
#line default
#line hidden
#line 144089 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(144089)), ((int)(70)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills one OutOTApprov cell with leading literal, Label and trailing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control529(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl1;
            #line 129 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
 __ctrl1 = this.__BuildControl__control530(); 
#line default
#line hidden
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Label __ctrl2;
            #line 130 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl2 = this.__BuildControl__control531();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            #line 132 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl3 = this.__BuildControl__control532();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the OutOTApprov column from __BuildControl__control529, instantiated once per
        /// item row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control528() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.ITemplate __template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control529), null);
            __ctrl.ItemTemplate = __template;
            // Caption shown in the header cell; binding uses the name inside
            // __DataBinding__control531.
            __ctrl.HeaderText = "OutOTApprov";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal of the nOtHrs cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control535() {
            System.Web.UI.LiteralControl __ctrl;
            #line 137 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 137 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 144546 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
#line default
#line hidden
#line 144546 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(144546)), ((int)(74)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the nOtHrs TextBox for one row. The skin goes first so the assigned CssClass and
        /// ID are the ones that render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control536() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden
#line 138 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#line 138 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
            
            #line 139 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// SetValnOtHrs is distinct from SetValOtHrs, so a selector for one column does not match the
// other, even though both share gvNumDecimal and chkSel.
__ctrl.CssClass = "gvNumDecimal chkSel SetValnOtHrs";

#line default
#line hidden
            
            #line 140 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// txtgvnOtHrs differs from txtgvOtHrs, so FindControl on a row returns the box of the intended
// column.
__ctrl.ID = "txtgvnOtHrs";

#line default
#line hidden
#line 139 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control536);
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(144620)), ((int)(197)), false} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the nOtHrs box from the row being bound. The field name is case-sensitive for a
        /// typed property; a DataRowView column lookup is not.
        /// </summary>
        public void __DataBinding__control536(object sender, System.EventArgs e) {

#line 139 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));

#line default
#line hidden
#line 139 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

#line default
#line hidden
            
            #line 139 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Null or DBNull gives an empty box; numbers use the current culture's decimal separator.
target.Text = System.Convert.ToString(this.Eval("nOtHrs"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the nOtHrs cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control537() {
            System.Web.UI.LiteralControl __ctrl;
            #line 141 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 141 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 144817 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
#line default
#line hidden
#line 144817 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(144817)), ((int)(70)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Fills one nOtHrs cell with leading literal, TextBox and trailing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control534(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl1;
            #line 137 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
 __ctrl1 = this.__BuildControl__control535(); 
#line default
#line hidden
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.TextBox __ctrl2;
            #line 138 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl2 = this.__BuildControl__control536();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            #line 141 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl3 = this.__BuildControl__control537();

#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the nOtHrs column from __BuildControl__control534.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control533() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.ITemplate __template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control534), null);
            __ctrl.ItemTemplate = __template;
            // Header caption matches the bound field name nOtHrs.
            __ctrl.HeaderText = "nOtHrs";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace literal placed before the EffectiveHrs input box; a new instance
        /// is built for every row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control540() {
            System.Web.UI.LiteralControl __ctrl;
            #line 145 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
#line default
#line hidden
#line 145 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
             
#line default
#line hidden
#line 145275 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
#line default
#line hidden
#line 145275 "D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(145275)), ((int)(74)), true} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the EffectiveHrs TextBox for one row. It is skinned first, then given its
        /// classes and ID, and is filled later by __DataBinding__control541.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control541() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden
#line 146 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.TemplateControl=this;
#line default
#line hidden
#line 146 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
            
            #line 147 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// SetValEffectiveHrs marks this column's boxes; the first two classes match the other numeric
// TextBoxes.
__ctrl.CssClass = "gvNumDecimal chkSel SetValEffectiveHrs";

#line default
#line hidden
            
            #line 148 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// Unique only within a row container, so each row carries its own txtgvEffectiveHrs.
__ctrl.ID = "txtgvEffectiveHrs";

#line default
#line hidden
#line 147 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// The value is applied during row binding, not here, because no data item exists while the control
// is created.
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control541);
#line default
#line hidden
#pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] { __ctrl, @"D:\HRMSSPINENET50\Atten\AttenReports\AttenMusterWithDetailsReport.aspx", new object[] { ((int)(145349)), ((int)(215)), false} });
#pragma warning restore 1591
            return __ctrl;
        }
        
        /// <summary>
        /// Copies EffectiveHrs from the current data item into the box. Outside a binding pass, or
        /// with a missing field, Eval throws.
        /// </summary>
        public void __DataBinding__control541(object sender, System.EventArgs e) {

#line 147 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));

#line default
#line hidden
#line 147 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

#line default
#line hidden
            
            #line 147 "..\..\Atten\AttenReports\AttenMusterWithDetailsReport.aspx"
// A null or DBNull value leaves the box empty. A fractional value such as 7.25 appears as "7,25"
// under a comma-decimal culture, which any script parsing the box must expect.
target.Text = System.Convert.ToString(this.Eval("EffectiveHrs"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }
    }
}
