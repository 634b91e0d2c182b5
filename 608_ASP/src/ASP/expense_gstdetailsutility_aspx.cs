/*
 * Builds the column templates of a tabular data-bound control whose headers cover claimed amount,
 * GST details, vendor name, location, GST number and the gross, IGST, SGST, CGST and UGST amounts.
 * Each column method returns a TemplateField whose item template points at a build method. That
 * build method adds a whitespace literal, one input control and another literal to the container
 * it is given, in that order. The "GST Details" column holds a checkbox. Each text box hooks a
 * DataBinding handler that reads one named field of the current data item with Eval, so values
 * appear only once the owning control binds its data.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.Configuration;
using System.Globalization;
using System.Web.Services;

namespace ASP {
    public partial class expense_gstdetailsutility_aspx : global::Expense_GSTDetailsUtility, System.Web.IHttpHandler {
        
        /// <summary>
        /// Column builder for "Claimed Amt". Its ItemTemplate runs __BuildControl__control114 each
        /// time a container instantiates the template. The null second argument to
        /// CompiledBindableTemplateBuilder leaves no value-extraction delegate, so two-way binding
        /// reads back an empty set of values from this column. DebuggerNonUserCode makes the
        /// debugger step over this method under Just My Code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control113() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            // Every call returns a new, separate TemplateField, so calling the builder twice gives
            // two independent column objects rather than a shared one.
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The builder only stores a delegate, and no controls exist yet. Each InstantiateIn
            // call runs the build method again, so every row gets its own fresh set of child
            // controls.
            global::System.Web.UI.CompiledBindableTemplateBuilder __templateBuilder = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control114), null);
            __ctrl.ItemTemplate = __templateBuilder;
            // HeaderText is only the caption shown in the header cell. It is not linked to any
            // data field name, so changing it has no effect on binding.
            __ctrl.HeaderText = "Claimed Amt";
            // Nothing here attaches the field to a data control. The caller must add the returned
            // column to a field collection for it to render.
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace literal that comes before the checkbox in a GST Details cell. A
        /// new instance is needed for each instantiation, because a control can have only one
        /// parent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control120() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 62 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // The text is a line break followed by indentation. It changes how the emitted HTML is
            // laid out, but the collapsed whitespace adds nothing visible inside the cell.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            // Links the literal to this page as its template control, in the same way as every
            // other control these templates build.
            __ctrl.TemplateControl = this;
            #line 62 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Passes the literal and fixed values to __PageInspector_SetTraceData. The last flag
            // is true for each whitespace literal in this class and false for each input control.
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 39214, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the per-row checkbox for the GST Details column. Through IAttributeAccessor, its
        /// onclick attribute is set to the client call CheckAll(this) as plain markup. This is not
        /// a server event, and AutoPostBack is left at its default, so a click does not post back
        /// on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control121() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            // TemplateControl is assigned before skinning and before any other property. This ties
            // the checkbox to this page from the start of its setup.
            __ctrl.TemplateControl = this;
            #line 62 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Applies the page's StyleSheetTheme skin for CheckBox. Because this runs before
            // CssClass is assigned, the explicit class below replaces any class the skin supplied.
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 62 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Every row receives the same ID, "chkGstDetails". Server code must look up a row's
            // checkbox with FindControl on that row. Unique client-side names depend on the row
            // container being a naming container.
            __ctrl.ID = "chkGstDetails";
            
            #line default
            #line hidden
            #line 62 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Since the ID repeats in every row, this shared class is a single hook for styling or
            // selecting all rows' checkboxes together.
            __ctrl.CssClass = "clschkGstDetails";
            
            #line default
            #line hidden
            
            #line 62 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "CheckAll(this)");
            
            #line default
            #line hidden
            #line 62 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Records the checkbox through the trace call with the false flag used for inputs. The
            // control is then returned so __BuildControl__control119 can place it between the two
            // literals.
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 39276, 103, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the literal that follows the checkbox. Its text differs from the leading literal
        /// only in indentation width, so it affects markup spacing alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control122() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 62 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 62 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // The trace call comes after TemplateControl is set, so the literal passed along is
            // fully configured.
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 39379, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Build method behind the GST Details template. It receives the container chosen by
        /// InstantiateIn and fills it with three children. For an ordinary control,
        /// AddParsedSubObject appends to Controls, so the rendered order is literal, checkbox,
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control119(global::System.Web.UI.Control __ctrl) {
            // Each child is created just before it is added. This keeps the builder calls in the
            // same order as the final child list.
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control120();
            // The container is cast to IParserAccessor so children are added the same way markup
            // parsing adds them. Every Control implements this interface, so the cast holds for
            // any container.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // The checkbox goes in second, which puts it between the two whitespace literals in
            // the container's child list.
            global::System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control121();
            __parser.AddParsedSubObject(__ctrl2);
            // Adding the trailing literal last completes the cell. Putting it before the checkbox
            // would only move the whitespace in the output.
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Column builder for "GST Details". Because the template has no extraction delegate, the
        /// checkbox's Checked state never appears in two-way bound values. Server code has to read
        /// it per row through FindControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control118() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // Connects the column to __BuildControl__control119. Renaming or reordering that
            // method requires updating this delegate.
            global::System.Web.UI.CompiledBindableTemplateBuilder __templateBuilder = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control119), null);
            __ctrl.ItemTemplate = __templateBuilder;
            // The caption "GST Details" is fixed text. The checkbox column binds no data field.
            __ctrl.HeaderText = "GST Details";
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for each Vendor Name cell. It is rebuilt on every template
        /// instantiation, like the other literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control125() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 69 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            // TemplateControl is set before the trace call, in the same sequence as the other
            // literal builders.
            __ctrl.TemplateControl = this;
            #line 69 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 39696, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Vendor Name text box for one row: it is skinned, given an ID and a shared CSS
        /// class, and then has its DataBinding handler attached. The box carries no value until
        /// data binding runs that handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control126() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            #line 69 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Skinning happens before CssClass is assigned, so "txtGstdetails" replaces any class
            // the skin supplied instead of being replaced by it.
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 69 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // The ID "txtVendorName" repeats in every row. Reading a row's value on the server
            // requires FindControl on that row.
            __ctrl.ID = "txtVendorName";
            
            #line default
            #line hidden
            #line 69 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // All text boxes in these templates share the class "txtGstdetails", so a single style
            // or client selector reaches vendor, location, GST number and amount fields alike.
            __ctrl.CssClass = "txtGstdetails";
            
            #line default
            #line hidden
            #line 69 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // The handler is attached here but runs only when data binding reaches this text box.
            // A row that is instantiated but never bound renders with no value attribute from this
            // handler.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control126);
            #line 69 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Traces the text box with the false flag used for inputs before it is handed back to
            // __BuildControl__control124.
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 39758, 120, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the Vendor Name box from the current data item. Eval resolves "VendorName" on that
        /// item, and Convert.ToString turns the result into text. For example, a DBNull or null
        /// vendor name becomes an empty string, so the box renders value="" rather than failing.
        /// The value is placed in the attribute collection, not the Text property, so Text is left
        /// unset by this handler.
        /// </summary>
        public void __DataBinding__control126(object sender, System.EventArgs e) {
            object Container;
            // The sender is the text box this handler was attached to, so both casts hold.
            // Attaching the handler to a control of another type would throw InvalidCastException.
            System.Web.UI.Control __ctrl = ((System.Web.UI.Control)(sender));
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(__ctrl));
            // BindingContainer must implement IDataItemContainer. Otherwise this cast throws
            // InvalidCastException before Eval runs.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(target)).SetAttribute("value", System.Convert.ToString(this.Eval("VendorName"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Trailing literal for the Vendor Name cell, placed after the text box by
        /// __BuildControl__control124.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control127() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 69 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 69 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 39878, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Build method for the Vendor Name template. It adds leading literal, text box and
        /// trailing literal to the container in that order, so the text box is the only input in
        /// the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control124(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control125();
            // Any Control implements IParserAccessor, so this cast works for whatever container
            // InstantiateIn passes in.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control126();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control127();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Column builder for "Vendor Name". With no extraction delegate, edited vendor names are
        /// not read back automatically and must be taken from each row's text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control123() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // Connects this column to __BuildControl__control124, which runs again for every row
            // that instantiates it.
            global::System.Web.UI.CompiledBindableTemplateBuilder __templateBuilder = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control124), null);
            __ctrl.ItemTemplate = __templateBuilder;
            __ctrl.HeaderText = "Vendor Name";
            return __ctrl;
        }
        
        /// <summary>
        /// Leading literal for the Location cell, with the same whitespace text as the other
        /// leading literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control130() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 78 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 78 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 40192, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Location text box. It follows the same sequence as the vendor box: skin, ID,
        /// class, then DataBinding handler. No width or client script is set, so its size comes
        /// from the skin or the CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control131() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            #line 78 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 78 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // "txtLocation" is repeated in each row, so server-side lookups must be scoped to a
            // single row.
            __ctrl.ID = "txtLocation";
            
            #line default
            #line hidden
            #line 78 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl.CssClass = "txtGstdetails";
            
            #line default
            #line hidden
            #line 78 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Connects __DataBinding__control131. Without this line, the box would render empty
            // after binding even if the data item has a Location.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control131);
            #line 78 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 40254, 116, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the Location box through Eval("Location") on the current data item. Eval only
        /// works while binding is in progress, because it reads the page's current data item. If
        /// the data item has no Location field or property, DataBinder.Eval throws HttpException
        /// instead of leaving the box blank.
        /// </summary>
        public void __DataBinding__control131(object sender, System.EventArgs e) {
            object Container;
            System.Web.UI.Control __ctrl = ((System.Web.UI.Control)(sender));
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(__ctrl));
            // The cast requires an IDataItemContainer binding container, so it fails immediately
            // if the template is instantiated in a container of another kind.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(target)).SetAttribute("value", System.Convert.ToString(this.Eval("Location"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Trailing literal for the Location cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control132() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 78 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 78 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 40370, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Build method for the Location template, producing literal, text box, literal in document
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control129(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control130();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Column builder for "Location". It returns the field for the caller to add.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control128() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.CompiledBindableTemplateBuilder __templateBuilder = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control129), null);
            __ctrl.ItemTemplate = __templateBuilder;
            __ctrl.HeaderText = "Location";
            return __ctrl;
        }
        
        /// <summary>
        /// Leading literal for the GSTNo cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control135() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 87 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 87 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 40681, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the GST number text box. Through IAttributeAccessor, oninput calls the client
        /// function chkGSTLen(this). The browser raises input on every edit, including paste, not
        /// only when focus leaves the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control136() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            #line 87 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 87 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // "txtGSTNo" is repeated per row in the same way as the other input IDs.
            __ctrl.ID = "txtGSTNo";
            
            #line default
            #line hidden
            
            #line 87 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("oninput", "chkGSTLen(this)");
            
            #line default
            #line hidden
            #line 87 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // MaxLength renders a maxlength attribute of 15, which limits typing in the browser
            // only. A longer value posted directly reaches the server unchanged. A bound value
            // longer than 15 characters is also still rendered in full, because maxlength
            // restricts user input rather than trimming the value attribute.
            __ctrl.MaxLength = 15;
            
            #line default
            #line hidden
            #line 87 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Shares "txtGstdetails" with the other text boxes, so its styling comes from the same
            // class.
            __ctrl.CssClass = "txtGstdetails";
            
            #line default
            #line hidden
            #line 87 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // The DataBinding handler is attached last, after every static property, so binding
            // only sets the value attribute.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control136);
            #line 87 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Traces the GSTNo box with the input flag, then returns it to
            // __BuildControl__control134.
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 40743, 152, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the GSTNo box from Eval("GSTNo"). For a string field, Convert.ToString returns the
        /// same text whatever the culture. The CurrentCulture argument only affects numeric and
        /// date values, so for example "ABC123" renders exactly as stored.
        /// </summary>
        public void __DataBinding__control136(object sender, System.EventArgs e) {
            object Container;
            System.Web.UI.Control __ctrl = ((System.Web.UI.Control)(sender));
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(__ctrl));
            // As in the other handlers, a binding container without IDataItemContainer makes this
            // cast throw before the value is read.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(target)).SetAttribute("value", System.Convert.ToString(this.Eval("GSTNo"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Trailing literal for the GSTNo cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control137() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 88 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 88 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 40895, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Build method for the GSTNo template: literal, GST number box, literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control134(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control135();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control136();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control137();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Column builder for "GSTNo". The caption matches the field name passed to Eval, but
        /// nothing in the code relies on that match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control133() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.CompiledBindableTemplateBuilder __templateBuilder = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control134), null);
            __ctrl.ItemTemplate = __templateBuilder;
            __ctrl.HeaderText = "GSTNo";
            return __ctrl;
        }
        
        /// <summary>
        /// Leading literal for the GST Gross Amt cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control140() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 97 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 97 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 41216, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the gross amount box. It sets a fixed pixel width, right-aligned text and an
        /// onchange call to txtvalconv(this). The browser raises change only after the value is
        /// edited and focus leaves the box, unlike the oninput hook on the GST number box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control141() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            #line 97 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 97 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // "txtGST_GrossAmt" repeats per row, and its per-row value is reached through the
            // row's FindControl.
            __ctrl.ID = "txtGST_GrossAmt";
            
            #line default
            #line hidden
            #line 97 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // A Unit of 100 in Pixel type renders as width 100px. All amount boxes use this size,
            // so amount columns line up.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 97 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right;");
            
            #line default
            #line hidden
            #line 97 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // The shared class is set after the width. Width is a separate control-style setting,
            // so the class and the width both take effect.
            __ctrl.CssClass = "txtGstdetails";
            
            #line default
            #line hidden
            
            #line 97 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onchange", "txtvalconv(this)");
            
            #line default
            #line hidden
            #line 97 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Attaches the handler that fills the box from the GST_GrossAmt field when binding
            // runs.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control141);
            #line 97 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 41278, 191, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the gross amount box from Eval("GST_GrossAmt"), formatted with the request's
        /// CurrentCulture. For example, a decimal 1234.50 becomes "1234.50" under en-US and
        /// "1234,50" under de-DE. Client script that reads the box therefore sees whichever
        /// separator the culture produced.
        /// </summary>
        public void __DataBinding__control141(object sender, System.EventArgs e) {
            object Container;
            System.Web.UI.Control __ctrl = ((System.Web.UI.Control)(sender));
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(__ctrl));
            // The cast to IDataItemContainer runs before Eval. A container of the wrong kind stops
            // binding for this box with InvalidCastException.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(target)).SetAttribute("value", System.Convert.ToString(this.Eval("GST_GrossAmt"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Trailing literal for the GST Gross Amt cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control142() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 97 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 97 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 41469, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Build method for the GST Gross Amt template. It adds three children, with the amount box
        /// in the middle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control139(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control140();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control141();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Column builder for "GST Gross Amt". With no extraction delegate, edited amounts are not
        /// read back and must be taken from each row's box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control138() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.CompiledBindableTemplateBuilder __templateBuilder = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control139), null);
            __ctrl.ItemTemplate = __templateBuilder;
            __ctrl.HeaderText = "GST Gross Amt";
            return __ctrl;
        }
        
        /// <summary>
        /// Leading literal for the IGST Amt cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control145() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 106 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 106 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 41783, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the IGST amount box with the same width, alignment, class and onchange hook as
        /// the gross amount box. Only its ID and bound field are different.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control146() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            #line 106 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 106 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // "txtIGSTAmt" repeats per row, like the other amount box IDs.
            __ctrl.ID = "txtIGSTAmt";
            
            #line default
            #line hidden
            #line 106 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Keeps the 100px width shared by all amount columns.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 106 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right;");
            
            #line default
            #line hidden
            #line 106 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl.CssClass = "txtGstdetails";
            
            #line default
            #line hidden
            
            #line 106 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onchange", "txtvalconv(this)");
            
            #line default
            #line hidden
            #line 106 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Attaches __DataBinding__control146, which supplies the IGSTAmt value.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control146);
            #line 106 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 41845, 181, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the IGST box from Eval("IGSTAmt"). A null or DBNull IGSTAmt becomes an empty
        /// string, not "0". A row with no IGST therefore shows a blank box, and any client
        /// arithmetic must handle empty text.
        /// </summary>
        public void __DataBinding__control146(object sender, System.EventArgs e) {
            object Container;
            System.Web.UI.Control __ctrl = ((System.Web.UI.Control)(sender));
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(__ctrl));
            // BindingContainer must implement IDataItemContainer, otherwise this cast throws
            // before the value is read.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(target)).SetAttribute("value", System.Convert.ToString(this.Eval("IGSTAmt"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Trailing literal for the IGST Amt cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control147() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 106 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 106 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 42026, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Build method for the IGST Amt template, in literal, text box, literal order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control144(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control145();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control146();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control147();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Column builder for "IGST Amt", linked to __BuildControl__control144.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control143() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.CompiledBindableTemplateBuilder __templateBuilder = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control144), null);
            __ctrl.ItemTemplate = __templateBuilder;
            __ctrl.HeaderText = "IGST Amt";
            return __ctrl;
        }
        
        /// <summary>
        /// Leading literal for the SGST Amt cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control150() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 115 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 115 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 42340, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the SGST amount box in the same way as the IGST box: fixed width, right
        /// alignment, shared class, onchange txtvalconv(this) and a DataBinding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control151() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            #line 115 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 115 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // "txtSGSTAmt" repeats per row.
            __ctrl.ID = "txtSGSTAmt";
            
            #line default
            #line hidden
            #line 115 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Uses the same 100px width as the other amount boxes.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 115 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right;");
            
            #line default
            #line hidden
            #line 115 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl.CssClass = "txtGstdetails";
            
            #line default
            #line hidden
            
            #line 115 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onchange", "txtvalconv(this)");
            
            #line default
            #line hidden
            #line 115 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Attaches the handler that writes SGSTAmt into the value attribute.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control151);
            #line 115 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 42402, 181, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the SGST box from Eval("SGSTAmt"). The rendered text depends on the field's
        /// runtime type. For example, a double 18.0 becomes "18", while a decimal 18.00 keeps its
        /// scale and becomes "18.00".
        /// </summary>
        public void __DataBinding__control151(object sender, System.EventArgs e) {
            object Container;
            System.Web.UI.Control __ctrl = ((System.Web.UI.Control)(sender));
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(__ctrl));
            // The IDataItemContainer cast must succeed before Eval is reached.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(target)).SetAttribute("value", System.Convert.ToString(this.Eval("SGSTAmt"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Trailing literal for the SGST Amt cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control152() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 115 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 115 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 42583, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Build method for the SGST Amt template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control149(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control150();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control151();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control152();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Column builder for "SGST Amt", linked to __BuildControl__control149.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control148() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.CompiledBindableTemplateBuilder __templateBuilder = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control149), null);
            __ctrl.ItemTemplate = __templateBuilder;
            __ctrl.HeaderText = "SGST Amt";
            return __ctrl;
        }
        
        /// <summary>
        /// Leading literal for the CGST Amt cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control155() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 124 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 124 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 42897, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the CGST amount box with the same settings as the other amount boxes, bound to
        /// the CGSTAmt field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control156() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            #line 124 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 124 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // "txtCGSTAmt" repeats per row.
            __ctrl.ID = "txtCGSTAmt";
            
            #line default
            #line hidden
            #line 124 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Uses the same 100px width as the other amount columns.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 124 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right;");
            
            #line default
            #line hidden
            #line 124 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl.CssClass = "txtGstdetails";
            
            #line default
            #line hidden
            
            #line 124 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onchange", "txtvalconv(this)");
            
            #line default
            #line hidden
            #line 124 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Attaches __DataBinding__control156. Without it, the box would render with no bound
            // value.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control156);
            #line 124 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 42959, 181, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the CGST box from Eval("CGSTAmt"). If the bound data lacks a CGSTAmt field or
        /// property, DataBinder.Eval throws HttpException. Renaming the data column therefore
        /// breaks binding for every row, not just this cell.
        /// </summary>
        public void __DataBinding__control156(object sender, System.EventArgs e) {
            object Container;
            System.Web.UI.Control __ctrl = ((System.Web.UI.Control)(sender));
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(__ctrl));
            // The container cast comes first, so a wrong container type fails before any field
            // lookup.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(target)).SetAttribute("value", System.Convert.ToString(this.Eval("CGSTAmt"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Trailing literal for the CGST Amt cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control157() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 124 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 124 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 43140, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Build method for the CGST Amt template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control154(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control155();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control156();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control157();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Column builder for "CGST Amt", linked to __BuildControl__control154.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control153() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.CompiledBindableTemplateBuilder __templateBuilder = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control154), null);
            __ctrl.ItemTemplate = __templateBuilder;
            __ctrl.HeaderText = "CGST Amt";
            return __ctrl;
        }
        
        /// <summary>
        /// Leading literal for the UGST Amt cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control160() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 133 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 133 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 43454, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the UGST amount box, the last text box column here. Its settings match the other
        /// amount boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control161() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            #line 133 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 133 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // "txtUGSTAmt" repeats per row.
            __ctrl.ID = "txtUGSTAmt";
            
            #line default
            #line hidden
            #line 133 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Uses the same 100px width as the other amount columns.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 133 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right;");
            
            #line default
            #line hidden
            #line 133 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl.CssClass = "txtGstdetails";
            
            #line default
            #line hidden
            
            #line 133 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onchange", "txtvalconv(this)");
            
            #line default
            #line hidden
            #line 133 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            // Attaches the handler that supplies UGSTAmt during binding.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control161);
            #line 133 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 43516, 181, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the UGST box from Eval("UGSTAmt"). CurrentCulture is the culture of the thread
        /// serving the request, so two requests running under different cultures can render the
        /// same amount differently. For example, 2.5 appears as "2.5" under one culture and "2,5"
        /// under another.
        /// </summary>
        public void __DataBinding__control161(object sender, System.EventArgs e) {
            object Container;
            System.Web.UI.Control __ctrl = ((System.Web.UI.Control)(sender));
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(__ctrl));
            // As in every handler here, the cast requires an IDataItemContainer binding container.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(target)).SetAttribute("value", System.Convert.ToString(this.Eval("UGSTAmt"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Trailing literal for the UGST Amt cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control162() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 133 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 133 "D:\LASTrunk\LAS\expense_gstdetailsutility.aspx"
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 43697, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Build method for the UGST Amt template: literal, UGST box, literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control159(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control160();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control161();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control162();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Column builder for "UGST Amt". It creates a new TemplateField on each call, linked to
        /// __BuildControl__control159, with no extraction delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control158() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.CompiledBindableTemplateBuilder __templateBuilder = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control159), null);
            __ctrl.ItemTemplate = __templateBuilder;
            __ctrl.HeaderText = "UGST Amt";
            return __ctrl;
        }
    }
}
