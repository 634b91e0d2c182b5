/*
 * Builds the control tree for a password-management view of an ASP.NET Web Forms page. It holds a
 * two-column grid whose second column shows two data-bound text boxes, Set Password and Cancel
 * buttons, and a hidden confirmation dialog shown through an AjaxControlToolkit
 * ModalPopupExtender. It also builds a loading indicator tied to UpdatePanel1 and hidden fields
 * outside the MultiView. Each builder method creates one control, assigns its properties and event
 * handlers, records page-inspector trace data, and returns the control. Container builders then
 * call these methods in a fixed order and attach each result with
 * IParserAccessor.AddParsedSubObject. That call order is the render order, so the HTML fragments
 * held in literal controls line up with the server controls placed between them.
 */
namespace ASP
{
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;
    
    
    /// <summary>
    ///adm_mngemailpass_aspx
    ///</summary>
    public partial class adm_mngemailpass_aspx : global::ADM_MngEmailPass, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the txtField text box for the grid's second column. The item template calls this
        /// once for every row it instantiates, so each row gets its own instance, and the repeated
        /// ID "txtField" stays distinct because each GridViewRow is its own naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control293() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Links the text box to this page as its template control, so the text box resolves
            // template-relative paths and references against the page.
            @__ctrl.TemplateControl = this;
            // Applies the style-sheet theme skin before the properties below are set, so values
            // set explicitly afterwards override the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtField";
            // Hooks the binding handler below, which fills Text from the row's data item when the
            // row is data-bound, not when the control is created.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control293);
            
            // Records the new control and its trace data for the page inspector; this has no
            // effect on how the control renders.
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 76780, 88, false});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the txtField text box from the current row's "Col_Field" value during data
        /// binding. Eval reads that column from the data item the page is binding at that moment,
        /// and Convert.ToString formats it with the current culture. For example, an int 42 becomes
        /// "42", and a decimal 1.5 becomes "1,5" under a German culture. The BindingContainer cast
        /// requires the text box to sit inside a container that implements IDataItemContainer, such
        /// as a GridViewRow; anywhere else the cast throws InvalidCastException.
        /// </summary>
        public void __DataBinding__control293(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer container;
            System.Web.UI.WebControls.TextBox sourceDeclaringType;
            System.String bindResult;
            System.String bindResultTemp;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            sourceDeclaringType = ((global::System.Web.UI.WebControls.TextBox)(target));
            // The column name must match a field of the grid's data source exactly, or Eval throws
            // at bind time.
            bindResultTemp = System.Convert.ToString(this.Eval("Col_Field"), System.Globalization.CultureInfo.CurrentCulture);
            // When the conversion yields null, the text box keeps whatever Text it already had
            // instead of being cleared.
            if ((bindResultTemp != null)) {
                bindResult = bindResultTemp;
            }
            else {
                bindResult = ("" + sourceDeclaringType.Text);
            }
            target.Text = bindResult;
        }
        
        /// <summary>
        /// Whitespace literal placed between the two text boxes in each row's cell; it only affects
        /// the HTML source layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control294() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            // Ties the literal to this page as its template control, the same as the text boxes
            // built for the template.
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 76868, 66, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the txtValue text box, the second data-bound box in each row's template cell.
        /// Like txtField, it is built once per row and bound through its own DataBinding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control295() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtValue";
            // Binds to "Col_Value" through the handler below, so each row shows its own value next
            // to its txtField entry.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control295);
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 76934, 88, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets txtValue's Text from the row's "Col_Value" column, formatted with the current
        /// culture. It follows the same rules as the txtField handler: it requires an
        /// IDataItemContainer binding container and keeps the existing Text if the conversion
        /// returns null.
        /// </summary>
        public void __DataBinding__control295(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer container;
            System.Web.UI.WebControls.TextBox sourceDeclaringType;
            System.String bindResult;
            System.String bindResultTemp;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            sourceDeclaringType = ((global::System.Web.UI.WebControls.TextBox)(target));
            bindResultTemp = System.Convert.ToString(this.Eval("Col_Value"), System.Globalization.CultureInfo.CurrentCulture);
            if ((bindResultTemp != null)) {
                bindResult = bindResultTemp;
            }
            else {
                bindResult = ("" + sourceDeclaringType.Text);
            }
            target.Text = bindResult;
        }
        
        /// <summary>
        /// Trailing whitespace literal that ends each row's template cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control296() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 77022, 62, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for the second column's ItemTemplate. The template builder calls it with
        /// the row cell as the container each time a row is created. It appends five children in a
        /// fixed order: a leading literal, txtField, whitespace, txtValue, and trailing whitespace.
        /// That order is the order they render in the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control291(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.WebControls.TextBox @__ctrl2;
            System.Web.UI.LiteralControl @__ctrl3;
            System.Web.UI.WebControls.TextBox @__ctrl4;
            System.Web.UI.LiteralControl @__ctrl5;
            // The container is cast to IParserAccessor so the children go through the same
            // AddParsedSubObject path that declarative markup uses.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__ctrl1 = this.__BuildControl__control292();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__ctrl2 = this.__BuildControl__control293();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__ctrl3 = this.__BuildControl__control294();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__ctrl4 = this.__BuildControl__control295();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__ctrl5 = this.__BuildControl__control296();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Wraps the row template in a TemplateField for the grid's second column. The null passed
        /// as the extract-values method means the template supports only one-way display. Values
        /// typed into txtField or txtValue are not pulled back out through two-way binding, so any
        /// code that reads the edits has to read the text boxes directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control290() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control291), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's Columns collection with two TemplateFields. The order they are added in
        /// is their left-to-right display order, and the column built by control290 (the text-box
        /// pair) comes second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control284(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            
            @__ctrl1 = this.__BuildControl__control285();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            
            @__ctrl2 = this.__BuildControl__control290();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds GridView2, the 400-pixel grid of field/value rows inside the password view. It
        /// sets the look first, then row and header styles, then columns, and finally hooks the
        /// grid's RowDataBound and DataBound events to the page's handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // The field is assigned before configuration, so the page's other members reach this
            // same instance through this.GridView2, which is also the value returned.
            this.GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", @"border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            
            // Row and header styles are filled in before the columns are added; both apply at
            // render time, so this order does not change the output.
            this.__BuildControl__control282(@__ctrl.RowStyle);
            
            this.__BuildControl__control283(@__ctrl.HeaderStyle);
            
            this.__BuildControl__control284(@__ctrl.Columns);
            
            // RowDataBound fires once for each row as it is bound, after the txtField and txtValue
            // handlers have run for that row. DataBound fires once after every row is done.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            
            __PageInspector_SetTraceData(new object[] {
	this.GridView2, null, 75224, 2082, false});
            return this.GridView2;
        }
        
        /// <summary>
        /// Closes the table cell and row that hold the grid, adds a 5-pixel spacer row, and opens
        /// the cell that holds the Set Password and Cancel buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control297() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style=""height: 5px""></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 77306, 412, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Set Password button. Its client script runs first in the browser: if
        /// validateForm() returns false, the postback is cancelled and btnSetPassword_Click is
        /// never reached on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSetPassword() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSetPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSetPassword";
            @__ctrl.OnClientClick = "return validateForm()";
            @__ctrl.Text = "Set Password";
            @__ctrl.Click += new System.EventHandler(this.btnSetPassword_Click);
            
            __PageInspector_SetTraceData(new object[] {
	this.btnSetPassword, null, 77718, 191, false});
            return this.btnSetPassword;
        }
        
        /// <summary>
        /// Whitespace between the Set Password and Cancel buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control298() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 77909, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button. It has no client script, so a click always posts back and
        /// runs btnCancel_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            
            __PageInspector_SetTraceData(new object[] {
	this.btnCancel, null, 77959, 84, false});
            return this.btnCancel;
        }
        
        /// <summary>
        /// Closes the button row, adds a 10-pixel spacer, and closes the main table. It then opens
        /// the hidden div pnlPopUpConfirm, which starts with display:none, containing a 500-pixel
        /// table whose dark header cell is pnlMove. These two plain HTML IDs are the ones the
        /// ModalPopupExtender below names as its popup and drag handle, so renaming them here means
        /// changing the extender too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control299() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style=""height: 10px""></td>
                                        </tr>
                                    </table>
                                    <div id=""pnlPopUpConfirm"" style=""display: none"">
                                        <table style=""width: 500px; background: #FCFAE9; border-width: thin; border-style: solid; border-color: #E0E0E0;""
                                            border=""0"" cellpadding=""0"" cellspacing=""0"">
                                            <tr>
                                                <td style=""background-color: #575757; color: White; height: 23px"" id=""pnlMove"">
                                                    ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 78043, 876, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Alert" title label in the popup's header bar; the 9-pixel vertical-align
        /// lines it up with the 20-pixel close icon beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: 9px;");
            @__ctrl.Text = "Alert";
            
            __PageInspector_SetTraceData(new object[] {
	this.Label9, null, 78919, 92, false});
            return this.Label9;
        }
        
        /// <summary>
        /// Whitespace between the popup title and its close icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control300() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 79011, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the popup's close icon, a 20x20 image button. The 433-pixel left margin pushes
        /// it toward the right edge of the 500-pixel header. The "~/images/error.png" path is
        /// resolved on the server against the application root. No Click handler is attached in
        /// this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.AlternateText = "Close";
            @__ctrl.ToolTip = "Close";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-left: 433px;");
            @__ctrl.ID = "ImageButton1";
            @__ctrl.BackColor = System.Drawing.Color.Transparent;
            @__ctrl.ImageUrl = "~/images/error.png";
            
            __PageInspector_SetTraceData(new object[] {
	this.ImageButton1, null, 79065, 313, false});
            return this.ImageButton1;
        }
        
        /// <summary>
        /// Closes the popup's header cell and row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control301() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 79378, 152, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the popup's message row, with centered 15-pixel text and 10 pixels of padding
        /// above and below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control302() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <tr>
                                                <td align=""center"" style=""padding-top: 10px; padding-bottom: 10px; font-size: 15px;"">
                                                    ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 79818, 239, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the message label in the confirmation popup. Its markup text is only the
        /// starting value; code on the page can replace it before the popup is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblResetPasswordSaveMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblResetPasswordSaveMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblResetPasswordSaveMsg";
            @__ctrl.Text = "Do you want to reset password.";
            
            __PageInspector_SetTraceData(new object[] {
	this.lblResetPasswordSaveMsg, null, 80057, 105, false});
            return this.lblResetPasswordSaveMsg;
        }
        
        /// <summary>
        /// Closes the message row and opens the centered row for the Yes and No buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control303() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td align=""center"" style=""padding-bottom: 5px"">
                                                    ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 80162, 307, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the popup's Yes button. SetDefaultPWDYes() runs first in the browser, and a
        /// false return cancels the postback, so btnResetPasswordYES_Click runs only when the
        /// script allows it. The data-disable attribute is written into the HTML unchanged for
        /// client script to read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnResetPasswordYES() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnResetPasswordYES = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnResetPasswordYES";
            @__ctrl.Text = "Yes";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");
            @__ctrl.OnClientClick = " return SetDefaultPWDYes();";
            @__ctrl.Click += new System.EventHandler(this.btnResetPasswordYES_Click);
            
            __PageInspector_SetTraceData(new object[] {
	this.btnResetPasswordYES, null, 80469, 225, false});
            return this.btnResetPasswordYES;
        }
        
        /// <summary>
        /// Whitespace between the Yes and No buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control304() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 80694, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the popup's No button. It has no client-side check, so a click always posts back
        /// to btnResetPasswordNo_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnResetPasswordNo() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnResetPasswordNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnResetPasswordNo";
            @__ctrl.Text = "No";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");
            @__ctrl.Click += new System.EventHandler(this.btnResetPasswordNo_Click);
            
            __PageInspector_SetTraceData(new object[] {
	this.btnResetPasswordNo, null, 80748, 178, false});
            return this.btnResetPasswordNo;
        }
        
        /// <summary>
        /// Whitespace after the No button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control305() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 80926, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hdnResetPasswordConfirm hidden field inside the popup. Its value is rendered
        /// into the form and posted back with it, so a value set by client script reaches the
        /// server on the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnResetPasswordConfirm() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnResetPasswordConfirm = @__ctrl;
            @__ctrl.ID = "hdnResetPasswordConfirm";
            
            __PageInspector_SetTraceData(new object[] {
	this.hdnResetPasswordConfirm, null, 80980, 63, false});
            return this.hdnResetPasswordConfirm;
        }
        
        /// <summary>
        /// Whitespace before the loading indicator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control306() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 81043, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Markup shown while a request is in progress. Unlike the "~/" path on the close icon,
        /// "../images/ajax-loader.gif" is not rewritten on the server, so the browser resolves it
        /// relative to the page's URL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control308() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            <img src=""../images/ajax-loader.gif"" class=""repVwLoadIcon"" alt=""Loading "" />
                                                            <span class=""repVwLoadMsg"">Please wait...</span>
                                                        ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 81344, 306, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for the progress template; it adds the single loading-message literal to
        /// whatever container the UpdateProgress supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control307(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__ctrl1 = this.__BuildControl__control308();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the loading indicator. It appears only during asynchronous postbacks of
        /// UpdatePanel1, and only after 500 milliseconds, so a request that finishes in 300 ms
        /// shows nothing while one taking 2 seconds shows the message for about 1.5 seconds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress __BuildControlUpdateProgress2() {
            global::System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdateProgress();
            this.UpdateProgress2 = @__ctrl;
            // The template is built lazily by the UpdateProgress control, not here, so the loading
            // literal exists only once the control instantiates its template.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control307));
            @__ctrl.ID = "UpdateProgress2";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            @__ctrl.DisplayAfter = 500;
            
            __PageInspector_SetTraceData(new object[] {
	this.UpdateProgress2, null, 81097, 647, false});
            return this.UpdateProgress2;
        }
        
        /// <summary>
        /// Closes the popup's button cell and row, its table, and the pnlPopUpConfirm div opened
        /// earlier.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control309() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    </div>
                                    ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 81744, 238, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a button that is never visible because of display:none. It serves as the
        /// extender's target control, so no visible click opens the popup, and showing it is left
        /// to code that uses the extender's behavior ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlhiddenTargetControlForModalPopup() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.hiddenTargetControlForModalPopup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hiddenTargetControlForModalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            
            __PageInspector_SetTraceData(new object[] {
	this.hiddenTargetControlForModalPopup, null, 81982, 89, false});
            return this.hiddenTargetControlForModalPopup;
        }
        
        /// <summary>
        /// Whitespace between the hidden trigger button and the extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control310() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 82071, 38, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the modal behavior to the confirmation dialog. It turns pnlPopUpConfirm into a
        /// modal popup over a "modalBackground" overlay, draggable by pnlMove, and kept in place
        /// when the window is resized or scrolled. Client script can locate it by the BehaviorID
        /// "programmaticModalPopupBehavior", which is how the popup is shown or hidden without a
        /// visible trigger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopupExtender1() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ModalPopupExtender1";
            @__ctrl.BackgroundCssClass = "modalBackground";
            @__ctrl.BehaviorID = "programmaticModalPopupBehavior";
            @__ctrl.TargetControlID = "hiddenTargetControlForModalPopup";
            @__ctrl.PopupDragHandleControlID = "pnlMove";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
            @__ctrl.PopupControlID = "pnlPopUpConfirm";
            
            __PageInspector_SetTraceData(new object[] {
	this.ModalPopupExtender1, null, 82109, 501, false});
            return this.ModalPopupExtender1;
        }
        
        /// <summary>
        /// Whitespace closing the password view's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control311() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 82610, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ViewManagePassword view by appending 34 children in a fixed order: labels,
        /// prefix and suffix text boxes, the grid, the action buttons, the popup's markup and
        /// controls, the progress indicator, the hidden trigger, and the extender. Several literals
        /// open HTML tags that later literals close, such as the table rows and the popup div.
        /// Inserting, removing or reordering a child must keep those tags balanced, or the page's
        /// layout breaks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlViewManagePassword() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.ViewManagePassword = @__ctrl;
            @__ctrl.ID = "ViewManagePassword";
            
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control277();
            
            // The view is cast to IParserAccessor once, after its first literal is built, and that
            // one accessor adds every later child.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblMPassMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control278();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblMPassErrMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control279();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.__BuildControltxtPassPrefix();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control280();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.__BuildControltxtPassSuffix();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control281();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            System.Web.UI.WebControls.GridView @__ctrl10;
            @__ctrl10 = this.__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl10);
            
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control297();
            @__parser.AddParsedSubObject(@__ctrl11);
            
            System.Web.UI.WebControls.Button @__ctrl12;
            @__ctrl12 = this.__BuildControlbtnSetPassword();
            @__parser.AddParsedSubObject(@__ctrl12);
            
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control298();
            @__parser.AddParsedSubObject(@__ctrl13);
            
            System.Web.UI.WebControls.Button @__ctrl14;
            @__ctrl14 = this.__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl14);
            
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control299();
            @__parser.AddParsedSubObject(@__ctrl15);
            
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.__BuildControlLabel9();
            @__parser.AddParsedSubObject(@__ctrl16);
            
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control300();
            @__parser.AddParsedSubObject(@__ctrl17);
            
            System.Web.UI.WebControls.ImageButton @__ctrl18;
            @__ctrl18 = this.__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl18);
            
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control301();
            @__parser.AddParsedSubObject(@__ctrl19);
            
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control302();
            @__parser.AddParsedSubObject(@__ctrl20);
            
            System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.__BuildControllblResetPasswordSaveMsg();
            @__parser.AddParsedSubObject(@__ctrl21);
            
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control303();
            @__parser.AddParsedSubObject(@__ctrl22);
            
            System.Web.UI.WebControls.Button @__ctrl23;
            @__ctrl23 = this.__BuildControlbtnResetPasswordYES();
            @__parser.AddParsedSubObject(@__ctrl23);
            
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control304();
            @__parser.AddParsedSubObject(@__ctrl24);
            
            System.Web.UI.WebControls.Button @__ctrl25;
            @__ctrl25 = this.__BuildControlbtnResetPasswordNo();
            @__parser.AddParsedSubObject(@__ctrl25);
            
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control305();
            @__parser.AddParsedSubObject(@__ctrl26);
            
            System.Web.UI.WebControls.HiddenField @__ctrl27;
            @__ctrl27 = this.__BuildControlhdnResetPasswordConfirm();
            @__parser.AddParsedSubObject(@__ctrl27);
            
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control306();
            @__parser.AddParsedSubObject(@__ctrl28);
            
            System.Web.UI.UpdateProgress @__ctrl29;
            @__ctrl29 = this.__BuildControlUpdateProgress2();
            @__parser.AddParsedSubObject(@__ctrl29);
            
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.__BuildControl__control309();
            @__parser.AddParsedSubObject(@__ctrl30);
            
            System.Web.UI.WebControls.Button @__ctrl31;
            @__ctrl31 = this.__BuildControlhiddenTargetControlForModalPopup();
            @__parser.AddParsedSubObject(@__ctrl31);
            
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.__BuildControl__control310();
            @__parser.AddParsedSubObject(@__ctrl32);
            
            AjaxControlToolkit.ModalPopupExtender @__ctrl33;
            @__ctrl33 = this.__BuildControlModalPopupExtender1();
            @__parser.AddParsedSubObject(@__ctrl33);
            
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.__BuildControl__control311();
            @__parser.AddParsedSubObject(@__ctrl34);
            
            // Records the whole view's trace data after all its children are attached.
            __PageInspector_SetTraceData(new object[] {
	this.ViewManagePassword, null, 72301, 10354, false});
            return this.ViewManagePassword;
        }
        
        /// <summary>
        /// Whitespace after the password view inside the MultiView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control312() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 82655, 30, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds MultiView1 with three Views: View1, View2 and ViewManagePassword. MultiView keeps
        /// only View children and discards the whitespace literals passed to it, and it renders at
        /// most one View at a time. View indexes count Views only, so ActiveViewIndex 2 selects
        /// ViewManagePassword, and the grid, buttons and popup above render only while that view is
        /// active.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.__BuildControlView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            System.Web.UI.WebControls.View @__ctrl4;
            @__ctrl4 = this.__BuildControlView2();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control276();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            System.Web.UI.WebControls.View @__ctrl6;
            @__ctrl6 = this.__BuildControlViewManagePassword();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control312();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            __PageInspector_SetTraceData(new object[] {
	this.MultiView1, null, 15163, 67538, false});
            return this.MultiView1;
        }
        
        /// <summary>
        /// Closes the cell and row holding the MultiView and adds a 20-pixel spacer row beneath it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control313() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td style=""height: 20px""></td>
                    </tr>
                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 82701, 189, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the txtHFld hidden field outside the MultiView, so it renders and posts its
        /// value back whichever View is active.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            
            __PageInspector_SetTraceData(new object[] {
	this.txtHFld, null, 82890, 47, false});
            return this.txtHFld;
        }
        
        /// <summary>
        /// Whitespace between the two page-level hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control314() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
	@__ctrl, null, 82937, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hdnFilterCond hidden field, also outside the MultiView. Its value
        /// round-trips through every postback regardless of the active View, so a value stored
        /// there survives switches between Views.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            
            __PageInspector_SetTraceData(new object[] {
	this.hdnFilterCond, null, 82959, 53, false});
            return this.hdnFilterCond;
        }
    }
}
