/*
 * Builds part of the control tree for a page's data grid columns and the controls each grid row
 * shows. The TemplateField builders wrap a row-building method in a
 * CompiledBindableTemplateBuilder. That method runs once per templated container and adds literal
 * HTML fragments and server controls in a fixed order. Each Label or HiddenField gets its own
 * DataBinding handler. When the container is data-bound, the handler reads one field of the
 * current data item with Eval, converts it to text with the current culture and writes it into
 * Text or Value. These handlers work only while data binding is in progress, because Eval needs
 * the data item that binding puts on the page's binding stack.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class atten_otapr_otapprovalhr_aspx : global::Atten_OTApr_OTApprovalHR, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the hidden field that carries the row's DocName value. It sets the owner, the ID
        /// and the binding handler, in that order. The control is returned detached;
        /// __BuildControl__control92 adds it to the row container as the fourth child. No value is
        /// assigned here, so the field stays empty until its container is data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control96() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 315 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // Pointing TemplateControl at the page ties the control to this page. That lets the
            // control resolve relative paths the same way the page does.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 315 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // The template is built again for every container, so this ID repeats once per row. It
            // is unique only inside its naming container, so code must find the field through that
            // container's FindControl and not through the page.
            @__ctrl.ID = "hdnDocName";
            
            #line default
            #line hidden
            
            #line 315 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // The handler is only subscribed here and does not run yet. It runs when DataBind
            // reaches this control during the container's binding. A control built but never bound
            // keeps an empty Value.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control96);
            
            #line default
            #line hidden
            // Records the new control together with a null and two numbers. In this document the
            // last flag is false for every server-control builder and true for every literal
            // builder.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44466, 81, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the hidden field with the DocName field of the data item being bound. It relies on
        /// the page's Eval, which reads the item that data binding currently has on the page's
        /// stack. Calling it outside a binding pass therefore throws InvalidOperationException, and
        /// a data item without a DocName field makes Eval throw HttpException.
        /// </summary>
        public void @__DataBinding__control96(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            // The cast succeeds because this handler is subscribed only to the HiddenField made in
            // __BuildControl__control96. Attaching it to another control type would throw
            // InvalidCastException.
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container;
            // The cast throws InvalidCastException if the control's binding container does not
            // implement IDataItemContainer. So the hidden field must sit inside a data-item
            // container such as a grid row.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 315 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // Convert.ToString turns both null and DBNull into an empty string, so a missing
            // document name yields an empty Value rather than an error. Numbers and dates are
            // formatted with the current culture: 2.5 becomes "2,5" under a culture that uses a
            // comma decimal separator.
            target.Value = System.Convert.ToString(Eval("DocName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace-only literal placed between the hidden field and the hyperlink. It renders
        /// unchanged in every row and takes no part in binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44547, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hyperlink shown after the hidden DocName field. Only its owner, skin, ID and
        /// font and colour settings are set in this method, and it gets no DataBinding handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control98() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line 316 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 316 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // The stylesheet-theme skin is applied before the explicit properties below. Values
            // set afterwards therefore override whatever the skin assigns, and moving this call
            // lower would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            
            #line default
            #line hidden
            
            #line 316 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "lnkExpVouchDoc";
            
            #line default
            #line hidden
            
            #line 316 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 316 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // FromArgb with three arguments gives an opaque colour with red 0, green 102 and blue
            // 102, which is the hexadecimal colour 006666.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 102);
            
            #line default
            #line hidden
            
            #line 316 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.Font.Underline = true;
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44613, 195, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal that closes the sequence of the Employee Name cell's
        /// children. Like every literal here it is identical in each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44808, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method for the Employee Name column. The template builder calls it with a
        /// fresh container each time the template is instantiated. It adds seven children: literal,
        /// label, literal, hidden field, literal, hyperlink, literal. Each call creates new
        /// controls, so no control instance is shared between rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control92(System.Web.UI.Control @__ctrl) {
            // AddParsedSubObject on the container appends each child to its Controls collection.
            // The order of the calls below therefore sets the order in which the children render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The children from __BuildControl__control93, 94 and 95 come first. Reordering these
            // calls would move the label and hidden field relative to the surrounding literal
            // whitespace in the output.
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HyperLink @__ctrl6 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// Builds the Employee Name template column. It wires in the row template, sets the item
        /// cell width and sets the header caption. The column object is returned to its caller and
        /// holds no controls itself; the controls are made only when the template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control91() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 313 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // The build method is wrapped so the column can create its item controls on demand.
            // The null second argument means no method is supplied to extract two-way bound values
            // from this template.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control92), null);
            
            #line default
            #line hidden
            // ItemStyle applies only to the data cells, so this fixes each Employee Name cell at
            // 120 pixels. The header cell's width is left to its own style.
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 313 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.HeaderText = "Employee Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a plain bound column for OT Date. Unlike the template columns, it renders the
        /// field's value as cell text with no controls of its own. No format string is set, so the
        /// value's default string form is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control100() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 344 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // The name must match a field of each data item. If it does not, binding the column
            // fails with an exception rather than showing an empty cell.
            @__ctrl.DataField = "OTDate";
            
            #line default
            #line hidden
            
            #line 344 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.HeaderText = "OT Date";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table, its first row and first cell for the Attendance Details cell. The
        /// matching closing tags sit in the literals from __BuildControl__control117, 121, 123 and
        /// 125. The markup is split across many literals, so the children must stay in the order
        /// __BuildControl__control102 adds them, or the table nesting breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <table>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45266, 303, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ShiftCode label in the first cell of the attendance table. It follows the
        /// same pattern as the other labels: owner, skin, ID and binding handler, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control104() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 352 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 352 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            
            #line default
            #line hidden
            
            #line 352 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "lblShiftCode";
            
            #line default
            #line hidden
            
            #line 352 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control104);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45569, 88, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the ShiftCode field of the current data item into the label's Text. This happens
        /// while the label's container is being data-bound, using the same Eval and conversion
        /// rules as the other handlers.
        /// </summary>
        public void @__DataBinding__control104(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 352 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // A null or DBNull ShiftCode yields an empty string, so the label renders with no text
            // instead of failing.
            target.Text = System.Convert.ToString(Eval("ShiftCode"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace literal between the ShiftCode label and the first hidden field. It sits in
        /// the same table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45657, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field that holds the row's OTType value. Being a HiddenField, its
        /// value renders into the page as a hidden input and is posted back with the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control106() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 354 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 354 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "hdnOTType";
            
            #line default
            #line hidden
            
            #line 354 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control106);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45735, 79, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the OTType hidden field from the current data item during binding. A data item
        /// without an OTType field makes Eval throw HttpException.
        /// </summary>
        public void @__DataBinding__control106(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 354 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // Assigning Value rather than Text is what makes the value travel in the hidden input.
            // An empty string results when the field is null or DBNull.
            target.Value = System.Convert.ToString(Eval("OTType"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace literal between the OTType and MinOTHrs hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45814, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field for MinOTHrs. It is one of six hidden fields placed together in
        /// the first cell of the attendance table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control108() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 355 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 355 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "hdnMinOTHrs";
            
            #line default
            #line hidden
            
            #line 355 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control108);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45892, 83, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes MinOTHrs into the hidden field while the container binds.
        /// </summary>
        public void @__DataBinding__control108(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 355 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // Because of CurrentCulture, a numeric value such as 1.5 is written as "1.5" or "1,5"
            // depending on the server's culture. Anything reading this field back must parse it
            // with the same culture.
            target.Value = System.Convert.ToString(Eval("MinOTHrs"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace literal between the MinOTHrs and MaxOTHrs hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45975, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field for MaxOTHrs. Its ID differs from the others so each value can
        /// be found separately within the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control110() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 356 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 356 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "hdnMaxOTHrs";
            
            #line default
            #line hidden
            
            #line 356 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control110);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46053, 83, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes MaxOTHrs into the hidden field during binding.
        /// </summary>
        public void @__DataBinding__control110(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 356 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // A null or DBNull MaxOTHrs becomes an empty Value, so code reading it must handle an
            // empty string as well as a number.
            target.Value = System.Convert.ToString(Eval("MaxOTHrs"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace literal between the MaxOTHrs and MinInOTHrs hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control111() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46136, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field for MinInOTHrs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control112() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 357 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 357 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "hdnMinInOTHrs";
            
            #line default
            #line hidden
            
            #line 357 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control112);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46214, 87, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes MinInOTHrs into the hidden field during binding.
        /// </summary>
        public void @__DataBinding__control112(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 357 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // Formatting uses the current culture, as in the other handlers, so the decimal
            // separator written here depends on the server's culture setting.
            target.Value = System.Convert.ToString(Eval("MinInOTHrs"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace literal between the MinInOTHrs and MinOutOTHrs hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46301, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field for MinOutOTHrs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control114() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 358 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 358 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "hdnMinOutOTHrs";
            
            #line default
            #line hidden
            
            #line 358 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control114);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46379, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes MinOutOTHrs into the hidden field during binding.
        /// </summary>
        public void @__DataBinding__control114(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 358 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // An empty string results for null or DBNull; otherwise the value's culture-formatted
            // text is stored.
            target.Value = System.Convert.ToString(Eval("MinOutOTHrs"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace literal between the MinOutOTHrs and IncludeinOT hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46468, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field for IncludeinOT, the last of the hidden fields in the first
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control116() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 359 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 359 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "hdnIncludeinOT";
            
            #line default
            #line hidden
            
            #line 359 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control116);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46546, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes IncludeinOT into the hidden field during binding.
        /// </summary>
        public void @__DataBinding__control116(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 359 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // If the field holds a Boolean, Convert.ToString produces "True" or "False".
            // Comparisons against this value must therefore match that capitalisation.
            target.Value = System.Convert.ToString(Eval("IncludeinOT"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes the first cell and row and opens a second row and cell. So the ShiftCode label
        /// and all six hidden fields share the first cell, and the shift times start on the next
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46635, 384, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ShiftInTime label, the first control in the table's second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control118() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 361 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 361 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            
            #line default
            #line hidden
            
            #line 361 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "lblShiftInTime";
            
            #line default
            #line hidden
            
            #line 361 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control118);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47019, 92, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies ShiftInTime into the label's Text during binding.
        /// </summary>
        public void @__DataBinding__control118(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 361 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // If the value is a date or time type, its text follows the current culture's date and
            // time pattern. So the same value can read differently under another server culture.
            target.Text = System.Convert.ToString(Eval("ShiftInTime"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace literal that separates the shift in-time and out-time labels within the
        /// second row's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47111, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ShiftOutTime label, which shares the second row's cell with the ShiftInTime
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control120() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 362 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 362 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            
            #line default
            #line hidden
            
            #line 362 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "lblShiftOutTime";
            
            #line default
            #line hidden
            
            #line 362 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control120);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47189, 94, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies ShiftOutTime into the label's Text during binding.
        /// </summary>
        public void @__DataBinding__control120(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 362 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // A null or DBNull value leaves the label empty, so a row with no shift out time still
            // renders.
            target.Text = System.Convert.ToString(Eval("ShiftOutTime"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes the second row and opens a third row whose cell begins with a bold "In Time :"
        /// caption. The InTime label follows directly after the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            <b>In Time :</b>\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47283, 478, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the InTime label that follows the "In Time :" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control122() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 364 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 364 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            
            #line default
            #line hidden
            
            #line 364 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "lblInTime";
            
            #line default
            #line hidden
            
            #line 364 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control122);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47761, 82, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies InTime into the label's Text during binding, using Eval and the same conversion
        /// rules as the other handlers.
        /// </summary>
        public void @__DataBinding__control122(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 364 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // An empty string results for null or DBNull, so the caption shows with no value next
            // to it.
            target.Text = System.Convert.ToString(Eval("InTime"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes the third row and opens a fourth row with a bold "Out Time :" caption before the
        /// OutTime label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            <b>Out Time :</b>\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47843, 479, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OutTime label that follows the "Out Time :" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control124() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 366 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 366 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            
            #line default
            #line hidden
            
            #line 366 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "lblOutTime";
            
            #line default
            #line hidden
            
            #line 366 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control124);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48322, 84, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies OutTime into the label's Text during binding.
        /// </summary>
        public void @__DataBinding__control124(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 366 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // Culture-dependent formatting applies here too when the value is a date, time or
            // number.
            target.Text = System.Convert.ToString(Eval("OutTime"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes the fourth cell, the row and the table that __BuildControl__control103 opened.
        /// This literal must stay last among the attendance children for the table to be well
        /// formed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48406, 290, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method for the Attendance Details column. It adds 23 children in a fixed
        /// order: 12 literals alternating with 11 server controls, starting and ending with a
        /// literal. The server controls are 5 labels and 6 hidden fields, so each row gets its own
        /// set of 11 bound controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control102(System.Web.UI.Control @__ctrl) {
            // Children go in through AddParsedSubObject, so their order in the container matches
            // the order of these calls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The ShiftCode label comes right after the opening table literal, so it is the first
            // thing rendered in the first cell.
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The six hidden fields follow in a row, each separated by a whitespace literal.
            // Reordering them changes only the hidden inputs' order, not the visible layout.
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.HiddenField @__ctrl8 = this.@__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control111();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.HiddenField @__ctrl10 = this.@__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.HiddenField @__ctrl12 = this.@__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control115();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14 = this.@__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl14);
            // From here the literals that close and open rows alternate with the four time labels.
            // Each label must stay between the same two literals to remain in its table row.
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control117();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16 = this.@__BuildControl__control118();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control119();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControl__control120();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control121();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Label @__ctrl20 = this.@__BuildControl__control122();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control123();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControl__control124();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl23);
        }
        
        /// <summary>
        /// Builds the Attendance Details template column. Unlike the Employee Name column, no item
        /// width is set here, so the cell width comes from the content and any skin or style
        /// elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control101() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 348 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // As with the Employee Name column, the null argument means this template gives back
            // no two-way bound values.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control102), null);
            
            #line default
            #line hidden
            
            #line 348 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.HeaderText = "Attendance Details";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a two-column table whose first row pairs an "In OT :" caption cell with a cell for
        /// the in-OT label. The closing tags come in the literals from __BuildControl__control130
        /// and 132 and later ones.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control128() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <table>\r\n                                                                    <tr>\r\n                                                                        <td>In OT :\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48973, 467, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the InOTHrsActual label in the value cell of the In OT row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control129() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 374 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 374 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            
            #line default
            #line hidden
            
            #line 374 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "lblInOTHrsActual";
            
            #line default
            #line hidden
            
            #line 374 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control129);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49440, 96, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies InOTHrsActual into the label's Text during binding.
        /// </summary>
        public void @__DataBinding__control129(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 374 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // The value is shown as its culture-formatted text, or as an empty string when the
            // field is null or DBNull.
            target.Text = System.Convert.ToString(Eval("InOTHrsActual"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes the In OT row and opens the Out OT row with its caption cell and an open value
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>Out OT :\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49536, 549, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OutOTHrsActual label in the value cell of the Out OT row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control131() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 376 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 376 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            
            #line default
            #line hidden
            
            #line 376 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "lblOutOTHrsActual";
            
            #line default
            #line hidden
            
            #line 376 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control131);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50085, 98, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies OutOTHrsActual into the label's Text during binding.
        /// </summary>
        public void @__DataBinding__control131(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 376 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // With a comma-decimal culture, a value of 2.5 appears as "2,5". Any code that reads
            // the label's text as a number must parse it with the same culture.
            target.Text = System.Convert.ToString(Eval("OutOTHrsActual"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes the Out OT row and opens the Total OT row with its caption cell and an open value
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>Total OT :\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50183, 551, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the total OT label in the Total OT row. It is the only label in this document
        /// that also gets a CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control133() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 378 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 378 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            
            #line default
            #line hidden
            
            #line 378 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            @__ctrl.ID = "lblOTHrsActual";
            
            #line default
            #line hidden
            
            #line 378 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // CssClass renders as the class attribute of the label's span. That lets every row's
            // total be selected by the same class name, even though each row's span gets a
            // different client ID.
            @__ctrl.CssClass = "OTHrsActual";
            
            #line default
            #line hidden
            
            #line 378 "C:\SpineHCM\Efrm\Atten_OTApr_OTApprovalHR.aspx"
            // Subscribes __DataBinding__control133 to this label's DataBinding event, so that
            // handler runs when the label's container is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control133);
            
            #line default
            #line hidden
            // Records the label like the other server controls, with false as the last flag.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50734, 115, false });
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
