/*
 * Builds the templated columns of a data-bound settings table on this page and the controls placed
 * in each row's cells. Each column builder creates a TemplateField and sets its header text,
 * widths and CSS classes. Its ItemTemplate wraps a build method that fills a cell with a
 * whitespace literal, one input control and a closing literal, in that order. Text inputs stay
 * empty until the row is data bound. Their DataBinding handlers then read one field of the current
 * data item through Eval and write it as text in the current culture. Height, Width, Col Position,
 * Row Span and Col Span are switched off with Visible false, while Row Position stays visible but
 * carries the custHidden class like those five.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        /// <summary>
        /// Fills one cell of the Options column with a literal, a Label, a HiddenField and a
        /// closing literal. They are added in that order, so they render in that order. The method
        /// runs each time the template is instantiated, so every row gets its own separate set of
        /// these controls rather than sharing one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control143(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control144();
            // IParserAccessor.AddParsedSubObject appends each child to the container's control
            // collection as markup parsing would. This one accessor is reused for all later
            // additions, so the order of the calls below is the order of the output.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control145();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.WebControls.HiddenField __ctrl3;
            __ctrl3 = this.__BuildControl__control146();
            __parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control147();
            __parser.AddParsedSubObject(__ctrl4);
        }

        /// <summary>
        /// Sets the Options column's data cells to 30% of the table width, the same width given to
        /// its header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control148(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
        }

        /// <summary>
        /// Creates the Options column. The ItemTemplate wraps the cell-filling method above. The
        /// null second argument means the template supplies no extract-values delegate, so two-way
        /// Bind values are not gathered from these controls by the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control142() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();

            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control143), null);

            __ctrl.HeaderText = "Options";
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
            // Item style width is applied through the small helper above, giving the data cells
            // the same 30% that the line before gives the header.
            this.__BuildControl__control148(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace placed before the Title textbox in each cell. LiteralControl writes
        /// its text verbatim, so this shapes only the HTML source, not what the browser shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control151() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            // Passes the control and fixed trace values to the page inspector hook. The trailing
            // flag is true on every literal in this class and false on every input control.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 111427, 50, true });

            return __ctrl;
        }

        /// <summary>
        /// Builds the Title textbox for one row. Its Text is left empty here and filled later by
        /// the DataBinding handler attached below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control152() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            // The page's stylesheet skin is applied before the properties that follow. As a
            // result, the ID, MaxLength, Width and CssClass set here override whatever the skin
            // sets for TextBox.
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // Every row that instantiates the template gets a textbox with this same ID. It is
            // therefore unique only within that row's naming container, and lookups by this ID
            // must be made per row.
            __ctrl.ID = "txtTitle";

            // MaxLength becomes the input's maxlength attribute, so the browser stops typing after
            // 100 characters. No server-side length check comes from this setting.
            __ctrl.MaxLength = 100;

            __ctrl.Width = new System.Web.UI.WebControls.Unit(230, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "noinput";
            // The handler runs when this row's controls are data bound, after the textbox already
            // sits in the cell.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control152);

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 111477, 179, false });

            return __ctrl;
        }

        /// <summary>
        /// Fills the Title textbox when its row is bound. Eval reads TopicTitle from the page's
        /// current data item, and Convert.ToString turns null or DBNull into an empty string. A
        /// data item with no TopicTitle field makes Eval throw rather than yield empty text.
        /// </summary>
        public void __DataBinding__control152(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            // The cast throws InvalidCastException if the binding container does not implement
            // IDataItemContainer, so this textbox must be bound inside a data-item row. A null
            // container casts to null without error, and the value is not used afterwards in this
            // method.
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // CurrentCulture decides number and date formatting of the field, though a text title
            // normally passes through unchanged.
            target.Text = System.Convert.ToString(this.Eval("TopicTitle"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace after the Title textbox, shorter than the leading literal, closing
        /// the cell's markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 111656, 46, true });

            return __ctrl;
        }

        /// <summary>
        /// Fills one Title cell with the leading literal, the txtTitle textbox and the trailing
        /// literal. Swapping these calls would change the order of the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control150(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control151();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control152();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control153();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Gives Title data cells 70% width, while the header cell set beside it asks for 62%.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control154(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Percentage);
        }

        /// <summary>
        /// Creates the Title column around the txtTitle template. Like the Options column, it has
        /// no extract-values delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control149() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();

            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control150), null);

            __ctrl.HeaderText = "Title";
            // The header width is set directly here, and the item width through the helper on the
            // next line.
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(62, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control154(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace before the height textbox in each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 112123, 50, true });

            return __ctrl;
        }

        /// <summary>
        /// Builds the height textbox: it is limited to three characters, right-aligned, 40 pixels
        /// wide and bound to DivHeight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control158() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "txtDivHeight";

            // Three characters allow entries such as 250, but 1000 cannot be typed. The
            // right-alignment that follows is written as a raw Style attribute through
            // IAttributeAccessor, separately from the Width and CssClass properties.
            __ctrl.MaxLength = 3;

            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");

            __ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "noinput";
            // Height text comes only from data binding. A row that is never bound shows an empty
            // box.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control158);

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 112173, 205, false });

            return __ctrl;
        }

        /// <summary>
        /// Writes DivHeight into the height textbox using the current culture. For example, a
        /// decimal 12.5 becomes "12,5" under a culture with a decimal comma, so any code parsing it
        /// back needs the same culture.
        /// </summary>
        public void __DataBinding__control158(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("DivHeight"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace after the height textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control159() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 112378, 46, true });

            return __ctrl;
        }

        /// <summary>
        /// Fills one Height cell with literal, txtDivHeight and literal, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control156(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control157();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control158();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control159();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Zero-pixel width for Height data cells. Because the field is set invisible, this only
        /// matters if the field is switched back on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control160(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Creates the Height (px) column. Visible false keeps the field from rendering. The
        /// custHidden classes on the header and item styles take effect only if Visible is later
        /// set true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control155() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();

            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control156), null);

            __ctrl.HeaderText = "Height (px)";

            // Setting this to true would render the column with the zero width and custHidden
            // class below.
            __ctrl.Visible = false;

            __ctrl.HeaderStyle.CssClass = "custHidden";

            __ctrl.ItemStyle.CssClass = "custHidden";
            this.__BuildControl__control160(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace before the width textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control163() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 112843, 50, true });

            return __ctrl;
        }

        /// <summary>
        /// Builds the width textbox with the same three-character limit, right alignment and 40
        /// pixel size as the height box, bound to DivWidth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control164() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "txtDivWidth";

            // Three characters fit a percentage such as 100, which matches the column's "Width
            // (%)" header. Nothing here stops a value like 999.
            __ctrl.MaxLength = 3;

            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");

            __ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "noinput";
            // As with the other inputs, the value arrives only through the bound handler.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control164);

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 112893, 203, false });

            return __ctrl;
        }

        /// <summary>
        /// Writes DivWidth as culture-formatted text. Null or DBNull gives an empty box, and a data
        /// item lacking DivWidth makes Eval throw.
        /// </summary>
        public void __DataBinding__control164(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("DivWidth"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace after the width textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 113096, 46, true });

            return __ctrl;
        }

        /// <summary>
        /// Fills one Width cell with literal, txtDivWidth and literal, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control162(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control163();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control164();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control165();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Zero-pixel width for Width data cells, used only if the field is made visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control166(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Creates the Width (%) column, invisible and marked custHidden in the same way as the
        /// Height column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control161() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();

            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control162), null);

            __ctrl.HeaderText = "Width (%)";

            __ctrl.Visible = false;

            __ctrl.HeaderStyle.CssClass = "custHidden";

            __ctrl.ItemStyle.CssClass = "custHidden";
            this.__BuildControl__control166(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace before the column-position textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 113564, 50, true });

            return __ctrl;
        }

        /// <summary>
        /// Builds txtColPos: three characters, right-aligned, 40 pixels, bound to ColPos.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control170() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "txtColPos";

            // For example, a position of 12 fits easily, and 1000 cannot be typed.
            __ctrl.MaxLength = 3;

            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");

            __ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "noinput";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control170);

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 113614, 199, false });

            return __ctrl;
        }

        /// <summary>
        /// Writes ColPos into the textbox as text in the current culture.
        /// </summary>
        public void __DataBinding__control170(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("ColPos"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace after the column-position textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 113813, 46, true });

            return __ctrl;
        }

        /// <summary>
        /// Fills one Col Position cell with literal, txtColPos and literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control168(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control169();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control170();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control171();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Zero-pixel width for Col Position data cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control172(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Creates the Col Position column, switched off with Visible false and carrying custHidden
        /// on both header and items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control167() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();

            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control168), null);

            __ctrl.HeaderText = "Col Position";

            __ctrl.Visible = false;

            __ctrl.HeaderStyle.CssClass = "custHidden";

            __ctrl.ItemStyle.CssClass = "custHidden";
            this.__BuildControl__control172(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace before the row-position textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 114339, 50, true });

            return __ctrl;
        }

        /// <summary>
        /// Builds txtRowPos. Unlike the other numeric boxes, it sets no Width, so its size comes
        /// from the skin or from CSS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control176() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "txtRowPos";

            __ctrl.MaxLength = 3;

            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            // Two classes are assigned at once, separated by a space: noinput as on the other
            // inputs, and custRowPosition, which is unique to this textbox.
            __ctrl.CssClass = "noinput custRowPosition";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control176);

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 114389, 202, false });

            return __ctrl;
        }

        /// <summary>
        /// Writes RowPos into txtRowPos. Since this column stays visible, this value is the one
        /// among the numeric fields that reaches the rendered page.
        /// </summary>
        public void __DataBinding__control176(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("RowPos"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace after the row-position textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 114591, 46, true });

            return __ctrl;
        }

        /// <summary>
        /// Fills one Row Position cell with literal, txtRowPos and literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control174(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control175();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control176();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control177();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Zero-pixel width for Row Position data cells. Because this field does render, the width
        /// applies alongside its custHidden class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control178(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Creates the Row Position column. Unlike the Height, Width, Col Position, Row Span and
        /// Col Span columns, it leaves Visible at its default. Its cells are therefore emitted and
        /// carry the custHidden class, so txtRowPos exists in every bound row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control173() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();

            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control174), null);

            __ctrl.HeaderText = "Row Position";

            __ctrl.HeaderStyle.CssClass = "custHidden";

            __ctrl.ItemStyle.CssClass = "custHidden";
            this.__BuildControl__control178(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace before the row-span textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 115055, 50, true });

            return __ctrl;
        }

        /// <summary>
        /// Builds txtRowSpan: three characters, right-aligned, 40 pixels, bound to RowSpan.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control182() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "txtRowSpan";

            __ctrl.MaxLength = 3;

            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");

            __ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "noinput";
            // The row-span value arrives only through the bound handler.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control182);

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 115105, 201, false });

            return __ctrl;
        }

        /// <summary>
        /// Writes RowSpan as culture-formatted text. Null or DBNull leaves the box empty.
        /// </summary>
        public void __DataBinding__control182(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("RowSpan"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace after the row-span textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 115306, 46, true });

            return __ctrl;
        }

        /// <summary>
        /// Fills one Row Span cell with literal, txtRowSpan and literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control180(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control181();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control182();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control183();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Zero-pixel width for Row Span data cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control184(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Creates the Row Span column, invisible and marked custHidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control179() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();

            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control180), null);

            __ctrl.HeaderText = "Row Span";

            __ctrl.Visible = false;

            __ctrl.HeaderStyle.CssClass = "custHidden";

            __ctrl.ItemStyle.CssClass = "custHidden";
            this.__BuildControl__control184(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace before the column-span textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 115770, 50, true });

            return __ctrl;
        }

        /// <summary>
        /// Builds txtColSpan: three characters, right-aligned, 40 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control188() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "txtColSpan";

            __ctrl.MaxLength = 3;

            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");

            __ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "noinput";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control188);

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 115820, 201, false });

            return __ctrl;
        }

        /// <summary>
        /// Eval names the field colSpan. DataBinder finds properties through a case-insensitive
        /// descriptor lookup, so a data item field spelled ColSpan also matches.
        /// </summary>
        public void __DataBinding__control188(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("colSpan"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace after the column-span textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 116021, 46, true });

            return __ctrl;
        }

        /// <summary>
        /// Fills one Col Span cell with literal, txtColSpan and literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control186(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control187();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control188();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control189();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Zero-pixel width for Col Span data cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control190(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Creates the Col Span column, invisible and marked custHidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control185() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();

            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control186), null);

            __ctrl.HeaderText = "Col Span";

            __ctrl.Visible = false;

            __ctrl.HeaderStyle.CssClass = "custHidden";

            __ctrl.ItemStyle.CssClass = "custHidden";
            this.__BuildControl__control190(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace before the checkbox in each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 116380, 50, true });

            return __ctrl;
        }

        /// <summary>
        /// Builds the per-row checkbox. It has no DataBinding handler, so its checked state is not
        /// taken from the data item by this template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control194() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "CheckBox1";

            // Enabled is set after the skin is applied, so it overrides a skin that would disable
            // the checkbox.
            __ctrl.Enabled = true;

            // Like the other inputs, the checkbox passes false as the trailing flag to the trace
            // hook.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 116430, 61, false });

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control195() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            __PageInspector_SetTraceData(new object[] { __ctrl, null, 116491, 46, true });

            return __ctrl;
        }

        /// <summary>
        /// Fills one checkbox cell with literal, CheckBox1 and literal. Each row repeats the ID
        /// CheckBox1 within its own naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control192(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control193();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control194();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control195();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Sets a 5% width on the TableItemStyle it receives, in the same way the other helpers set
        /// column widths.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control196(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5, System.Web.UI.WebControls.UnitType.Percentage);
        }
    }
}
