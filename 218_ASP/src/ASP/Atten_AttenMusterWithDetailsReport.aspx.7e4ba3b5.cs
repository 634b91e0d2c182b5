/*
 * Builds the per-row cell contents for the template columns of a data-bound grid on this page:
 * labels for day, date, employee code and name, a hidden shift id with two shift dropdowns,
 * stacked in and out times, and type labels. Each column method creates a TemplateField whose
 * ItemTemplate wraps a private build method. That build method appends literal whitespace or
 * markup and server controls, in a fixed order, to the cell container it is given. Data-bound
 * controls hook a DataBinding handler that reads one named field of the current row through the
 * page's Eval and writes it as a current-culture string. None of this runs until the grid
 * instantiates its rows, and handlers fire only when DataBind reaches each row.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP
{
    public partial class atten_attenmusterwithdetailsreport_aspx : global::Atten_AttenMusterWithDetailsReport, IHttpHandler
    {

        /// <summary>
        /// Creates the day label for the first template column. It is a fresh instance on every
        /// call, so every row gets its own label with the same ID, which stays unique because the
        /// row is its own naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control723() {
            global::System.Web.UI.WebControls.Label ctrl;
            ctrl = new global::System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            // The theme's stylesheet skin is applied before any property is set, so the ID and any
            // CssClass assigned after this call override values the skin may have supplied.
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblDay";
            // Until this handler runs during DataBind, the label renders with empty text; a row
            // built from view state on postback keeps its text without rebinding.
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control723);
// Hands the new control and fixed values to the page-inspector hook; nothing in this class reads
// them back.
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
171951,
66, false});
            return ctrl;
        }
        
        /// <summary>
        /// Fills the day label from the row being bound. The handler is public so the delegate
        /// above can target it; sender is the label that raised DataBinding.
        /// </summary>
        public void __DataBinding__control723(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            global::System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            // The explicit cast throws InvalidCastException if the label sits outside a data-item
            // container such as a grid row, so the label must stay inside a template of a
            // data-bound control.
            container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Eval resolves "day" against the current data item of the binding in progress; a
            // missing field makes it throw, while a null or DBNull value converts to an empty
            // string, leaving the label blank.
            target.Text = System.Convert.ToString(this.Eval("day"), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Whitespace literal that keeps the markup's indentation after the label; it renders as
        /// text but has no effect on layout in HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control724() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
172017,
70, true});
            return ctrl;
        }
        
        /// <summary>
        /// Day-column template body, called once per row cell when the grid instantiates the
        /// ItemTemplate. It adds a leading literal, the day label, then a trailing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control721(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control722();
            // The cell container is addressed through IParserAccessor so children are added
            // exactly as parsed markup would be, keeping them in the same control tree position as
            // the page's declared order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Order of AddParsedSubObject calls is the render order; moving the label call before
            // the first literal would change the HTML emitted, not the data shown.
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control723();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control724();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the Day column. The TemplateField holds only a reference to the build method, so
        /// no controls exist until rows are created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control720() {
            global::System.Web.UI.WebControls.TemplateField ctrl;

            ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The second argument is null, so no value-extraction method is attached; the template
            // supports one-way display through Eval and returns no field values for an update.
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control721), null);
            // Header text shown above the column; it is plain text and does not have to match the
            // bound field name, though here it is the same word capitalised differently from the
            // "day" field.
            ctrl.HeaderText = "Day";
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that precedes the date label inside the Dt cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control727() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
172373,
74, true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the date label. Its CssClass holds two space-separated class names, both of
        /// which the browser applies to the rendered span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control728() {
            global::System.Web.UI.WebControls.Label ctrl;
            ctrl = new global::System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.CssClass = "gvNowrap lblgvDt";
            ctrl.ID = "lblgvDt";
            // Text is assigned only by this handler during DataBind; the label carries no text of
            // its own.
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control728);
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
172447,
94, false});
            return ctrl;
        }
        
        /// <summary>
        /// Fills the date label from the "Dt" field of the row being bound.
        /// </summary>
        public void __DataBinding__control728(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            global::System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Formatting follows the request thread's current culture, so a numeric or date value
            // renders differently per culture; for example a decimal 7.5 becomes "7.5" under en-US
            // and "7,5" under de-DE.
            target.Text = System.Convert.ToString(this.Eval("Dt"), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Whitespace literal between the date label and the link button in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control729() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
172541,
74, true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates a link button that sits beside the date label in the Dt cell. No text is set or
        /// bound on it here, and no click handler is attached in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control730() {
            global::System.Web.UI.WebControls.LinkButton ctrl;
            ctrl = new global::System.Web.UI.WebControls.LinkButton();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lnkgvDt";
            // Class names are given in one string; the first class name is distinct from the
            // label's, so client script or styles can target the link separately.
            ctrl.CssClass = "attenDay_aLink gvNowrap";
            // Inside a GridView, a button whose CommandName is "select" (matched without regard to
            // case) selects its row and raises the grid's command and selection events on
            // postback, which makes the row's index available to server code.
            ctrl.CommandName = "select";
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
172615,
117, false});
            return ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal for the Dt cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control731() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
172732,
70, true});
            return ctrl;
        }
        
        /// <summary>
        /// Dt-column template body: literal, date label, literal, link button, literal. Both the
        /// label and the link end up in the same cell, so server code finding "lblgvDt" or
        /// "lnkgvDt" must search the row, not the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control726(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control727();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control728();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control729();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControl__control730();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control731();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Creates the Dt column with a header of "Dt" and the template body above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control725() {
            global::System.Web.UI.WebControls.TemplateField ctrl;

            ctrl = new global::System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control726), null);
            ctrl.HeaderText = "Dt";
            return ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the employee-code cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control734() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
173096,
74, true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the employee-code label with its own CSS class and a DataBinding handler for
        /// "emp_t_code".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control735() {
            global::System.Web.UI.WebControls.Label ctrl;
            ctrl = new global::System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblgvemp_t_code";
            ctrl.CssClass = "gvEmp_t_code";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control735);
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
173170,
183, false});
            return ctrl;
        }
        
        /// <summary>
        /// Fills the employee-code label from "emp_t_code" of the current row.
        /// </summary>
        public void __DataBinding__control735(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            global::System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // If the field holds a number, the CurrentCulture conversion may insert
            // culture-specific formatting; a string code passes through unchanged.
            target.Text = System.Convert.ToString(this.Eval("emp_t_code"), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Trailing whitespace literal after the employee-code label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control736() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
173353,
70, true});
            return ctrl;
        }
        
        /// <summary>
        /// Employee-code template body, following the same three-child pattern as the day column:
        /// literal, label, literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control733(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control734();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control735();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control736();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the emp_t_code column; the header is the raw field name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control732() {
            global::System.Web.UI.WebControls.TemplateField ctrl;

            ctrl = new global::System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control733), null);
            ctrl.HeaderText = "emp_t_code";
            return ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the employee-name cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control739() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
173715,
74, true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the employee-name label. The gvNowrap class is shared with the date label, so
        /// styles keyed on that class affect both columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control740() {
            global::System.Web.UI.WebControls.Label ctrl;
            ctrl = new global::System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.CssClass = "gvNowrap gvEmp_name";
            ctrl.ID = "lblgvemp_name";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control740);
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
173789,
186, false});
            return ctrl;
        }
        
        /// <summary>
        /// Fills the employee-name label from "emp_name"; an absent field in the bound data makes
        /// Eval throw during DataBind.
        /// </summary>
        public void __DataBinding__control740(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            global::System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("emp_name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Trailing whitespace literal after the employee-name label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control741() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
173975,
70, true});
            return ctrl;
        }
        
        /// <summary>
        /// Employee-name template body with the three-child pattern: literal, label, literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control738(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control739();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control740();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control741();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the emp_name column around the template body above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control737() {
            global::System.Web.UI.WebControls.TemplateField ctrl;

            ctrl = new global::System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control738), null);
            ctrl.HeaderText = "emp_name";
            return ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the shift cell, which holds three controls instead of
        /// one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control744() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
174338,
74, true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates a hidden field for the row's shift id. Unlike the visible controls it gets no
        /// stylesheet skin applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control745() {
            global::System.Web.UI.WebControls.HiddenField ctrl;
            ctrl = new global::System.Web.UI.WebControls.HiddenField();
            ctrl.TemplateControl = this;
            ctrl.ID = "hdngvShiftId";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control745);
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
174412,
83, false});
            return ctrl;
        }
        
        /// <summary>
        /// Binds the shift id into the hidden field. Because a hidden field posts its value back
        /// with the form, server code can read the row's bound shift id after a postback.
        /// </summary>
        public void __DataBinding__control745(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField target;
            global::System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Sets Value rather than Text; a null or DBNull ShiftId yields an empty string value.
            target.Value = System.Convert.ToString(this.Eval("ShiftId"), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Whitespace literal between the hidden field and the first dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control746() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
174495,
74, true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the shift dropdown. No items are added and no DataBinding handler is attached in
        /// this builder, so it renders empty unless items are supplied at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control747() {
            global::System.Web.UI.WebControls.DropDownList ctrl;
            ctrl = new global::System.Web.UI.WebControls.DropDownList();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "ddlgvShiftId";
            // The class string carries two classes; the Style and onchange attributes written next
            // through IAttributeAccessor render verbatim on the select element, so changing the
            // selection calls the browser function fillShiftTime with that element.
            ctrl.CssClass = "ddlgvShiftId chkSel";
((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "border: 1px solid #DDDDDD !important;");
((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("onchange", "fillShiftTime(this);");
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
174569,
330, false});
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the two dropdowns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control748() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
174899,
74, true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the second dropdown in the shift cell. It has no onchange attribute and no items
        /// here, and it shares the chkSel class with the shift dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control749() {
            global::System.Web.UI.WebControls.DropDownList ctrl;
            ctrl = new global::System.Web.UI.WebControls.DropDownList();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "ddlgvShiftTime";
            ctrl.CssClass = "ddlgvShiftTime chkSel";
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
174973,
179, false});
            return ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal for the shift cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control750() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
175152,
70, true});
            return ctrl;
        }
        
        /// <summary>
        /// ShiftCode template body: literal, hidden shift id, literal, shift dropdown, literal,
        /// second dropdown, literal. Only the hidden field is data-bound here; neither dropdown
        /// reads a row field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control743(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control744();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControl__control745();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control746();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControl__control747();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control748();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.DropDownList __ctrl6;
            __ctrl6 = this.__BuildControl__control749();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control750();
            __parser.AddParsedSubObject(__ctrl7);
        }
        
        /// <summary>
        /// Creates the ShiftCode column; its visible content is the two dropdowns, while the bound
        /// shift id stays hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control742() {
            global::System.Web.UI.WebControls.TemplateField ctrl;

            ctrl = new global::System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control743), null);
            ctrl.HeaderText = "ShiftCode";
            return ctrl;
        }
        
        /// <summary>
        /// Literal carrying markup, not just whitespace: a bold "In :" caption that renders
        /// immediately before the in-time label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control753() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        <span style=\"font-weight: bold\">In :</span>\r\n                                                                        ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
175526,
191, true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the shift in-time label; its CSS class equals its ID, giving client code a class
        /// hook per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control754() {
            global::System.Web.UI.WebControls.Label ctrl;
            ctrl = new global::System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblgvShiftInTime";
            ctrl.CssClass = "lblgvShiftInTime";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control754);
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
175717,
112, false});
            return ctrl;
        }
        
        /// <summary>
        /// Fills the in-time label from "ShiftInTime"; a time or date value is formatted by the
        /// current culture, so the same data can render differently under another culture.
        /// </summary>
        public void __DataBinding__control754(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            global::System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("ShiftInTime"), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Literal that breaks the line and adds a bold "Out :" caption, so in and out times stack
        /// vertically in one cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control755() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        <br />\r\n                                                                        <span style=\"font-weight: bold\">Out :</span>\r\n                                                                        ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
175829,
272, true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the shift out-time label, mirroring the in-time label with its own ID and
        /// matching CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control756() {
            global::System.Web.UI.WebControls.Label ctrl;
            ctrl = new global::System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblgvShiftOutTime";
            ctrl.CssClass = "lblgvShiftOutTime";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control756);
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
176101,
115, false});
            return ctrl;
        }
        
        /// <summary>
        /// Fills the out-time label from "ShiftOutTime"; null or DBNull leaves the text after "Out
        /// :" empty.
        /// </summary>
        public void __DataBinding__control756(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            global::System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("ShiftOutTime"), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Closing literal with two line breaks followed by indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control757() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                                                    ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
176216,
72, true});
            return ctrl;
        }
        
        /// <summary>
        /// In/out template body: caption literal, in-time label, line-break and caption literal,
        /// out-time label, closing literal. Reordering these calls would detach each caption from
        /// its time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control752(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control753();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control754();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control755();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control756();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control757();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Creates the combined in/out time column with header "ShiftInOutTime".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control751() {
            global::System.Web.UI.WebControls.TemplateField ctrl;

            ctrl = new global::System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control752), null);
            ctrl.HeaderText = "ShiftInOutTime";
            return ctrl;
        }
        
        /// <summary>
        /// The only content of the ShiftInTime cell: a whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control760() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
176585,
70, true});
            return ctrl;
        }
        
        /// <summary>
        /// ShiftInTime template body; it adds just one literal, so cells in this column contain no
        /// controls and show no data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control759(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control760();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Creates the ShiftInTime column. With no bound controls, binding this column reads no
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control758() {
            global::System.Web.UI.WebControls.TemplateField ctrl;

            ctrl = new global::System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control759), null);
            ctrl.HeaderText = "ShiftInTime";
            return ctrl;
        }
        
        /// <summary>
        /// The only content of the ShiftOutTime cell: a whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control763() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
176951,
70, true});
            return ctrl;
        }
        
        /// <summary>
        /// ShiftOutTime template body, also adding a single literal and no controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control762(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control763();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Creates the ShiftOutTime column; like ShiftInTime, its cells render blank.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control761() {
            global::System.Web.UI.WebControls.TemplateField ctrl;

            ctrl = new global::System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control762), null);
            ctrl.HeaderText = "ShiftOutTime";
            return ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the DAType1 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control766() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
177314,
74, true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the DAType1 label. It sets no CssClass, so its appearance comes only from the
        /// skin and the surrounding cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control767() {
            global::System.Web.UI.WebControls.Label ctrl;
            ctrl = new global::System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblgvDAType1";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control767);
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
177388,
76, false});
            return ctrl;
        }
        
        /// <summary>
        /// Fills the DAType1 label from the "DAType1" field of the row being bound.
        /// </summary>
        public void __DataBinding__control767(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            global::System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Converted with the current culture like the other labels; Eval throws if the row's
            // data item lacks "DAType1".
            target.Text = System.Convert.ToString(this.Eval("DAType1"), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Trailing whitespace literal after the DAType1 label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control768() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
177464,
70, true});
            return ctrl;
        }
        
        /// <summary>
        /// DAType1 template body with the three-child pattern: literal, label, literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control765(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control766();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control767();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control768();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the DAType1 column around the template body above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control764() {
            global::System.Web.UI.WebControls.TemplateField ctrl;

            ctrl = new global::System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control765), null);
            ctrl.HeaderText = "DAType1";
            return ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the DAType2 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control771() {
            global::System.Web.UI.LiteralControl ctrl;
            ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
177825,
74, true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the DAType2 label, again without a CssClass, after applying the stylesheet skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control772() {
            global::System.Web.UI.WebControls.Label ctrl;
            ctrl = new global::System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblgvDAType2";
            // Registers __DataBinding__control772 as the DataBinding handler, so the label's text
            // is empty until that handler runs during DataBind.
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control772);
__PageInspector_SetTraceData(
new object[] {
ctrl,
null,
177899,
76, false});
            return ctrl;
        }
    }
}
