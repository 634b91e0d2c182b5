/*
 * Builds the controls for four template columns of a data control: "Assign Auto Shift", "Sandwich
 * Grace", "Mobile Login" and "Mobile Mark In/Out". Each TemplateField method wires builder
 * delegates that the framework calls once per header or row. Each call creates fresh literals,
 * labels, dropdowns or a text box and adds them to the supplied container in render order. Item
 * templates also get an extract delegate that finds a control by ID inside one row and copies its
 * text into an ordered dictionary keyed by field name. Labels and the text box get their values
 * from DataBinding handlers that Eval a field of the current data item.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Globalization;
using System.Data.SqlClient;

namespace ASP
{
    public partial class adm_mngemailpass_aspx : global::ADM_MngEmailPass, System.Web.IHttpHandler
    {
        /// <summary>
        /// Returns the whitespace literal placed between the label and the dropdown in the "Assign
        /// Auto Shift" item template. It makes a new instance on each call, so every row gets its
        /// own child control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control217()
        {
            // The text is only a line break plus indentation, so it shapes the rendered markup but
            // shows nothing visible.
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                                ");

            // Ties the literal to this page as its template control before any container adopts
            // it.
            __ctrl.TemplateControl = this;

            // The array has five slots. Slot 0 holds the control, slot 1 stays null, and slots 2
            // to 4 carry fixed values that go with it to __PageInspector_SetTraceData.
            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 63657;
            __dataBindingResult0[3] = 82;
            __dataBindingResult0[4] = true;
            // The same control is returned after this call, so it adds no child and changes no
            // property shown here.
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Builds the "Yes" option of the Assign Auto Shift dropdown. Its Value "1" is what a
        /// posted form carries, while "Yes" is only display text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control220()
        {
            System.Web.UI.WebControls.ListItem __ctrl =
                new System.Web.UI.WebControls.ListItem();

            __ctrl.Text = "Yes";

            __ctrl.Value = "1";

            return __ctrl;
        }

        /// <summary>
        /// Builds the "No" option with Value "0", the counterpart of the "Yes"/"1" item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control221()
        {
            System.Web.UI.WebControls.ListItem __ctrl =
                new System.Web.UI.WebControls.ListItem();

            __ctrl.Text = "No";

            __ctrl.Value = "0";

            return __ctrl;
        }

        /// <summary>
        /// Fills a dropdown's item collection with Yes, then No. The add order is the display
        /// order, so with no SelectedIndex set the dropdown reports "Yes" (index 0) as selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control219(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {

            // Both items are created fresh here, so two dropdowns never share a ListItem object.
            System.Web.UI.WebControls.ListItem __ctrl1 = __BuildControl__control220();

            System.Web.UI.WebControls.ListItem __ctrl2 = __BuildControl__control221();

            __ctrl.Add(__ctrl1);

            __ctrl.Add(__ctrl2);

        }

        /// <summary>
        /// Creates the per-row "ddlAssignAutoShift" dropdown with the Yes/No items. It has no
        /// DataBinding handler, so no field of the row data selects its item here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control218()
        {
            System.Web.UI.WebControls.DropDownList __ctrl =
                new System.Web.UI.WebControls.DropDownList();

            __ctrl.TemplateControl = this;

            // The skin is applied before ID and items are set, so values assigned afterwards
            // override those from the page's style sheet theme.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            // Each row gets a dropdown with this same ID, so code reading a row's choice must call
            // FindControl on that row's container rather than on the page.
            __ctrl.ID = "ddlAssignAutoShift";

            // Passing the Items collection lets the helper add the Yes/No entries directly to this
            // dropdown.
            this.__BuildControl__control219(__ctrl.Items);


            // Same trace array layout as the literals, except slot 4 is false here where the
            // whitespace literals pass true.
            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 63739;
            __dataBindingResult0[3] = 429;
            __dataBindingResult0[4] = false;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Returns the trailing whitespace literal, the last child added to each "Assign Auto
        /// Shift" item cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control222()
        {
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                            ");

            __ctrl.TemplateControl = this;

            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 64168;
            __dataBindingResult0[3] = 78;
            __dataBindingResult0[4] = true;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Builds one "Assign Auto Shift" item cell inside the container the framework supplies for
        /// a row. The children are the control215 literal, the control216 label, whitespace, the
        /// Yes/No dropdown and trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control214(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control215();

            // Children are added through IParserAccessor.AddParsedSubObject, the same way parsed
            // markup adds them. The order of these calls is the render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control216();

            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control217();

            __parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.WebControls.DropDownList __ctrl4 = this.__BuildControl__control218();

            __parser.AddParsedSubObject(__ctrl4);

            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control222();

            __parser.AddParsedSubObject(__ctrl5);

        }

        /// <summary>
        /// Reads one row's values back for two-way binding. It finds "lblassignautoshift" in the
        /// row container and, if present, stores its Text under the key "AssignAutoShift". The
        /// dropdown's selection is not read here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control214(System.Web.UI.Control __container)
        {
            System.Collections.Specialized.OrderedDictionary __returnValue;

            System.Web.UI.WebControls.Label lblassignautoshift =
                (System.Web.UI.WebControls.Label)(__container.FindControl("lblassignautoshift"));

            __returnValue = new System.Collections.Specialized.OrderedDictionary();
            // When the label isn't found the method still returns a dictionary, empty rather than
            // null, so callers see a missing key instead of a null reference.
            if ((lblassignautoshift != null))
            {
                __returnValue["AssignAutoShift"] = lblassignautoshift.Text;
            }
            return __returnValue;
        }

        /// <summary>
        /// Sets the width on the style passed in; control206 calls it with the column's
        /// ControlStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control223(System.Web.UI.WebControls.Style __ctrl)
        {

            // Unit.Pixel(100) is an absolute 100-pixel width, unaffected by font size.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);

        }

        /// <summary>
        /// Assembles the "Assign Auto Shift" column from a header template (control207), a bindable
        /// item template (control214 with its extract method), header text and a 100px ControlStyle
        /// width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control206()
        {
            // The header uses a plain CompiledTemplateBuilder because headers carry no row data.
            // The item template uses CompiledBindableTemplateBuilder so the data control can call
            // __ExtractValues__control214 to collect each row's values.
            System.Web.UI.WebControls.TemplateField __ctrl =
                new System.Web.UI.WebControls.TemplateField();

            // __ctrl.HeaderTemplate
            __ctrl.HeaderTemplate =
                new System.Web.UI.CompiledTemplateBuilder(
                new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control207));


            // __ctrl.ItemTemplate
            __ctrl.ItemTemplate =
                new System.Web.UI.CompiledBindableTemplateBuilder(
                new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control214),
                new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control214));

            // Because a HeaderTemplate is set, the header cell renders that template in place of
            // this text.
            __ctrl.HeaderText = "Assign Auto Shift";

            // The field's ControlStyle is passed by reference, so control223 changes it directly.
            this.__BuildControl__control223(__ctrl.ControlStyle);


            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace literal of each "Sandwich Grace" item cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control226()
        {
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                                ");

            __ctrl.TemplateControl = this;

            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 64825;
            __dataBindingResult0[3] = 82;
            __dataBindingResult0[4] = true;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Creates the per-row "txtLeaveSandGrace" text box. It is limited in the browser to three
        /// characters and a keypress check, and filled from the "LeaveSandGrace" field when data
        /// binding runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControl__control227()
        {
            System.Web.UI.WebControls.TextBox __ctrl =
                new System.Web.UI.WebControls.TextBox();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "txtLeaveSandGrace";

            // A class name gives page styles or scripts a way to target these text boxes, which
            // all share one ID across rows.
            __ctrl.CssClass = "MngEmailPassLeaveSandGrace";

            // MaxLength renders as the input's maxlength attribute, so the browser stops typing
            // after three characters, e.g. at most 999 if only digits go in. Text set on the
            // server, such as a bound value, is not cut to this length.
            __ctrl.MaxLength = 3;

            // The keypress handler returns whatever OnlyNumber() returns. A false return from a
            // keypress handler cancels that key in the browser.
            __ctrl.Attributes["onkeypress"] = "return OnlyNumber()";

            // The handler runs only when DataBind reaches this control. On a postback without
            // rebinding, the text box keeps its posted value instead.
            __ctrl.DataBinding +=
                new System.EventHandler(this.__DataBinding__control227);


            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 64907;
            __dataBindingResult0[3] = 271;
            __dataBindingResult0[4] = false;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Handles DataBinding for the Sandwich Grace text box. Page.GetDataItem gives the data
        /// item of the current binding context; when it is null the text is left as it was.
        /// Otherwise Eval reads "LeaveSandGrace" from that item and converts it to a string.
        /// </summary>
        public void __DataBinding__control227(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                // The conversion uses the current culture, so a decimal 2.5 shows as "2.5" or
                // "2,5" depending on the request culture. A DBNull value becomes an empty string.
                target.Text = System.Convert.ToString(this.Eval("LeaveSandGrace"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Trailing whitespace literal, the last child of each "Sandwich Grace" item cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control228()
        {
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                            ");

            __ctrl.TemplateControl = this;

            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 65178;
            __dataBindingResult0[3] = 78;
            __dataBindingResult0[4] = true;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Builds one "Sandwich Grace" item cell: whitespace, the text box, whitespace, added in
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control225(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control226();

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control227();

            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control228();

            __parser.AddParsedSubObject(__ctrl3);

        }

        /// <summary>
        /// Reads the Sandwich Grace value back from one row. If "txtLeaveSandGrace" is found, its
        /// raw Text is stored under "LeaveSandGrace", e.g. the string "15", not a number, so
        /// converting it is left to whoever consumes the dictionary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control225(System.Web.UI.Control __container)
        {
            System.Collections.Specialized.OrderedDictionary __returnValue;

            System.Web.UI.WebControls.TextBox txtLeaveSandGrace =
                (System.Web.UI.WebControls.TextBox)(__container.FindControl("txtLeaveSandGrace"));

            __returnValue = new System.Collections.Specialized.OrderedDictionary();
            // A row without the text box yields an empty dictionary rather than a null key value.
            if ((txtLeaveSandGrace != null))
            {
                __returnValue["LeaveSandGrace"] = txtLeaveSandGrace.Text;
            }
            return __returnValue;
        }

        /// <summary>
        /// Assembles the "Sandwich Grace" column. It has only an item template, so the header cell
        /// shows the HeaderText directly, and no ControlStyle width is set, unlike the Assign Auto
        /// Shift column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control224()
        {
            System.Web.UI.WebControls.TemplateField __ctrl =
                new System.Web.UI.WebControls.TemplateField();

            // __ctrl.ItemTemplate
            __ctrl.ItemTemplate =
                new System.Web.UI.CompiledBindableTemplateBuilder(
                new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control225),
                new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control225));

            __ctrl.HeaderText = "Sandwich Grace";

            return __ctrl;
        }

        /// <summary>
        /// Header caption literal for the Mobile Login column: the text "Mobile Login" wrapped in
        /// line breaks and indentation, rendered just before the header's dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control231()
        {
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                                Mobile Login\r\n                                                                                ");

            __ctrl.TemplateControl = this;

            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 65692;
            __dataBindingResult0[3] = 176;
            __dataBindingResult0[4] = true;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// "Yes" option (Value "1") for the Mobile Login header dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control234()
        {
            System.Web.UI.WebControls.ListItem __ctrl =
                new System.Web.UI.WebControls.ListItem();

            __ctrl.Text = "Yes";

            __ctrl.Value = "1";

            return __ctrl;
        }

        /// <summary>
        /// "No" option (Value "0") for the Mobile Login header dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control235()
        {
            System.Web.UI.WebControls.ListItem __ctrl =
                new System.Web.UI.WebControls.ListItem();

            __ctrl.Text = "No";

            __ctrl.Value = "0";

            return __ctrl;
        }

        /// <summary>
        /// Adds Yes then No to the header dropdown's items, so Yes is listed first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control233(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {

            System.Web.UI.WebControls.ListItem __ctrl1 = __BuildControl__control234();

            System.Web.UI.WebControls.ListItem __ctrl2 = __BuildControl__control235();

            __ctrl.Add(__ctrl1);

            __ctrl.Add(__ctrl2);

        }

        /// <summary>
        /// Creates the single "ddlMobileLoginAll" dropdown that sits in the Mobile Login header,
        /// one per rendered header rather than one per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control232()
        {
            System.Web.UI.WebControls.DropDownList __ctrl =
                new System.Web.UI.WebControls.DropDownList();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "ddlMobileLoginAll";

            // The header dropdown's class clsMobileLoginAll differs from the row dropdowns'
            // clsMobileLogin, so the two kinds can be told apart in the rendered page.
            __ctrl.CssClass = "clsMobileLoginAll";

            // A change in the browser calls SelectAllMobileLogin(). No server-side event is wired
            // here, so a change triggers no postback handler from this code.
            __ctrl.Attributes["onchange"] = "SelectAllMobileLogin();";

            this.__BuildControl__control233(__ctrl.Items);


            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 65868;
            __dataBindingResult0[3] = 577;
            __dataBindingResult0[4] = false;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal of the Mobile Login header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control236()
        {
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                            ");

            __ctrl.TemplateControl = this;

            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 66445;
            __dataBindingResult0[3] = 78;
            __dataBindingResult0[4] = true;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Builds the Mobile Login header cell: caption literal, the "all" dropdown, whitespace.
        /// Nothing here binds data, since a header has no data item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control230(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control231();

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControl__control232();

            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control236();

            __parser.AddParsedSubObject(__ctrl3);

        }

        /// <summary>
        /// Leading whitespace literal of each Mobile Login item cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control238()
        {
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                                ");

            __ctrl.TemplateControl = this;

            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 66632;
            __dataBindingResult0[3] = 82;
            __dataBindingResult0[4] = true;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Creates the per-row "lblMobileLogin" label, whose text comes from the "MobiFlag" field
        /// during data binding. The extract method reads it back by this ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control239()
        {
            System.Web.UI.WebControls.Label __ctrl =
                new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lblMobileLogin";

            __ctrl.DataBinding +=
                new System.EventHandler(this.__DataBinding__control239);


            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 66714;
            __dataBindingResult0[3] = 88;
            __dataBindingResult0[4] = false;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Handles DataBinding for the Mobile Login label. If the binding context has a data item,
        /// the label gets "MobiFlag" as a current-culture string. Without an item the text stays
        /// unchanged.
        /// </summary>
        public void __DataBinding__control239(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                // A flag stored as 1 shows as "1" and a DBNull shows as empty. Convert.ToString
                // performs no mapping to "Yes"/"No".
                target.Text = System.Convert.ToString(this.Eval("MobiFlag"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Whitespace literal between the Mobile Login label and the row dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control240()
        {
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                                ");

            __ctrl.TemplateControl = this;

            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 66802;
            __dataBindingResult0[3] = 82;
            __dataBindingResult0[4] = true;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// "Yes" option (Value "1") for a row's Mobile Login dropdown, created anew for every row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control243()
        {
            System.Web.UI.WebControls.ListItem __ctrl =
                new System.Web.UI.WebControls.ListItem();

            __ctrl.Text = "Yes";

            __ctrl.Value = "1";

            return __ctrl;
        }

        /// <summary>
        /// "No" option (Value "0") for a row's Mobile Login dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control244()
        {
            System.Web.UI.WebControls.ListItem __ctrl =
                new System.Web.UI.WebControls.ListItem();

            __ctrl.Text = "No";

            __ctrl.Value = "0";

            return __ctrl;
        }

        /// <summary>
        /// Adds Yes then No to the row dropdown, matching the order used by the header dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control242(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {

            System.Web.UI.WebControls.ListItem __ctrl1 = __BuildControl__control243();

            System.Web.UI.WebControls.ListItem __ctrl2 = __BuildControl__control244();

            __ctrl.Add(__ctrl1);

            __ctrl.Add(__ctrl2);

        }

        /// <summary>
        /// Creates the per-row "ddlMobileLogin" dropdown. It has no DataBinding handler and no
        /// onchange script, so this code does not set its selection from "MobiFlag". As built it
        /// starts on "Yes".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control241()
        {
            System.Web.UI.WebControls.DropDownList __ctrl =
                new System.Web.UI.WebControls.DropDownList();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "ddlMobileLogin";

            __ctrl.CssClass = "clsMobileLogin";

            this.__BuildControl__control242(__ctrl.Items);


            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 66884;
            __dataBindingResult0[3] = 451;
            __dataBindingResult0[4] = false;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal of each Mobile Login item cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control245()
        {
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                            ");

            __ctrl.TemplateControl = this;

            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 67335;
            __dataBindingResult0[3] = 78;
            __dataBindingResult0[4] = true;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Builds one Mobile Login item cell in render order: whitespace, the bound label,
        /// whitespace, the Yes/No dropdown, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control237(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control238();

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control239();

            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control240();

            __parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.WebControls.DropDownList __ctrl4 = this.__BuildControl__control241();

            __parser.AddParsedSubObject(__ctrl4);

            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control245();

            __parser.AddParsedSubObject(__ctrl5);

        }

        /// <summary>
        /// Reads the Mobile Login value back from one row. It stores the text of "lblMobileLogin"
        /// under "MobiFlag", which is the value last bound to the label, not the dropdown's
        /// selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control237(System.Web.UI.Control __container)
        {
            System.Collections.Specialized.OrderedDictionary __returnValue;

            System.Web.UI.WebControls.Label lblMobileLogin =
                (System.Web.UI.WebControls.Label)(__container.FindControl("lblMobileLogin"));

            __returnValue = new System.Collections.Specialized.OrderedDictionary();
            // When the label is missing the dictionary stays empty, so no "MobiFlag" key is
            // present.
            if ((lblMobileLogin != null))
            {
                __returnValue["MobiFlag"] = lblMobileLogin.Text;
            }
            return __returnValue;
        }

        /// <summary>
        /// Assembles the Mobile Login column from the header template (control230) and the bindable
        /// item template (control237 with its extract method).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control229()
        {
            System.Web.UI.WebControls.TemplateField __ctrl =
                new System.Web.UI.WebControls.TemplateField();

            // __ctrl.HeaderTemplate
            __ctrl.HeaderTemplate =
                new System.Web.UI.CompiledTemplateBuilder(
                new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control230));


            // __ctrl.ItemTemplate
            __ctrl.ItemTemplate =
                new System.Web.UI.CompiledBindableTemplateBuilder(
                new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control237),
                new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control237));

            // A HeaderTemplate is set, so the header cell renders that template, whose literal
            // carries the same caption, rather than this text.
            __ctrl.HeaderText = "Mobile Login";

            return __ctrl;
        }

        /// <summary>
        /// Header caption literal for the Mobile Mark In/Out column, the text "Mobile Mark In/Out"
        /// wrapped in whitespace, placed before the header's dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control248()
        {
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                                Mobile Mark In/Out\r\n                                                                                ");

            __ctrl.TemplateControl = this;

            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 67745;
            __dataBindingResult0[3] = 182;
            __dataBindingResult0[4] = true;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// "Yes" option (Value "1") for the Mobile Mark In/Out header dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control251()
        {
            System.Web.UI.WebControls.ListItem __ctrl =
                new System.Web.UI.WebControls.ListItem();

            __ctrl.Text = "Yes";

            __ctrl.Value = "1";

            return __ctrl;
        }

        /// <summary>
        /// "No" option (Value "0") for the Mobile Mark In/Out header dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control252()
        {
            System.Web.UI.WebControls.ListItem __ctrl =
                new System.Web.UI.WebControls.ListItem();

            __ctrl.Text = "No";

            __ctrl.Value = "0";

            return __ctrl;
        }

        /// <summary>
        /// Adds Yes then No to the header dropdown, so Yes is first and selected by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control250(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {

            System.Web.UI.WebControls.ListItem __ctrl1 = __BuildControl__control251();

            System.Web.UI.WebControls.ListItem __ctrl2 = __BuildControl__control252();

            __ctrl.Add(__ctrl1);

            __ctrl.Add(__ctrl2);

        }

        /// <summary>
        /// Creates the "ddlMobileMarkInOutAll" dropdown shown once in the Mobile Mark In/Out
        /// header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control249()
        {
            System.Web.UI.WebControls.DropDownList __ctrl =
                new System.Web.UI.WebControls.DropDownList();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "ddlMobileMarkInOutAll";

            __ctrl.CssClass = "clsMobileMarkInOutAll";

            // A change in the browser calls SelectAllMobileMarkInOut(). The row dropdowns use
            // class clsMobileMarkInOut, not this one's clsMobileMarkInOutAll.
            __ctrl.Attributes["onchange"] = "SelectAllMobileMarkInOut();";

            this.__BuildControl__control250(__ctrl.Items);


            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 67927;
            __dataBindingResult0[3] = 589;
            __dataBindingResult0[4] = false;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal of the Mobile Mark In/Out header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control253()
        {
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                            ");

            __ctrl.TemplateControl = this;

            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 68516;
            __dataBindingResult0[3] = 78;
            __dataBindingResult0[4] = true;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Builds the Mobile Mark In/Out header cell: caption, the "all" dropdown, whitespace, in
        /// that render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control247(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control248();

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControl__control249();

            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control253();

            __parser.AddParsedSubObject(__ctrl3);

        }

        /// <summary>
        /// Leading whitespace literal of each Mobile Mark In/Out item cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control255()
        {
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                                ");

            __ctrl.TemplateControl = this;

            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 68703;
            __dataBindingResult0[3] = 82;
            __dataBindingResult0[4] = true;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Creates the per-row "lblMobileMarkInOut" label, filled from "IsMobileMarkInOut" during
        /// data binding and read back by the extract method through this ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control256()
        {
            System.Web.UI.WebControls.Label __ctrl =
                new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lblMobileMarkInOut";

            __ctrl.DataBinding +=
                new System.EventHandler(this.__DataBinding__control256);


            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 68785;
            __dataBindingResult0[3] = 101;
            __dataBindingResult0[4] = false;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Handles DataBinding for the Mobile Mark In/Out label. When a data item is present,
        /// "IsMobileMarkInOut" is written as a current-culture string. A boolean true would read
        /// "True", and DBNull reads as empty.
        /// </summary>
        public void __DataBinding__control256(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(this.Eval("IsMobileMarkInOut"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Whitespace literal between the Mobile Mark In/Out label and the row dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control257()
        {
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                                ");

            __ctrl.TemplateControl = this;

            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 68886;
            __dataBindingResult0[3] = 82;
            __dataBindingResult0[4] = true;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// "Yes" option (Value "1") for a row's Mobile Mark In/Out dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control260()
        {
            System.Web.UI.WebControls.ListItem __ctrl =
                new System.Web.UI.WebControls.ListItem();

            __ctrl.Text = "Yes";

            __ctrl.Value = "1";

            return __ctrl;
        }

        /// <summary>
        /// "No" option (Value "0") for a row's Mobile Mark In/Out dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control261()
        {
            System.Web.UI.WebControls.ListItem __ctrl =
                new System.Web.UI.WebControls.ListItem();

            __ctrl.Text = "No";

            __ctrl.Value = "0";

            return __ctrl;
        }

        /// <summary>
        /// Adds Yes then No to the row's Mobile Mark In/Out dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control259(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {

            System.Web.UI.WebControls.ListItem __ctrl1 = __BuildControl__control260();

            System.Web.UI.WebControls.ListItem __ctrl2 = __BuildControl__control261();

            __ctrl.Add(__ctrl1);

            __ctrl.Add(__ctrl2);

        }

        /// <summary>
        /// Creates the per-row "ddlMobileMarkInOut" dropdown. Like ddlMobileLogin, it has no
        /// binding handler here, so it starts on "Yes" whatever the label shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control258()
        {
            System.Web.UI.WebControls.DropDownList __ctrl =
                new System.Web.UI.WebControls.DropDownList();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "ddlMobileMarkInOut";

            __ctrl.CssClass = "clsMobileMarkInOut";

            this.__BuildControl__control259(__ctrl.Items);


            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 68968;
            __dataBindingResult0[3] = 459;
            __dataBindingResult0[4] = false;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal, the last child of each Mobile Mark In/Out item cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control262()
        {
            System.Web.UI.LiteralControl __ctrl =
            new System.Web.UI.LiteralControl("\r\n                                                                            ");

            __ctrl.TemplateControl = this;

            object[] __dataBindingResult0 = new object[5];
            __dataBindingResult0[0] = __ctrl;
            __dataBindingResult0[2] = 69427;
            __dataBindingResult0[3] = 78;
            __dataBindingResult0[4] = true;
            __PageInspector_SetTraceData(__dataBindingResult0);

            return __ctrl;
        }

        /// <summary>
        /// Builds one Mobile Mark In/Out item cell: whitespace, the bound label, whitespace, the
        /// Yes/No dropdown, whitespace. This mirrors the Mobile Login cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control254(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control255();

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control256();

            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control257();

            __parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.WebControls.DropDownList __ctrl4 = this.__BuildControl__control258();

            __parser.AddParsedSubObject(__ctrl4);

            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control262();

            __parser.AddParsedSubObject(__ctrl5);

        }

        /// <summary>
        /// Reads the Mobile Mark In/Out value back from one row. It stores the text of
        /// "lblMobileMarkInOut" under "IsMobileMarkInOut", or returns an empty dictionary if the
        /// label isn't found.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control254(System.Web.UI.Control __container)
        {
            System.Collections.Specialized.OrderedDictionary __returnValue;

            System.Web.UI.WebControls.Label lblMobileMarkInOut =
                (System.Web.UI.WebControls.Label)(__container.FindControl("lblMobileMarkInOut"));

            __returnValue = new System.Collections.Specialized.OrderedDictionary();
            if ((lblMobileMarkInOut != null))
            {
                __returnValue["IsMobileMarkInOut"] = lblMobileMarkInOut.Text;
            }
            return __returnValue;
        }

        /// <summary>
        /// Assembles the Mobile Mark In/Out column from the header template (control247) and the
        /// bindable item template (control254 with its extract method).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control246()
        {
            System.Web.UI.WebControls.TemplateField __ctrl =
                new System.Web.UI.WebControls.TemplateField();

            // __ctrl.HeaderTemplate
            __ctrl.HeaderTemplate =
                new System.Web.UI.CompiledTemplateBuilder(
                new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control247));


            // __ctrl.ItemTemplate
            __ctrl.ItemTemplate =
                new System.Web.UI.CompiledBindableTemplateBuilder(
                new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control254),
                new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control254));

            // A HeaderTemplate is set, so the header cell renders the template's caption literal
            // in place of this text.
            __ctrl.HeaderText = "Mobile Mark In/Out";

            return __ctrl;
        }
    }
}
