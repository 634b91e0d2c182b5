/*
 * Builds the item templates for several grid columns and binds their controls to fields of the
 * data item currently being bound. Each TemplateField factory wraps a template-building method in
 * a CompiledBindableTemplateBuilder, so no cell controls exist until the template is instantiated.
 * On each instantiation, that method calls small factory methods for new controls and adds them,
 * between whitespace literals, to the container in a fixed order. Input controls subscribe to
 * DataBinding, and their handlers read one field through Eval, convert it with the current culture
 * and write it into Text or Value.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ASP;
    using AjaxControlToolkit;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using SpineCommon;
    
    
    public partial class atten_attenmusterwithdetailsreport_aspx : global::Atten_AttenMusterWithDetailsReport, System.Web.IHttpHandler {
        /// <summary>
        /// Handles DataBinding for the label in the DAType2 cell, which fires when DataBind reaches
        /// the label. this.Eval reads DAType2 from the page's current data item, so this only works
        /// inside a data-binding pass; outside one, Eval throws because there is no item.
        /// Convert.ToString returns an empty string for null or DBNull, so a missing value gives a
        /// blank label rather than an error.
        /// </summary>
        public void __DataBinding__control772(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer __Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The current culture decides how non-string values are formatted: a decimal 1.5
            // becomes "1.5" under a period-separator culture and "1,5" under a comma-separator
            // culture, while strings pass through unchanged.
            target.Text = System.Convert.ToString(this.Eval("DAType2"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the whitespace literal that ends the DAType2 cell. It only reproduces markup
        /// spacing in the HTML, but it is still a child control, so any lookup by position in the
        /// container's Controls must count it. DebuggerNonUserCode makes a Just My Code debugger
        /// step over this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control773() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
            // Setting TemplateControl makes this page the owning template of the literal, the same
            // owner every control in these cells gets.
            ctrl.TemplateControl = this;
            // Passes the new literal and a constant set of values to __PageInspector_SetTraceData
            // before returning it; none of those values depend on the row being built.
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        177975, 
                        70, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Fills one DAType2 cell: a leading literal, the label, then a trailing literal, each
        /// added through IParserAccessor.AddParsedSubObject. Add order is both render order and
        /// order in the container's Controls, so the label always follows the first literal.
        /// Reordering these calls changes the HTML and any index-based access to the cell's
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control770(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control771();
            // The container is used through IParserAccessor so children are attached the same way
            // parsed markup children are; for an ordinary Control this appends them to its
            // Controls collection.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control772();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control773();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the DAType2 column. The ItemTemplate holds only a delegate to
        /// __BuildControl__control770, so a new label is created each time the template is
        /// instantiated, one per row. The null second argument means the template has no
        /// value-extraction method, so no two-way bound values are collected from this cell
        /// automatically.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control769() {
            System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control770), null);
            // HeaderText is the caption shown in the column header; here it matches the bound
            // field name.
            ctrl.HeaderText = "DAType2";
            return ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal of the InTime cell, added before the InTime text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control776() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        178335, 
                        74, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the editable InTime text box. ApplyStyleSheetSkin runs first so that the page's
        /// style-sheet theme skin for TextBox is applied, and the ID, MaxLength, inline style and
        /// classes set after it override anything that skin supplies. Moving the call below those
        /// settings would let the skin overwrite them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control777() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtgvInTime";
            // MaxLength 16 renders as the maxlength attribute, so the browser stops input at 16
            // characters. The server does not cut bound text to this length, and a longer InTime
            // string is still written into the box.
            ctrl.MaxLength = 16;
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "border: 1px solid #DDDDDD !important;");
            // Space-separated classes for stylesheet or script selectors. gvshowDate appears only
            // on the InTime and OutTime boxes, and chkSel is on every editable input in these
            // columns except the Remarks box.
            ctrl.CssClass = "txtgvInTime gvshowDate chkSel";
            // Text is filled only when DataBind reaches this box. On a postback without rebinding,
            // Text comes from view state and posted form data instead of this handler.
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control777);
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        178409, 
                        255, 
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Copies the current row's InTime into the box. If InTime holds a DateTime, the current
        /// culture fixes the order of day and month in the string the user edits, so the same value
        /// can look different under different thread cultures.
        /// </summary>
        public void __DataBinding__control777(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer __Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("InTime"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Whitespace literal between the InTime and ShiftInTime boxes in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control778() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        178664, 
                        74, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the ShiftInTime box. Unlike the InTime box, it has no MaxLength and no inline
        /// border, so browser input length is unlimited and its border comes only from the skin or
        /// stylesheets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control779() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            // This fixed ID repeats in every row, because each instantiation of the template
            // creates a new box with the same ID.
            ctrl.ID = "txtgvShiftInTime";
            ctrl.CssClass = "txtgvShiftInTime chkSel";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control779);
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        178738, 
                        210, 
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Copies ShiftInTime into the box; null or DBNull gives an empty box.
        /// </summary>
        public void __DataBinding__control779(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer __Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("ShiftInTime"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closing whitespace literal of the InTime cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control780() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        178948, 
                        70, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Puts two inputs in one cell: the InTime box at the second position and the ShiftInTime
        /// box at the fourth, with literals around them. Each instantiation makes new instances
        /// with the same IDs, so code reading them back has to search inside a particular row's
        /// container, for example with FindControl, and not across the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control775(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control776();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control777();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control778();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControl__control779();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control780();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Builds the column headed InTime. Its cell holds both the InTime and ShiftInTime boxes,
        /// so code that locates either value must look inside this one column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control774() {
            System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control775), null);
            ctrl.HeaderText = "InTime";
            return ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal of the OutTime cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control783() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        179309, 
                        74, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the OutTime box. It matches the InTime box: skin applied first, a 16-character
        /// input limit, the inline border with !important and the gvshowDate class, with the ID
        /// txtgvOutTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control784() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtgvOutTime";
            ctrl.MaxLength = 16;
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "border: 1px solid #DDDDDD !important;");
            ctrl.CssClass = "txtgvOutTime gvshowDate chkSel";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control784);
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        179383, 
                        258, 
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Copies the current row's OutTime into the box, formatted with the current culture like
        /// InTime.
        /// </summary>
        public void __DataBinding__control784(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer __Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("OutTime"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Whitespace literal between the OutTime and ShiftOutTime boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control785() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        179641, 
                        74, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the ShiftOutTime box, which, like ShiftInTime, has no MaxLength and no inline
        /// style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control786() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtgvShiftOutTime";
            ctrl.CssClass = "txtgvShiftOutTime chkSel";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control786);
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        179715, 
                        213, 
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Copies ShiftOutTime into the box; null or DBNull gives an empty string.
        /// </summary>
        public void __DataBinding__control786(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer __Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("ShiftOutTime"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closing whitespace literal of the OutTime cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control787() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        179928, 
                        70, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Fills the OutTime cell in the same order as the InTime cell: literal, OutTime box,
        /// literal, ShiftOutTime box, literal. The boxes therefore sit at the second and fourth
        /// positions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control782(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control783();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control784();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control785();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControl__control786();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control787();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Builds the column headed OutTime. Its template delegate runs once per row instantiation,
        /// so every row gets its own OutTime and ShiftOutTime boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control781() {
            System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control782), null);
            ctrl.HeaderText = "OutTime";
            return ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal of the Remarks cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control790() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        180289, 
                        74, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates a hidden field for the row's DayLock value. It renders as a hidden input, so the
        /// value is not shown but is posted back with the form and is available to client script.
        /// It is not given a skin, unlike the text boxes and lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control791() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            ctrl.TemplateControl = this;
            ctrl.ID = "hdngvDayLock";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control791);
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        180363, 
                        83, 
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// A hidden field is written through Value rather than Text. A null or DBNull DayLock gives
        /// an empty Value.
        /// </summary>
        public void __DataBinding__control791(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer __Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Value = System.Convert.ToString(this.Eval("DayLock"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Whitespace literal between the DayLock hidden field and the Remarks box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control792() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        180446, 
                        74, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the Remarks text box, which uses the ID lblgvRemarks. It is left-aligned, 350
        /// pixels wide, limited to 255 typed characters and has the same inline border. It gets no
        /// CssClass, so it is the one editable input in these cells without chkSel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control793() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "text-align: left; border: 1px solid #DDDDDD !important;");
            ctrl.MaxLength = 255;
            // Unit(350d, Pixel) renders as a 350px width in the box's style, so the box stays
            // fixed in width whatever the column width.
            ctrl.Width = new System.Web.UI.WebControls.Unit(350d, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.ID = "lblgvRemarks";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control793);
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        180520, 
                        249, 
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Copies Remarks into the box. The 255-character limit applies only to typing, so a longer
        /// stored remark is still bound in full.
        /// </summary>
        public void __DataBinding__control793(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer __Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Remarks"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Whitespace literal right after the Remarks box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control794() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        180769, 
                        74, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// A second whitespace literal that follows the first with no control between them. Both
        /// are kept as separate children of the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control795() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        180865, 
                        70, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Fills the Remarks cell: literal, DayLock hidden field, literal, Remarks box, then two
        /// literals. The cell therefore has six children, with the hidden field second and the text
        /// box fourth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control789(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control790();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControl__control791();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control792();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControl__control793();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control794();
            __parser.AddParsedSubObject(__ctrl5);
            // The cell ends with two literals in a row, so the Remarks box is followed by two
            // controls in the container's Controls.
            System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control795();
            __parser.AddParsedSubObject(__ctrl6);
        }
        
        /// <summary>
        /// Builds the column headed Remarks. Its cell also carries the hidden DayLock value, so
        /// that flag is found by searching this column's cell in a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control788() {
            System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control789), null);
            ctrl.HeaderText = "Remarks";
            return ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal of the UDAType1 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control798() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        181227, 
                        74, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field that holds the row's UDAType1 value. It sits directly before
        /// the UDAType1 drop-down list in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control799() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            ctrl.TemplateControl = this;
            ctrl.ID = "hdngvUDAType1";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control799);
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        181301, 
                        85, 
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Writes UDAType1 into the hidden field's Value through the current culture; null or
        /// DBNull gives an empty Value.
        /// </summary>
        public void __DataBinding__control799(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer __Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Value = System.Convert.ToString(this.Eval("UDAType1"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Whitespace literal between the UDAType1 hidden field and its drop-down list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control800() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        181386, 
                        74, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the UDAType1 drop-down list. It binds itself to the data source control with ID
        /// SqlDataSource2, found by searching from this list's naming container outward; if none is
        /// found, binding throws. Items take their text from UserAttenType and their value from
        /// SpineType. The list has no DataBinding handler of its own, so the row's UDAType1 value
        /// arrives only through the hidden field before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control801() {
            System.Web.UI.WebControls.DropDownList ctrl = new System.Web.UI.WebControls.DropDownList();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "ddlgvUDAType1";
            // chkSel marks the list as one of these cells' inputs. SetValUDAType1 appears only on
            // this list.
            ctrl.CssClass = "chkSel SetValUDAType1";
            ctrl.DataSourceID = "SqlDataSource2";
            ctrl.DataTextField = "UserAttenType";
            ctrl.DataValueField = "SpineType";
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        181460, 
                        342, 
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal of the UDAType1 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control802() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        181802, 
                        70, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Fills the UDAType1 cell: literal, hidden field, literal, drop-down list, literal.
        /// Keeping the hidden field immediately before the list keeps the row's stored value and
        /// its selector together in one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control797(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control798();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControl__control799();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control800();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4 = this.__BuildControl__control801();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control802();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Builds the UDAType1 column. Each row instantiation creates a new list that binds to
        /// SqlDataSource2 on its own when the row is data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control796() {
            System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control797), null);
            ctrl.HeaderText = "UDAType1";
            return ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal of the Portion cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control805() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        182163, 
                        74, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the Portion text box. The CssClass is set before the ID, which has no effect on
        /// the result, because both are plain property assignments after the skin is applied. It
        /// has no MaxLength and no inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control806() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.CssClass = "gvNumDecimalPortion chkSel";
            ctrl.ID = "txtgvPortion";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control806);
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        182237, 
                        193, 
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Copies Portion into the box using the current culture. A decimal 0.5 becomes "0.5" or
        /// "0,5" depending on the culture's decimal separator, so text read back from the box
        /// follows the same culture rules.
        /// </summary>
        public void __DataBinding__control806(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer __Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Portion"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closing whitespace literal of the Portion cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control807() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        182430, 
                        70, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Fills the Portion cell with three children, the text box between two literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control804(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control805();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control806();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control807();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the Portion column; its header caption matches the bound field name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control803() {
            System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control804), null);
            ctrl.HeaderText = "Portion";
            return ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal of the UDAType2 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control810() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        182792, 
                        74, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field for the row's UDAType2 value, placed before the UDAType2 list
        /// in the same cell, like the UDAType1 pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control811() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            ctrl.TemplateControl = this;
            ctrl.ID = "hdngvUDAType2";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control811);
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        182866, 
                        85, 
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Writes UDAType2 into the hidden field's Value; null or DBNull gives an empty string.
        /// </summary>
        public void __DataBinding__control811(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer __Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Value = System.Convert.ToString(this.Eval("UDAType2"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Whitespace literal between the UDAType2 hidden field and its list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control812() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        182951, 
                        74, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the UDAType2 list. It is set up like the UDAType1 list, using the same
        /// SqlDataSource2 and the same text and value fields, so both lists offer the same items.
        /// Only the ID and the SetValUDAType2 class differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control813() {
            System.Web.UI.WebControls.DropDownList ctrl = new System.Web.UI.WebControls.DropDownList();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "ddlgvUDAType2";
            ctrl.CssClass = "chkSel SetValUDAType2";
            ctrl.DataSourceID = "SqlDataSource2";
            ctrl.DataTextField = "UserAttenType";
            ctrl.DataValueField = "SpineType";
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        183025, 
                        342, 
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal of the UDAType2 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control814() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl, 
                        null, 
                        183367, 
                        70, 
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Fills the UDAType2 cell in the same five-child order as the UDAType1 cell, with the
        /// hidden field second and the list fourth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control809(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control810();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControl__control811();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control812();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4 = this.__BuildControl__control813();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control814();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Builds the UDAType2 column. As with the other columns, the delegate defers control
        /// creation to each row, and the null extraction method means no values are pulled back
        /// from it automatically.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control808() {
            System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control809), null);
            ctrl.HeaderText = "UDAType2";
            return ctrl;
        }
    }
}
