namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using Microsoft.VisualBasic;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.Adapters;
    using System.Web.Security;
    using AjaxControlToolkit;
    
    
    public partial class invdecsheet_aspx : global::InvDecSheet, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control394() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                            </td>\r\n" +
"                        </tr>\r\n" +
"\r\n" +
"                        <tr>\r\n" +
"                            <td class=\"invCol1\">\r\n" +
"                                <strong>19.</strong>\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol2\">Interest on deposits in saving account for Ded U/S 80TTB " +
"\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol7\">50000.00\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol3\">80TTB\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol4\">\r\n" +
"                                ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 100781;
        trackInput[3] = 646;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80TTBNarr() {
            System.Web.UI.WebControls.TextBox ctrl;
            ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80TTBNarr = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txt80TTBNarr";
            ctrl.CssClass = "invInput";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 101427;
        trackInput[3] = 80;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control395() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol5\">\r\n" +
"                                ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 101507;
        trackInput[3] = 119;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80TTBAmt() {
            System.Web.UI.WebControls.TextBox ctrl;
            ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80TTBAmt = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txt80TTBAmt";
            ctrl.MaxLength = 10;
            ctrl.CssClass = "invInput";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "text-align: right");
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 101626;
        trackInput[3] = 120;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control396() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol6\">\r\n" +
"                                ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 101746;
        trackInput[3] = 119;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control397() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                            </td>\r\n" +
"                        </tr>\r\n" +
"                        <tr>\r\n" +
"                            <td class=\"invCol1\">\r\n" +
"                                <strong>20.</strong>\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol2\">P.T. Paid by employee\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol7\">2500.00\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol3\">16 (iii)\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol4\">\r\n" +
"                                ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 102335;
        trackInput[3] = 610;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPTENarr() {
            System.Web.UI.WebControls.TextBox ctrl;
            ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPTENarr = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtPTENarr";
            ctrl.CssClass = "invInput";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 102945;
        trackInput[3] = 78;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control398() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol5\">\r\n" +
"                                ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 103023;
        trackInput[3] = 119;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPTEAmt() {
            System.Web.UI.WebControls.TextBox ctrl;
            ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPTEAmt = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtPTEAmt";
            ctrl.MaxLength = 10;
            ctrl.CssClass = "invInput";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "text-align: right");
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 103142;
        trackInput[3] = 118;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control399() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol6\">\r\n" +
"                                ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 103260;
        trackInput[3] = 119;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control400() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                            </td>\r\n" +
"                        </tr>\r\n" +
"                      ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 103849;
        trackInput[3] = 90;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control401() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                        <tr>\r\n" +
"                            <td class=\"invCol1\">\r\n" +
"                                <strong>21.</strong>\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol2\">Deduction U/S 80GG\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol7\">60000.00\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol3\">80GG\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol4\">\r\n" +
"                                ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 105433;
        trackInput[3] = 538;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80GGNarr() {
            System.Web.UI.WebControls.TextBox ctrl;
            ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80GGNarr = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txt80GGNarr";
            ctrl.CssClass = "invInput";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 105971;
        trackInput[3] = 79;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control402() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol5\">\r\n" +
"                                ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 106050;
        trackInput[3] = 119;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80GGAmt() {
            System.Web.UI.WebControls.TextBox ctrl;
            ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80GGAmt = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txt80GGAmt";
            ctrl.MaxLength = 10;
            ctrl.CssClass = "invInput";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "text-align: right");
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 106169;
        trackInput[3] = 119;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control403() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol6\">\r\n" +
"                                ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 106288;
        trackInput[3] = 119;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control404() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                            </td>\r\n" +
"                        </tr>\r\n" +
"                        <tr>\r\n" +
"                            <td class=\"invCol1\">\r\n" +
"                                <strong>22.</strong>\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol2\">Rajiv Gandhi Equity Saving Scheme 80CCG\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol7\">25000.00\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol3\">80CCG\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol4\">\r\n" +
"                                ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 106877;
        trackInput[3] = 626;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80CCGNarr() {
            System.Web.UI.WebControls.TextBox ctrl;
            ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80CCGNarr = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txt80CCGNarr";
            ctrl.CssClass = "invInput";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 107503;
        trackInput[3] = 80;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control405() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol5\">\r\n" +
"                                ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 107583;
        trackInput[3] = 119;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80CCGAmt() {
            System.Web.UI.WebControls.TextBox ctrl;
            ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80CCGAmt = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txt80CCGAmt";
            ctrl.MaxLength = 10;
            ctrl.CssClass = "invInput";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "text-align: right");
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 107702;
        trackInput[3] = 120;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control406() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                            </td>\r\n" +
"                            <td class=\"invCol6\">\r\n" +
"                                ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 107822;
        trackInput[3] = 119;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control407() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                            </td>\r\n" +
"                        </tr>\r\n" +
"\r\n" +
"                        <tr>\r\n" +
"                            <td colspan=\"7\">&nbsp;\r\n" +
"                            </td>\r\n" +
"                        </tr>\r\n" +
"\r\n" +
"                    </table>\r\n" +
"                </td>\r\n" +
"            </tr>\r\n" +
"            <tr>\r\n" +
"                <td class=\"ValidSummary\">\r\n" +
"                    ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 108411;
        trackInput[3] = 373;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ValidationSummary __BuildControllblErrMsgValidationSummary1() {
            System.Web.UI.WebControls.ValidationSummary ctrl;
            ctrl = new System.Web.UI.WebControls.ValidationSummary();
            this.lblErrMsgValidationSummary1 = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblErrMsgValidationSummary1";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("class", "spnErrMsg");
            ctrl.ValidationGroup = "grp1";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 108784;
        trackInput[3] = 139;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control408() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                </td>\r\n" +
"            </tr>\r\n" +
"            <tr>\r\n" +
"                <td class=\"tdInfo_ErrMsg padTop10 padBotm10\">\r\n" +
"                    ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 108923;
        trackInput[3] = 145;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsgBtm() {
            System.Web.UI.WebControls.Label ctrl;
            ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsgBtm = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblErrMsgBtm";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109068;
        trackInput[3] = 56;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control409() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                    ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109124;
        trackInput[3] = 22;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgBtm() {
            System.Web.UI.WebControls.Label ctrl;
            ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgBtm = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblMsgBtm";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109146;
        trackInput[3] = 53;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control410() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                </td>\r\n" +
"            </tr>\r\n" +
"            <tr>\r\n" +
"                <td>\r\n" +
"                    ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109199;
        trackInput[3] = 104;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button ctrl;
            ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "btnSave";
            ctrl.Text = "Save";
            ctrl.ValidationGroup = "grp1";
            ctrl.Click += new System.EventHandler (this.btnSave_Click);
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109303;
        trackInput[3] = 101;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control411() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                    ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109404;
        trackInput[3] = 22;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button ctrl;
            ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "btnCancel";
            ctrl.Text = "Reset";
            ctrl.Click += new System.EventHandler (this.btnCancel_Click);
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109426;
        trackInput[3] = 83;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control412() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                </td>\r\n" +
"            </tr>\r\n" +
"            <tr>\r\n" +
"                <td>\r\n" +
"                    ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109509;
        trackInput[3] = 104;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField ctrl;
            ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ID = "hdnBackPageMnu";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109613;
        trackInput[3] = 54;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control413() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                    ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109667;
        trackInput[3] = 22;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFromDate() {
            System.Web.UI.WebControls.HiddenField ctrl;
            ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFromDate = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ID = "hdnFromDate";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109689;
        trackInput[3] = 51;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control414() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                    ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109740;
        trackInput[3] = 22;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnToDate() {
            System.Web.UI.WebControls.HiddenField ctrl;
            ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnToDate = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ID = "hdnToDate";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109762;
        trackInput[3] = 49;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control415() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                    ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109811;
        trackInput[3] = 22;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUploadedFile() {
            System.Web.UI.WebControls.HiddenField ctrl;
            ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUploadedFile = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ID = "hdnUploadedFile";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109833;
        trackInput[3] = 55;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control416() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                    ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109888;
        trackInput[3] = 22;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnValidatePanNoL() {
            System.Web.UI.WebControls.HiddenField ctrl;
            ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnValidatePanNoL = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ID = "hdnValidatePanNoL";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109910;
        trackInput[3] = 57;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control417() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                    ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109967;
        trackInput[3] = 22;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnValidatePanNoO() {
            System.Web.UI.WebControls.HiddenField ctrl;
            ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnValidatePanNoO = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ID = "hdnValidatePanNoO";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 109989;
        trackInput[3] = 57;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control418() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                    ");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 110046;
        trackInput[3] = 22;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnAllowTaRegime() {
            System.Web.UI.WebControls.HiddenField ctrl;
            ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAllowTaRegime = ctrl;
        ctrl.TemplateControl = this;
            ctrl.ID = "hdnAllowTaRegime";
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 110068;
        trackInput[3] = 56;
        trackInput[4] = false;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control419() {
            System.Web.UI.LiteralControl ctrl;

        ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                </td>\r\n" +
"            </tr>\r\n" +
"            <tr>\r\n" +
"                <td></td>\r\n" +
"            </tr>\r\n" +
"        </table>\r\n" +
"    </div>\r\n" +
"");
        ctrl.TemplateControl = this;
        object[] trackInput = new object[5];
        trackInput[0] = ctrl;
        trackInput[2] = 110124;
        trackInput[3] = 138;
        trackInput[4] = true;
        __PageInspector_SetTraceData(trackInput);
        return ctrl;
        }
    }
}
