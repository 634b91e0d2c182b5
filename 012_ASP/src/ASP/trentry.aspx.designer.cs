namespace ASP {
    /// <summary>
    /// traveldesk_trentry_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class traveldesk_trentry_aspx : global::TREntry, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// __BuildControl__control7 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n    <div id=\"dvModal\" class=\"Rsmodal\">\r\n        <div class=\"modal-dialog modal-lg\">\r\n            <div class=\"modal-content\">\r\n                <div class=\"modalHeader\">\r\n                    <h4 class=\"modal-title\">Add Tour \r\n                        <i id=\"img1\" class=\'fa fa-close close\' style=\'font-size: 20px; padding: 5px 7px 2px 6px; margin-right: -20px\'></i>\r\n                    </h4>\r\n                </div>\r\n                <div class=\"modal-body\">\r\n                    ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 29656, 481, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControllblErrMsg1 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg1() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg1 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblErrMsg1";
            ctrl.CssClass = "spnErrMsg";
            ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 30137, 91, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 30228, 22, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControllblMsg2 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg2() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg2 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblMsg2";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 30250, 51, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control9 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <div id=\"divConfirm\">\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 30301, 186, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel19 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel19() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label19 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Label19";
            ctrl.Text = "From Date * ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 30487, 71, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control10 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 30558, 115, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtTourFromDate builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTourFromDate() {
            global::System.Web.UI.WebControls.TextBox ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTourFromDate = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "txtTourFromDate";
            ctrl.MaxLength = 10;
            ctrl.Attributes.Add("Style", "width: 125px;");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 30673, 100, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control11 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 30773, 38, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControlImageButton4 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton4() {
            global::System.Web.UI.WebControls.ImageButton ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton4 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "ImageButton4";
            ctrl.ImageUrl = "~/Images/dates.gif";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 30811, 82, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control12 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 30893, 38, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControlCalendarExtender7 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender7() {
            global::AjaxControlToolkit.CalendarExtender ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender7 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "CalendarExtender7";
            ctrl.Enabled = true;
            ctrl.Format = "dd-MMM-yy";
            ctrl.PopupButtonID = "ImageButton4";
            ctrl.TargetControlID = "txtTourFromDate";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 30931, 259, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control13 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 31190, 184, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel20 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel20() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label20 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Label20";
            ctrl.Text = "To Date * ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 31374, 69, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 31443, 115, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtTourToDate builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTourToDate() {
            global::System.Web.UI.WebControls.TextBox ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTourToDate = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "txtTourToDate";
            ctrl.MaxLength = 10;
            ctrl.Attributes.Add("Style", "width: 125px;");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 31558, 98, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control15 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 31656, 38, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControlImageButton5 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton5() {
            global::System.Web.UI.WebControls.ImageButton ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton5 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "ImageButton5";
            ctrl.ImageUrl = "~/Images/dates.gif";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 31694, 82, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control16 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 31776, 38, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControlCalendarExtender8 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender8() {
            global::AjaxControlToolkit.CalendarExtender ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender8 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "CalendarExtender8";
            ctrl.Enabled = true;
            ctrl.Format = "dd-MMM-yy";
            ctrl.PopupButtonID = "ImageButton5";
            ctrl.TargetControlID = "txtTourToDate";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 31814, 257, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control17 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"vertical-align: top;\">\r\n                                    ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 32071, 213, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel24 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel24() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label24 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Label24";
            ctrl.Text = "Remark";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 32284, 65, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control18 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 32349, 115, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtTourRemark builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTourRemark() {
            global::System.Web.UI.WebControls.TextBox ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTourRemark = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "txtTourRemark";
            ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            ctrl.CssClass = "input300";
            ctrl.Rows = 5;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 32464, 111, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control19 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td></td>\r\n\r\n                                <td>\r\n                                    <input id=\"btnOK\" type=\"button\" value=\"Save\" onclick=\"SaveTourMaster()\" />\r\n                                    <input id=\"btnNo\" type=\"button\" value=\"Cancel\" />\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    <div>\r\n        ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 32575, 619, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control21 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 33275, 18, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControlScriptManager1 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "ScriptManager1";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 33293, 92, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control22 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n                <table class=\"SpineTabBody\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r\n                            ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 33385, 152, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControllblSubHeader builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSubHeader() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSubHeader = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblSubHeader";
            ctrl.Text = "Travel Request Entry";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 33537, 84, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control23 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td >\r\n                            ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 33621, 145, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control24 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 33858, 30, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControllblNote builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNote() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNote = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblNote";
            ctrl.CssClass = "note-header";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 33888, 74, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control25 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 33962, 30, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControllblTravelDeskNote builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlIframe __BuildControllblTravelDeskNote() {
            global::System.Web.UI.HtmlControls.HtmlIframe ctrl = new global::System.Web.UI.HtmlControls.HtmlIframe();
            this.lblTravelDeskNote = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "lblTravelDeskNote";
            ctrl.Attributes.Add("style", "border: none; width: 100%; height: 20px;");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 33992, 104, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control26 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"padBotm10 padTop10\">\r\n                            ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 34096, 171, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControllblErrMsg builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblErrMsg";
            ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 34267, 69, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control27 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 34336, 30, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControllblMsg builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblMsg";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 34366, 50, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control28 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 34416, 144, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control29 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <table class=\"empinfoviewclass\">\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 34600, 104, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control30 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                        <td class=\"Cust_tdHeader\" colspan=\"4\">\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 35112, 168, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControllblHeader2 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeader2() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHeader2 = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblHeader2";
            ctrl.Text = "Employee Details";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 35280, 78, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control31 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\'EmpInfo__Caption\'>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 35358, 249, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel33 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel33() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label33 = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Label33";
            ctrl.Font.Bold = true;
            ctrl.Text = "Employee Name:";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 35607, 90, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control32 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td class=\'EmpInfo__Value\'>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 35697, 162, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControllblEmpName builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmpName() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmpName = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblEmpName";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 35859, 54, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control33 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td class=\'EmpInfo__Caption\'>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 35913, 164, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel23 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel23() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label23 = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Label23";
            ctrl.Font.Bold = true;
            ctrl.Text = "Employee Code :";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 36077, 91, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control34 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td class=\'EmpInfo__Value\'>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 36168, 162, true });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControllblEmpcode builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmpcode() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmpcode = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblEmpcode";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 36330, 54, false });
            return ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control35 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\'EmpInfo__Caption\'>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 36384, 249, true });
            return ctrl;
        }
    }
}
