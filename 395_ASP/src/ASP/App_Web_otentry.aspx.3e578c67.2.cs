/*
 * Builds the row templates for two columns of a data-bound grid on the overtime entry page. Each
 * column is a TemplateField whose item template, when a row is created, adds literal HTML
 * fragments between labels and hidden fields in a fixed order. Each label or hidden field
 * subscribes to its own DataBinding handler, which reads one named field of the row's data item
 * through Eval and writes it as text in the current culture. The builders run when the grid
 * creates a row, and the handlers run only when that row is data-bound, so the controls stay empty
 * until DataBind. Each literal, label and hidden field is passed with fixed values to
 * __PageInspector_SetTraceData before it is returned.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.Data.SqlClient;


    public partial class atten_otapr_otentry_aspx : Atten_OTEntry, System.Web.IHttpHandler {
        
        #region Generated Page Content
        
        /// <summary>
        /// Marked DebuggerNonUserCode so the debugger steps over it. Like its siblings, this
        /// builder returns a new control on every call, so every row that runs the template gets
        /// its own instances and no control is shared between rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl __ctrl;
            // The literal opens a table, its first row and its first cell. The shift-code label
            // and six hidden fields that follow all render inside this one cell until
            // __BuildControl__control198 closes it.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                <table>
                                                                                    <tr>
                                                                                        <td>
                                                                                            ");
            
            // Setting TemplateControl to the page makes the page this control's owning template.
            // That is the same object whose Eval the binding handlers call.
            __ctrl.TemplateControl = this;
            
            // Slot 0 holds the control itself and slots 2 to 4 carry fixed values. Slot 1 is never
            // set and stays null. The array goes to __PageInspector_SetTraceData, and this method
            // reads nothing back from it.
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 77862;
            parse_obj_info[3] = 367;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the label for the row's shift code. Its text stays empty until the row's
        /// DataBind raises DataBinding and __DataBinding__control183 fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control183() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            
            __ctrl.TemplateControl = this;
            // Labels apply the page theme's skin before their ID is set. The hidden fields below
            // do not make this call.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID is unique only within the naming container that runs the template, so each
            // row holds its own lblShiftCode. A lookup by this ID has to go through that row's
            // container, not the page.
            __ctrl.ID = "lblShiftCode";
            
            // Subscribing here means the value is read at binding time, not at build time. If the
            // row is never data-bound, the label keeps its empty text.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control183);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 78229;
            parse_obj_info[3] = 88;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Takes the label from sender and writes the ShiftCode field of the current data item as
        /// its text. Eval on the page reads the item that the data-bound control has pushed for
        /// this row, so calling it outside a data-binding pass throws. Convert.ToString returns an
        /// empty string for null, so a null shift code renders as a blank label.
        /// </summary>
        public void __DataBinding__control183(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The field name must match a column or property of the bound item exactly, because
            // DataBinder throws when the name is absent. Renaming the source field means changing
            // this string too.
            target.Text = System.Convert.ToString(this.Eval("ShiftCode"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl __ctrl;
            // Whitespace only. It separates the label from the next hidden field and renders as
            // collapsed space inside the same cell.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 78317;
            parse_obj_info[3] = 94;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Creates hdnOTType, a hidden input that carries the row's OTType value inside the first
        /// cell. Unlike the labels, it does not call ApplyStyleSheetSkin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control185() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            
            __ctrl.TemplateControl = this;
            // Hidden field values post back with the form. On submit, the server sees whatever
            // value the browser holds in this row's hdnOTType, not necessarily the value bound at
            // render time.
            __ctrl.ID = "hdnOTType";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control185);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 78411;
            parse_obj_info[3] = 79;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Writes OTType into Value rather than Text. Value is what renders into the input's value
        /// attribute and comes back on postback.
        /// </summary>
        public void __DataBinding__control185(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // A numeric OTType is formatted with the request thread's culture. A null item value
            // gives an empty Value.
            target.Value = System.Convert.ToString(this.Eval("OTType"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 78490;
            parse_obj_info[3] = 94;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hdnMinOTHrs, the second hidden input in the first cell. It follows the same
        /// build, bind and trace steps as hdnOTType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control187() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            
            __ctrl.TemplateControl = this;
            // This ID, like the other hidden-field IDs, repeats on every row and is unique only
            // inside that row's container.
            __ctrl.ID = "hdnMinOTHrs";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control187);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 78584;
            parse_obj_info[3] = 83;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Fills hdnMinOTHrs from the MinOTHrs field at binding time. Null gives an empty string.
        /// </summary>
        public void __DataBinding__control187(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // With CurrentCulture, a value of 1.5 renders as "1.5" under an en-US culture but as
            // "1,5" under a culture with a comma decimal separator. Any code that parses this
            // Value must use the same culture.
            target.Value = System.Convert.ToString(this.Eval("MinOTHrs"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 78667;
            parse_obj_info[3] = 94;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hdnMaxOTHrs. It sits in the same cell as hdnMinOTHrs, and each reads its own
        /// field independently, written as-is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control189() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            
            __ctrl.TemplateControl = this;
            // The ID ties this input to its row only through the naming container. Two rows
            // produce two inputs with different client IDs.
            __ctrl.ID = "hdnMaxOTHrs";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control189);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 78761;
            parse_obj_info[3] = 83;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies MaxOTHrs into the hidden value using the current culture, so decimal separators
        /// follow the same rule as MinOTHrs.
        /// </summary>
        public void __DataBinding__control189(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Value = System.Convert.ToString(this.Eval("MaxOTHrs"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control190() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 78844;
            parse_obj_info[3] = 94;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hdnMinInOTHrs, the fourth hidden input in the first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control191() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            
            __ctrl.TemplateControl = this;
            // Each hidden input keeps its own value in the rendered form, so this one's value is
            // separate from hdnMinOutOTHrs even though both sit in one cell.
            __ctrl.ID = "hdnMinInOTHrs";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control191);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 78938;
            parse_obj_info[3] = 87;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Reads MinInOTHrs from the row's data item when the row binds.
        /// </summary>
        public void __DataBinding__control191(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The string is written unchanged. No rounding or parsing happens here, so the Value
            // holds exactly what Convert.ToString produced for the item's value.
            target.Value = System.Convert.ToString(this.Eval("MinInOTHrs"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control192() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 79025;
            parse_obj_info[3] = 94;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hdnMinOutOTHrs. Its build, bind and trace steps match the other hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control193() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            
            __ctrl.TemplateControl = this;
            // Set before the control is added to the row, so the row's naming container prefixes
            // this ID when it renders the client ID.
            __ctrl.ID = "hdnMinOutOTHrs";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control193);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 79119;
            parse_obj_info[3] = 89;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Reads MinOutOTHrs when the row binds and stores it as the hidden value.
        /// </summary>
        public void __DataBinding__control193(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Value = System.Convert.ToString(this.Eval("MinOutOTHrs"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control194() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 79208;
            parse_obj_info[3] = 94;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hdnIncludeinOT, the sixth hidden input in the first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control195() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            
            __ctrl.TemplateControl = this;
            // The ID keeps the field's mixed casing, "Includein", so lookups must use exactly this
            // spelling.
            __ctrl.ID = "hdnIncludeinOT";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control195);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 79302;
            parse_obj_info[3] = 89;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Fills hdnIncludeinOT from IncludeinOT. If that field is a bool, Convert.ToString gives
        /// "True" or "False", not "1" or "0", whatever the culture.
        /// </summary>
        public void __DataBinding__control195(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Value = System.Convert.ToString(this.Eval("IncludeinOT"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control196() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 79391;
            parse_obj_info[3] = 94;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hdnCOPlusAllow, the last hidden input in the first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control197() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            
            __ctrl.TemplateControl = this;
            // The last control before the first cell closes. Anything added after it in the
            // builder lands in the second row.
            __ctrl.ID = "hdnCOPlusAllow";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control197);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 79485;
            parse_obj_info[3] = 89;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies COPlusAllow from the data item into the hidden value when the row binds. Null
        /// gives an empty string.
        /// </summary>
        public void __DataBinding__control197(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Value = System.Convert.ToString(this.Eval("COPlusAllow"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the first cell and row and opens the second. The shift in and out labels that
            // follow share this one cell.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td>
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 79574;
            parse_obj_info[3] = 464;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label for the shift start time. It gets the theme skin like the shift-code
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control199() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // One lblShiftInTime per row, found through the row's container.
            __ctrl.ID = "lblShiftInTime";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control199);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 80038;
            parse_obj_info[3] = 92;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Fills lblShiftInTime from ShiftInTime when the row binds.
        /// </summary>
        public void __DataBinding__control199(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // If ShiftInTime is a DateTime, Convert.ToString with a culture uses the general
            // format, so the text includes both the date and the time in that culture's short-date
            // and long-time patterns.
            target.Text = System.Convert.ToString(this.Eval("ShiftInTime"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            System.Web.UI.LiteralControl __ctrl;
            // Only whitespace separates the shift in and out labels, so the browser shows the two
            // times side by side with a single collapsed space and no other separator.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 80130;
            parse_obj_info[3] = 94;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label for the shift end time, which shares the second cell with the start
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control201() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID differs from lblShiftInTime only by In and Out, so both labels can be looked
            // up on the same row without clashing.
            __ctrl.ID = "lblShiftOutTime";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control201);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 80224;
            parse_obj_info[3] = 94;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Fills lblShiftOutTime from ShiftOutTime when the row binds, formatted like the shift
        /// start time.
        /// </summary>
        public void __DataBinding__control201(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("ShiftOutTime"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control202() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the second row and opens the third, whose single cell holds the InTime label.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td>
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 80318;
            parse_obj_info[3] = 464;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label for the row's InTime value, which sits alone in the third row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control203() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // Unique within the row's container, like every ID in this template.
            __ctrl.ID = "lblInTime";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control203);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 80782;
            parse_obj_info[3] = 82;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Writes InTime as text when the row binds. A null InTime shows as an empty cell.
        /// </summary>
        public void __DataBinding__control203(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("InTime"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control204() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the third row and opens the fourth, whose cell holds the OutTime label.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td>
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 80864;
            parse_obj_info[3] = 464;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label for the row's OutTime value, the last data control of this template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control205() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The last ID set in the attendance template. Lookups for the four time labels use
            // lblShiftInTime, lblShiftOutTime, lblInTime and this one.
            __ctrl.ID = "lblOutTime";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control205);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 81328;
            parse_obj_info[3] = 84;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Fills lblOutTime from OutTime when the row binds, with the same culture and null
        /// handling as the other labels.
        /// </summary>
        public void __DataBinding__control205(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("OutTime"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control206() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the last cell, row and table. It must stay the final child added in
            // __BuildControl__control181, or the table is left open in the rendered HTML.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                </table>
                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 81412;
            parse_obj_info[3] = 354;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Item template for the attendance column. The template builder calls it once for each
        /// row, passing that row's container as __ctrl. It builds 25 child controls in markup order
        /// and adds each to the container through IParserAccessor.AddParsedSubObject, which for an
        /// ordinary Control appends the child to Controls. The literals carry the table tags, so
        /// reordering or dropping one of these calls would unbalance the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control181(System.Web.UI.Control __ctrl) {
            // Every Control implements IParserAccessor, so this cast holds for any container the
            // template runs in.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // Each control is built and appended before the next is created, so the child order
            // equals the order of the calls below.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control182();
            
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control183();
            
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control184();
            
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.HiddenField __ctrl4 = this.__BuildControl__control185();
            
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control186();
            
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.HiddenField __ctrl6 = this.__BuildControl__control187();
            
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control188();
            
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.HiddenField __ctrl8 = this.__BuildControl__control189();
            
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control190();
            
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.HiddenField __ctrl10 = this.__BuildControl__control191();
            
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control192();
            
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.HiddenField __ctrl12 = this.__BuildControl__control193();
            
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control194();
            
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.HiddenField __ctrl14 = this.__BuildControl__control195();
            
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control196();
            
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.HiddenField __ctrl16 = this.__BuildControl__control197();
            
            __parser.AddParsedSubObject(__ctrl16);
            // The literal appended here closes the first cell. The remaining labels and literals
            // fill rows two to four.
            System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control198();
            
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.Label __ctrl18 = this.__BuildControl__control199();
            
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control200();
            
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.Label __ctrl20 = this.__BuildControl__control201();
            
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control202();
            
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.Label __ctrl22 = this.__BuildControl__control203();
            
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control204();
            
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.Label __ctrl24 = this.__BuildControl__control205();
            
            __parser.AddParsedSubObject(__ctrl24);
            // The table-closing literal goes last. Any control added after it would render outside
            // the table.
            System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control206();
            
            __parser.AddParsedSubObject(__ctrl25);
        }
        
        /// <summary>
        /// Defines the attendance column: a TemplateField headed "Attendance Details" whose item
        /// template runs __BuildControl__control181 for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control180() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            
            // CompiledBindableTemplateBuilder wraps the build method so the grid can run it per
            // row. The null second argument means no extract-values callback, so extracting values
            // from this template yields none.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control181), null);
            // HeaderText is a fixed English string, so the column heading does not change with the
            // request culture, unlike the bound values.
            __ctrl.HeaderText = "Attendance Details";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control209() {
            System.Web.UI.LiteralControl __ctrl;
            // Opens the actual-OT table with an "In OT :" caption cell followed by the value cell
            // that lblInOTHrsActual fills.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                <table>
                                                                                    <tr>
                                                                                        <td>In OT :
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 82091;
            parse_obj_info[3] = 563;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label for the actual in-overtime hours, placed in the value cell of the "In
        /// OT :" row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control210() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID, like every ID in this template, is unique only within the row, so each row
            // has its own lblInOTHrsActual.
            __ctrl.ID = "lblInOTHrsActual";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control210);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 82654;
            parse_obj_info[3] = 96;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Writes InOTHrsActual as text when the row binds. Decimal hours follow the current
        /// culture's separator, as with the hidden fields.
        /// </summary>
        public void __DataBinding__control210(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("InOTHrsActual"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control211() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the "In OT :" row and opens the "Out OT :" row with its caption and empty
            // value cell.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td>Out OT :
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 82750;
            parse_obj_info[3] = 661;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label for the actual out-overtime hours in the "Out OT :" value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control212() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // Row-scoped ID, the counterpart of lblInOTHrsActual.
            __ctrl.ID = "lblOutOTHrsActual";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control212);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 83411;
            parse_obj_info[3] = 98;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Writes OutOTHrsActual as text when the row binds. Null shows as blank.
        /// </summary>
        public void __DataBinding__control212(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("OutOTHrsActual"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control213() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the "Out OT :" row and opens the "Total OT :" row for the total-hours label.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td>Total OT :
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 83509;
            parse_obj_info[3] = 663;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the total-hours label, the only control in these templates that is given a CSS
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control214() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblOTHrsActual";
            
            // The label renders as a span with class "OTHrsActual", which sets the total apart
            // from the In and Out labels, which have no class.
            __ctrl.CssClass = "OTHrsActual";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control214);
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 84172;
            parse_obj_info[3] = 115;
            parse_obj_info[4] = false;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Shows the OTHrsActual field as read; the total is not computed from the In and Out
        /// values here. If In is 1.5 and Out is 2, Total still shows whatever OTHrsActual holds,
        /// not a sum of 3.5 made by this page.
        /// </summary>
        public void __DataBinding__control214(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Uses the same culture-aware conversion as the other labels, so the total and its
            // parts share one decimal format.
            target.Text = System.Convert.ToString(this.Eval("OTHrsActual"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control215() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the "Total OT :" row and the table. It has to be the last child of
            // __BuildControl__control208.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                </table>
                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 84287;
            parse_obj_info[3] = 354;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Item template for the actual-OT column. It appends seven controls in order: the table
        /// opening with "In OT :", its label, then "Out OT :" and its label, then "Total OT :" and
        /// its label, and finally the closing literal. The order fixes which caption sits next to
        /// which value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control208(System.Web.UI.Control __ctrl) {
            // The same IParserAccessor cast as the attendance template, valid for any Control
            // container.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control209();
            
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control210();
            
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control211();
            
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control212();
            
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control213();
            
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control214();
            
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control215();
            
            __parser.AddParsedSubObject(__ctrl7);
        }
        
        /// <summary>
        /// Defines the actual-OT column, a TemplateField headed "Actual OT Details" whose item
        /// template runs __BuildControl__control208 for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control207() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            
            // Also built with a null extract-values callback, so the three labels supply no values
            // when the grid extracts values from the row.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control208), null);
            __ctrl.HeaderText = "Actual OT Details";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control218() {
            System.Web.UI.LiteralControl __ctrl;
            // Opens a table with an "In OT :" caption cell and a value cell, in the same markup as
            // __BuildControl__control209. Each call returns a new literal instance.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                <table>
                                                                                    <tr>
                                                                                        <td>In OT :
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            
            __ctrl.TemplateControl = this;
            
            object[] parse_obj_info = new object[5];
            parse_obj_info[0] = __ctrl;
            parse_obj_info[2] = 84972;
            parse_obj_info[3] = 563;
            parse_obj_info[4] = true;
            __PageInspector_SetTraceData(parse_obj_info);
            
            return __ctrl;
        }
        #endregion
    }
}
