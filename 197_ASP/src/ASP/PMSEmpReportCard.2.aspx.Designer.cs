namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class pms_pmsempreportcard_aspx : global::PMS_PMSEmpReportCard, global::System.Web.IHttpHandler {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control176() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 76634, 38, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowKPIHODLevel2Rating() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowKPIHODLevel2Rating = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnShowKPIHODLevel2Rating";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 76672, 65, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control177() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 76737, 38, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowKPIHODLevel3Rating() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowKPIHODLevel3Rating = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnShowKPIHODLevel3Rating";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 76775, 65, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control178() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 76840, 38, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowKPIHODLevel4Rating() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowKPIHODLevel4Rating = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnShowKPIHODLevel4Rating";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 76878, 65, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control179() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 76943, 38, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowKPIHODLevel5Rating() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowKPIHODLevel5Rating = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnShowKPIHODLevel5Rating";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 76981, 65, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control180() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 77046, 38, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowKPIAverageScore() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowKPIAverageScore = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnShowKPIAverageScore";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 77084, 62, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control181() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 77146, 38, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnHideKPIEvaluationParameter() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnHideKPIEvaluationParameter = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnHideKPIEvaluationParameter";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 77184, 69, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control182() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 77253, 38, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnHideKPICF() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnHideKPICF = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnHideKPICF";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 77291, 52, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control183() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 77343, 38, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnHideKPIMaxScore() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnHideKPIMaxScore = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnHideKPIMaxScore";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 77381, 58, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control184() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 77439, 38, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnHideKPIWeightageScore() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnHideKPIWeightageScore = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnHideKPIWeightageScore";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 77477, 64, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control185() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 77541, 38, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control186() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n\r\n                        </table>\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td></td>\r\n                </tr>\r\n\r\n\r\n            </table>\r\n            <div id=\"dvModal\" class=\"Rsmodal\">\r\n                <div class=\"modal-dialog modal-lg\">\r\n                    <div class=\"modal-content\">\r\n                        <div style=\"padding-left: 10px !important; padding-top:10px; padding-bottom:10px;\" class=\"themeColor\">\r\n                            <h3 class=\"modal-title\" style=\"font-size: 18px;\">\r\n                                ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 77646, 653, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRemark() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRemark = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblRemark";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 78299, 53, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control187() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <i id=\"img1\" class=\'fa fa-close close\' style=\'color: white !important; font-size: 20px !important; padding: 2px 7px 2px 6px;\'></i>\r\n                                ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 78352, 198, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control188() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 78766, 34, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control189() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 78968, 34, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control190() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </h3>\r\n                        </div>\r\n                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 79141, 93, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control191() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <div class=\"modal-body\">\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 79449, 80, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control192() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { ctrl, null, 79577, 30, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivRatingoflineManager() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divRatingoflineManager = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "divRatingoflineManager";
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control192();
            ((global::System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 79529, 84, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control193() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <table class=\"SpineTabBody\">\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 79613, 180, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control194() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("Rating*");
            __PageInspector_SetTraceData(new object[] { ctrl, null, 79831, 7, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Label2";
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control194();
            ((global::System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 79793, 57, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control195() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 79850, 127, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpEmpRating() {
            global::System.Web.UI.WebControls.DropDownList ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpEmpRating = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "drpEmpRating";
            ctrl.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 79977, 82, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control196() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 80059, 204, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control197() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("Comment*");
            __PageInspector_SetTraceData(new object[] { ctrl, null, 80305, 8, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblComment() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblComment = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblComment";
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control197();
            ((global::System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 80263, 62, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control198() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 80325, 127, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtApproverComment() {
            global::System.Web.UI.WebControls.TextBox ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtApproverComment = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "txtApproverComment";
            ctrl.Width = new global::System.Web.UI.WebControls.Unit(500, global::System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            ctrl.Rows = 7;
            ctrl.Columns = 10;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 80452, 121, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control199() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"float: right;\">\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 80573, 393, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSave = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "btnSave";
            ctrl.OnClientClick = "return ValidateComment();";
            ctrl.Text = "Save";
            ctrl.Click += new global::System.EventHandler(this.btnSave_Click);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 80966, 120, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control200() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 81086, 163, true });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_no() {
            global::System.Web.UI.WebControls.Button ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_no = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "btn_no";
            ctrl.Text = "No";
            ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 81249, 67, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control201() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 81316, 390, true });
            return ctrl;
        }
    }
}
