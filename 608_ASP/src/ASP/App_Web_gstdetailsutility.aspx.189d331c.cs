/*
 * Builds the columns of a data-bound grid of expense entries: a selection column with a header
 * checkbox and per-row checkboxes, then columns for employee code, employee name, voucher number,
 * expense head, expense date and claimed amount. Each TemplateField factory wraps a template
 * method in a template builder. Each template method adds whitespace literals and controls to the
 * container it receives, in the order they render. Every label and hidden field subscribes a
 * DataBinding handler that reads one field of the current data item through Eval and writes it as
 * a string into Text or Value. The handlers fire only when the grid is data-bound, so the bound
 * data must supply every field named here.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// expense_gstdetailsutility_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class expense_gstdetailsutility_aspx : global::Expense_GSTDetailsUtility, System.Web.IHttpHandler {
        
        #pragma warning disable 219
        
        /// <summary>
        /// Returns fixed opening markup of three nested divs, the outer wrapper pinned to a 400px
        /// height. None of the divs is closed inside this literal, so the matching closing tags
        /// must come from later markup.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <div class=\"container-table100\">\r\n                 " +
                    "                   <div class=\"wrap-table100\" style=\"height: 400px;\">\r\n                 " +
                    "                       <div class=\"table100 ver1 m-b-110\">\r\n                             " +
                    "               ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns indentation whitespace that renders before the header checkbox. This literal and
        /// its matching siblings below add no layout of their own; they keep the rendered HTML laid
        /// out like the page source.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            // Setting TemplateControl ties the control to this page for template-relative
            // resolution. All the controls built for the templates below do the same.
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the header checkbox, once per header row. Its ID chkAll only has to be unique
        /// within the header row's naming container.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControl__control74() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            // Applies the page's stylesheet theme skin before the ID and attributes are set.
            // Properties assigned after this call override values that came from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The next line renders an onclick attribute that calls the client-side function
            // CheckUnCheck with the clicked checkbox. AutoPostBack is left at its default of
            // false, so clicking does not post back by itself.
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body, which fills the header cell passed in. It adds whitespace, the
        /// chkAll checkbox and trailing whitespace; the AddParsedSubObject order sets the render
        /// order.
        /// </summary>
        private void __BuildControl__control72(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
__parser.AddParsedSubObject(this.__BuildControl__control73());
__parser.AddParsedSubObject(this.__BuildControl__control74());
__parser.AddParsedSubObject(this.__BuildControl__control75());

        }
        
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row selection checkbox. A new instance is created each time the item
        /// template runs, so every data row gets its own chkItem, scoped by that row's naming
        /// container.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControl__control78() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkItem";
            // Rendered client IDs differ from row to row, but every row checkbox carries the CSS
            // class chkSelectChild, so client code can select all of them with one class selector.
            @__ctrl.CssClass = "chkSelectChild";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body, run once for each data row container, adding whitespace, the chkItem
        /// checkbox and whitespace. Nothing here binds or sets Checked, so the checkbox starts
        /// unchecked unless other code or posted form data changes it.
        /// </summary>
        private void __BuildControl__control76(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
__parser.AddParsedSubObject(this.__BuildControl__control77());
__parser.AddParsedSubObject(this.__BuildControl__control78());
__parser.AddParsedSubObject(this.__BuildControl__control79());

        }
        
        /// <summary>
        /// Selection column. It sets a header template and no HeaderText, so the header cell shows
        /// the chkAll checkbox instead of a caption.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField __BuildControl__control71() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The header uses a plain CompiledTemplateBuilder because nothing in the header is
            // data-bound.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control72));
            // The item template uses the bindable builder with a null extract method. The column
            // therefore binds one way only, and no values are read back from the row for an
            // update.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control76), null);
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee-code label. Its text stays empty until the row is data-bound and the handler
        /// below runs.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control83() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblemp_t_code";
            // The handler is attached to each label instance, so it runs once per row when that
            // row binds.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control83);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs during each row's data binding. Eval reads emp_t_code from the row's current data
        /// item. Convert.ToString turns a null or DBNull value into an empty string, while a data
        /// item that lacks the field makes Eval throw.
        /// </summary>
        public void @__DataBinding__control83(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("emp_t_code"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        private void __BuildControl__control81(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
__parser.AddParsedSubObject(this.__BuildControl__control82());
__parser.AddParsedSubObject(this.__BuildControl__control83());
__parser.AddParsedSubObject(this.__BuildControl__control84());

        }
        
        /// <summary>
        /// Employee-code column. No header template is set, so HeaderText "Employee Code" becomes
        /// the header caption.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField __BuildControl__control80() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control81), null);
            @__ctrl.HeaderText = "Employee Code";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee-name label, built fresh for every row and filled only at data binding.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control88() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblemp_name";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control88);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies emp_name of the current row into the label. An empty or DBNull value shows as an
        /// empty label instead of failing.
        /// </summary>
        public void @__DataBinding__control88(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("emp_name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        private void __BuildControl__control86(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
__parser.AddParsedSubObject(this.__BuildControl__control87());
__parser.AddParsedSubObject(this.__BuildControl__control88());
__parser.AddParsedSubObject(this.__BuildControl__control89());

        }
        
        private System.Web.UI.WebControls.TemplateField __BuildControl__control85() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control86), null);
            @__ctrl.HeaderText = "Employee Name";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Voucher-number label, the only visible control in the voucher column.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control93() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVouchNo";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control93);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies VouchNo into the label text using the current culture. A numeric voucher number
        /// therefore shows without group separators, because no format string is given.
        /// </summary>
        public void @__DataBinding__control93(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("VouchNo"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that carries the row's CompRegVendor value in the page without displaying
        /// it. Unlike the labels, the hidden fields are not passed through ApplyStyleSheetSkin.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControl__control95() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCompRegVendor";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control95);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes into Value, not Text, so the string renders as the hidden input's value attribute
        /// and is posted back with the form.
        /// </summary>
        public void @__DataBinding__control95(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("CompRegVendor"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the row's UnRegVendor value, placed in the same cell as the voucher
        /// label.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControl__control97() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnUnRegVendor";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control97);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the CompRegVendor handler: the current item's UnRegVendor becomes the
        /// hidden value, and null or DBNull gives an empty string.
        /// </summary>
        public void @__DataBinding__control97(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("UnRegVendor"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the row's GSTRegVendor value.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControl__control99() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnGSTRegVendor";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control99);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads GSTRegVendor during row binding into the hidden field's Value.
        /// </summary>
        public void @__DataBinding__control99(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("GSTRegVendor"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field holding the row's SerialNo, posted back with the form together with the
        /// other hidden values.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControl__control101() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSerialNo";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control101);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores SerialNo as a culture-formatted string; any numeric value becomes text and must
        /// be parsed again by whatever reads it after postback.
        /// </summary>
        public void @__DataBinding__control101(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("SerialNo"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Voucher column body: the visible voucher label, then four hidden fields, with whitespace
        /// literals between them. All five controls sit in the same cell, so server code can look
        /// up a row's hidden values by their IDs within that row.
        /// </summary>
        private void __BuildControl__control91(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
__parser.AddParsedSubObject(this.__BuildControl__control92());
__parser.AddParsedSubObject(this.__BuildControl__control93());
__parser.AddParsedSubObject(this.__BuildControl__control94());
__parser.AddParsedSubObject(this.__BuildControl__control95());
__parser.AddParsedSubObject(this.__BuildControl__control96());
__parser.AddParsedSubObject(this.__BuildControl__control97());
__parser.AddParsedSubObject(this.__BuildControl__control98());
__parser.AddParsedSubObject(this.__BuildControl__control99());
__parser.AddParsedSubObject(this.__BuildControl__control100());
__parser.AddParsedSubObject(this.__BuildControl__control101());
__parser.AddParsedSubObject(this.__BuildControl__control102());

        }
        
        /// <summary>
        /// Voucher column. The hidden fields render nothing visible, so each cell shows only the
        /// voucher number under the caption "Vouch No.".
        /// </summary>
        private System.Web.UI.WebControls.TemplateField __BuildControl__control90() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control91), null);
            @__ctrl.HeaderText = "Vouch No.";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Expense-head label, bound per row like the other labels.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control106() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblExpenseName";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control106);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies ExpenseName of the current row into the label text.
        /// </summary>
        public void @__DataBinding__control106(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("ExpenseName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        private void __BuildControl__control104(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
__parser.AddParsedSubObject(this.__BuildControl__control105());
__parser.AddParsedSubObject(this.__BuildControl__control106());
__parser.AddParsedSubObject(this.__BuildControl__control107());

        }
        
        /// <summary>
        /// Expense-head column with caption "Expense Head". The data it shows comes from the
        /// ExpenseName field.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField __BuildControl__control103() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control104), null);
            @__ctrl.HeaderText = "Expense Head";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Expense-date label, bound per row.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control111() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblExpenseDt";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control111);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval with a format string applies "{0:dd-MM-yyyy}" before Convert.ToString runs. The
        /// result is a two-digit day, a two-digit month (MM, not minutes) and a four-digit year
        /// joined by hyphens. A DBNull date gives an empty string, and a date already stored as a
        /// string passes through unformatted, because the string type ignores the pattern.
        /// </summary>
        public void @__DataBinding__control111(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("ExpenseDt", "{0:dd-MM-yyyy}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        private void __BuildControl__control109(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
__parser.AddParsedSubObject(this.__BuildControl__control110());
__parser.AddParsedSubObject(this.__BuildControl__control111());
__parser.AddParsedSubObject(this.__BuildControl__control112());

        }
        
        /// <summary>
        /// Expense-date column with caption "Expense Date", whose cells show the formatted date
        /// from the handler above.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField __BuildControl__control108() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control109), null);
            @__ctrl.HeaderText = "Expense Date";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Claimed-amount label, bound per row.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control116() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblClaimedAmt";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control116);
            return @__ctrl;
        }
        
        /// <summary>
        /// With no format string, the amount is converted using the current culture. For example,
        /// decimal 1234.50 shows as "1234.50" under en-US and as "1234,50" under a culture with a
        /// decimal comma. The decimal keeps its stored scale, so trailing zeros remain.
        /// </summary>
        public void @__DataBinding__control116(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("ClaimedAmt"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Claimed-amount template body, like the other item bodies: whitespace, the lblClaimedAmt
        /// label and whitespace, added in render order to the row container passed in.
        /// </summary>
        private void __BuildControl__control114(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
__parser.AddParsedSubObject(this.__BuildControl__control115());
__parser.AddParsedSubObject(this.__BuildControl__control116());
__parser.AddParsedSubObject(this.__BuildControl__control117());

        }
        
        #pragma warning restore 1591
    }
}
#pragma warning restore 1591
