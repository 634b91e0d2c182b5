namespace ASP {
    
    
    public partial class reim_reimvoucherentry_aspx : global::ReimVoucherEntry, System.Web.IHttpHandler {
        
        /// <summary>
        /// __BuildControl__control61 builds the control Label1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control61() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 26927 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "lblColCode";

#line default
#line hidden

#line 26927 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control61);

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 26927, 74, false});

#line 26927 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        public void __DataBinding__control61(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer __container;
            __container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

#line 26927 "UI\reim_ReimVoucherEntry.aspx"
@__ctrl.Text = System.Convert.ToString(this.Eval("col_code"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control62 builds the control LiteralControl1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 27001, 86, true});

#line 27001 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control63 builds the control HiddenField1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control63() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;

#line 27087 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "hdnAllowRowEdit";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 27087, 55, false});

#line 27087 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control64 builds the control LiteralControl2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 27142, 86, true});

#line 27142 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control65 builds the control HiddenField2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control65() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;

#line 27228 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "hdnIsattachmentmandatory";

#line default
#line hidden

#line 27228 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control65);

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 27228, 109, false});

#line 27228 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        public void __DataBinding__control65(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer __container;
            __container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

#line 27228 "UI\reim_ReimVoucherEntry.aspx"
@__ctrl.Value = System.Convert.ToString(this.Eval("Isattachmentmandatory"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control66 builds the control LiteralControl3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 27337, 82, true});

#line 27337 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control59 builds the control
        /// __BuildControl_iCUserControlEDITTEMPLATE.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control59(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control60();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control61();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control62();
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.HiddenField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control63();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control64();
            __parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control65();
            __parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control66();
            __parser.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// __BuildControl__control58 builds the control TemplateField0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control58() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();

#line 26877 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control59), null);

#line default
#line hidden

#line 26827 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Visible = false;

#line default
#line hidden

#line 26827 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.HeaderText = "col_code";

#line default
#line hidden

#line 26827 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control69 builds the control LiteralControl6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control69() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);


            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                                                                    <table class=\"ReimGridUploadStyle\">\r\n                                                                                        <tr>\r\n                                                                                            <td>\r\n                                                                                                \r\n                                                                                                ");
            @__ctrl.SetStaticString(1, "\r\n                                                                                                ");

#line 28350 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control69);

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 28350, 22, false});

#line 28350 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden

        }

        public void __DataBind__control69(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer __container;
            __container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

#line 28350 "UI\reim_ReimVoucherEntry.aspx"
@__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("col_name"), System.Globalization.CultureInfo.CurrentCulture));

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control70 builds the control Label2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control70() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 28470 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "lblYear";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 28470, 41, false});

#line 28470 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control71 builds the control LiteralControl7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                        <tr>\r\n                                                                                            <td>\r\n                                                                                                <table>\r\n                                                                                                    <tr>\r\n                                                                                                        ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 28511, 703, true});

#line 28511 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control72 builds the control LiteralControl8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 29226, 110, true});

#line 29226 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control74 builds the control LiteralControl1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Upload Doc.");


            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 29481, 11, true});

#line 29481 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control73 builds the control imgAttachDoc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control73() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 29336 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "imgAttachDoc";

#line default
#line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control74();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);

#line 29336 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control73);

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 29336, 173, false});

#line 29336 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        public void __DataBinding__control73(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer __container;
            __container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

#line 29336 "UI\reim_ReimVoucherEntry.aspx"
@__ctrl.OnClientClick = System.Convert.ToString(("javascript:return ShowUploadPanel(" + __container.DataItemIndex) + ", this)", System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control75 builds the control LiteralControl9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 29509, 110, true});

#line 29509 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control76 builds the control lnkDoc1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control76() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 29386 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Visible = false;

#line default
#line hidden

#line 29619 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "lnkDoc1";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 29619, 75, false});

#line 29619 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control77 builds the control LiteralControl10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 29694, 110, true});

#line 29694 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control78 builds the control imgDelFile1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control78() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 29804 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "imgDelFile1";

#line default
#line hidden

#line 29804 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ImageUrl = "../images/remove.jpg";

#line default
#line hidden

#line 29804 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 29804 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 29804 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ToolTip = "Remove Attachment";

#line default
#line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle;");

#line 29804 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Visible = false;

#line default
#line hidden

#line 29804 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile1_Click);

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 29804, 440, false});

#line 29804 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control79 builds the control LiteralControl11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 30244, 106, true});

#line 30244 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control80 builds the control LiteralControl12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 30525, 110, true});

#line 30525 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control81 builds the control lblPipe.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control81() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 30419 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Text = global::System.Convert.ToString("|", System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

#line 30635 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "lblPipe";

#line default
#line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: none; padding-left: 25px;padding-right: 25px; color: #2298ff;");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 30635, 127, false});

#line 30635 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control82 builds the control LiteralControl13.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 30762, 106, true});

#line 30762 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control83 builds the control LiteralControl14.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 30991, 110, true});

#line 30991 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control84 builds the control lnkQASgdv.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control84() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 31101 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Text = "Fill Form";

#line default
#line hidden

#line 31101 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "lnkQASgdv";

#line default
#line hidden

#line 31101 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Visible = false;

#line default
#line hidden

#line 31101 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Click += new System.EventHandler(this.lnkQAS_Click);

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 31101, 217, false});

#line 31101 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control85 builds the control LiteralControl15.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 31318, 110, true});

#line 31318 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control86 builds the control hdnQsheetIdVal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control86() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;

#line 31428 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "hdnQsheetIdVal";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 31428, 54, false});

#line 31428 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control87 builds the control LiteralControl16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        </td>\r\n                                                                                                    </tr>\r\n                                                                                                </table>\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                    </table>\r\n                                                                                ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 31482, 694, true});

#line 31482 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control68 builds the control
        /// __BuildControl_iCUserControlEDITTEMPLATE0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control68(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control69();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control70();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control71();
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control72();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.HyperLink @__ctrl7;
            @__ctrl7 = this.__BuildControl__control76();
            __parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.ImageButton @__ctrl9;
            @__ctrl9 = this.__BuildControl__control78();
            __parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control79();
            __parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control80();
            __parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControl__control81();
            __parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control82();
            __parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control83();
            __parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.LinkButton @__ctrl15;
            @__ctrl15 = this.__BuildControl__control84();
            __parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.HiddenField @__ctrl17;
            @__ctrl17 = this.__BuildControl__control86();
            __parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control87();
            __parser.AddParsedSubObject(@__ctrl18);
        }
        
        /// <summary>
        /// __BuildControl__control67 builds the control TemplateField1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control67() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();

#line 28575 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control68), null);

#line default
#line hidden

#line 28246 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.HeaderText = "col_name";

#line default
#line hidden

#line 28246 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control90 builds the control LiteralControl1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 32507, 86, true});

#line 32507 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control91 builds the control LiteralControl2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 32671, 86, true});

#line 32671 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control92 builds the control txtClaimedAmt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control92() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 32187 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 32757 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "txtClaimedAmt";

#line default
#line hidden

#line 32757 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.MaxLength = 10;

#line default
#line hidden

#line 32757 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);

#line default
#line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");

#line 32757 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.AutoPostBack = true;

#line default
#line hidden

#line 32757 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Text = "0.00";

#line default
#line hidden

#line 32757 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.TextChanged += new System.EventHandler(this.txtClaimedAmt_TextChanged);

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 32757, 288, false});

#line 32757 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control93 builds the control LiteralControl3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 33045, 86, true});

#line 33045 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control94 builds the control hdnClaimedAmt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control94() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;

#line 33131 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "hdnClaimedAmt";

#line default
#line hidden

#line 33131 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Value = "0";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 33131, 63, false});

#line 33131 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control95 builds the control LiteralControl4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 33194, 86, true});

#line 33194 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control96 builds the control LiteralControl6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 33678, 82, true});

#line 33678 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control89 builds the control
        /// __BuildControl_iCUserControlEDITTEMPLATE1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control89(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control90();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control91();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.__BuildControl__control92();
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control93();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.HiddenField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control94();
            __parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control95();
            __parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control96();
            __parser.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// __BuildControl__control98 builds the control LiteralControl1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 33873, 86, true});

#line 33873 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control99 builds the control txtTotClaimedAmt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control99() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 33783 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 33959 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "txtTotClaimedAmt";

#line default
#line hidden

#line 33959 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);

#line default
#line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");

#line 33783 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));

#line default
#line hidden

#line 33783 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Font.Bold = true;

#line default
#line hidden

#line 33959 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Text = "0.00";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 33959, 251, false});

#line 33959 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control100 builds the control LiteralControl3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 34210, 82, true});

#line 34210 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control97 builds the control
        /// __BuildControl_iCUserControlFOOTERTEMPLATE.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control97(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control98();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control99();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control100();
            __parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// __BuildControl__control88 builds the control TemplateField2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control88() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();

#line 32623 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control89), null);

#line default
#line hidden

#line 32937 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control97));

#line default
#line hidden

#line 32281 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.HeaderText = "Claimed Amt";

#line default
#line hidden

#line 32281 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control103 builds the control LiteralControl1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 34626, 86, true});

#line 34626 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control104 builds the control txtApproveAmt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control104() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 34136 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 34712 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.ID = "txtApproveAmt";

#line default
#line hidden

#line 34712 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.MaxLength = 10;

#line default
#line hidden

#line 34712 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);

#line default
#line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");

#line 34712 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.AutoPostBack = true;

#line default
#line hidden

#line 34136 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.Text = global::System.Convert.ToString("0.00", System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

#line 34712 "UI\reim_ReimVoucherEntry.aspx"
            @__ctrl.TextChanged += new System.EventHandler(this.txtApproveAmt_TextChanged);

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 34712, 288, false});

#line 34712 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
        
        /// <summary>
        /// __BuildControl__control105 builds the control LiteralControl2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");


            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), null, 35000, 82, true});

#line 35000 "UI\reim_ReimVoucherEntry.aspx"
return @__ctrl;

#line default
#line hidden
        }
    }
}
