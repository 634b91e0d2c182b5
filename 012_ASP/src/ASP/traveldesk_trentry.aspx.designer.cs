#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// TREntry
    /// </summary>
    public partial class traveldesk_trentry_aspx : global::TREntry, System.Web.IHttpHandler {
        
        /// <summary>
        /// BuildControl__control231 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control231() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control232();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtRmk();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control233();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 77162, 266, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control227 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control227(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control228();
            
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control231();
            
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// BuildControltrrem builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrrem() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trrem = __ctrl;
            __ctrl.ID = "trrem";
            
            this.__BuildControl__control227(__ctrl.Cells);
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 76860, 611, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control234 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control234() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </table>\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 77471, 72, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlpnl2 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnl2() {
            global::System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnl2 = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "pnl2";
            __ctrl.Enabled = true;
            __ctrl.Visible = false;
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control215();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControltrsts();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control226();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4 = this.__BuildControltrrem();
            
            __parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control234();
            
            __parser.AddParsedSubObject(__ctrl5);
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 75875, 1680, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control235 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control235() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 77555, 144, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control236 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control236() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                <hr />\r\n                                <table>\r\n                                    ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 77779, 119, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control239 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control239() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 78006, 46, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel13 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label13";
            __ctrl.Text = "HR Cancellation Remark";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 78052, 81, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control240 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control240() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 78133, 42, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control238 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control238() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tdAlignTop TREntryTDWidth");
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control239();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel13();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control240();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 77968, 212, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control242 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control242() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 78226, 46, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControltxtHRCancelRemark builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtHRCancelRemark() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHRCancelRemark = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtHRCancelRemark";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.CssClass = "input350";
            __ctrl.Rows = 5;
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 78272, 164, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control243 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control243() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 78436, 42, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control241 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control241() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control242();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtHRCancelRemark();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control243();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 78222, 261, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control237 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control237(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control238();
            
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control241();
            
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// BuildControltr2 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltr2() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.tr2 = __ctrl;
            __ctrl.ID = "tr2";
            
            this.__BuildControl__control237(__ctrl.Cells);
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 77898, 628, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control244 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control244() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </table>\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 78526, 72, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlpnlHRCancelRemark builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlHRCancelRemark() {
            global::System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlHRCancelRemark = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "pnlHRCancelRemark";
            __ctrl.Enabled = true;
            __ctrl.Visible = false;
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control236();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControltr2();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control244();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 77699, 911, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control245 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control245() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <hr />\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 78610, 294, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlbtnSave builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnSave";
            __ctrl.OnClientClick = "return ValidateFunction();";
            __ctrl.Text = "Save";
            __ctrl.Click += new System.EventHandler(this.btnSave_Click);
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 78904, 154, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control246 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control246() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79058, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlbtnCancel builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnCancel";
            __ctrl.Text = "Cancel";
            __ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79088, 84, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control247 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control247() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79172, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlbtnSaveAndContinue builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSaveAndContinue() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveAndContinue = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnSaveAndContinue";
            __ctrl.Text = "Save and Continue";
            __ctrl.OnClientClick = "return ValidateFunction();";
            __ctrl.Click += new System.EventHandler(this.btnSaveAndContinue_Click);
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79202, 156, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control248 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control248() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79358, 144, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlltrApplicationStatus builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrApplicationStatus() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrApplicationStatus = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "ltrApplicationStatus";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79502, 68, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control249 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control249() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"spineTDFooter\">\r\n                            ");
            
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79570, 166, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnAddEditFlag builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAddEditFlag() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAddEditFlag = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "hdnAddEditFlag";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79736, 54, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control250 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control250() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79790, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnId builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnId() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnId = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "hdnId";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79820, 45, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control251 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control251() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79865, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnEmpcode builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpcode() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpcode = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "hdnEmpcode";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79895, 50, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control252 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control252() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79945, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnEmpTcode builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpTcode() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpTcode = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "hdnEmpTcode";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79975, 51, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control253 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control253() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80026, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnReportType builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnReportType() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnReportType = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "hdnReportType";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80056, 53, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control254 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control254() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80109, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnEditMode builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEditMode() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEditMode = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "hdnEditMode";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80139, 51, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control255 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control255() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80190, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnBackPageMnu builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnBackPageMnu() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "hdnBackPageMnu";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80220, 54, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control256 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control256() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80274, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnReqDate builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnReqDate() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnReqDate = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "hdnReqDate";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80304, 50, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control257 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control257() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80354, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnReqTime builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnReqTime() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnReqTime = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "hdnReqTime";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80384, 50, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control258 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control258() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80434, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnEmpTvlReqGrpID builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpTvlReqGrpID() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpTvlReqGrpID = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "hdnEmpTvlReqGrpID";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80464, 57, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control259 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control259() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80521, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnUploadedFile builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnUploadedFile() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUploadedFile = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "hdnUploadedFile";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80551, 55, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control260 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control260() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80606, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnCallFrom builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrom() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrom = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "hdnCallFrom";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80636, 51, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control261 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control261() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80687, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnCancelFilter builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCancelFilter() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCancelFilter = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "hdnCancelFilter";
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80717, 55, false });
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control262 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control262() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80772, 30, true });
            return __ctrl;
        }
    }
}

#pragma warning restore 1591
