namespace ASP {
    
    
    public partial class atten_addswiperequest_aspx {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                        <td class='EmpInfo__Value'>\r\n                                            ";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                23823, 
                162, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblConfirm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblConfirm";
            @__ctrl.CssClass = "custCommon";
            @__ctrl.Font.Bold = false;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                23985, 
                94, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                                <hr />\r\n                                <br />\r\n                            ";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                24079, 
                242, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanel3() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100%;");
            global::System.Web.UI.LiteralControl __ctrl1;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl1 = this.__BuildControl__control21()));
            global::System.Web.UI.WebControls.Label __ctrl2;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl2 = this.__BuildControlLabel19()));
            global::System.Web.UI.LiteralControl __ctrl3;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl3 = this.__BuildControl__control22()));
            global::System.Web.UI.WebControls.Label __ctrl4;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl4 = this.__BuildControlLabel25()));
            global::System.Web.UI.LiteralControl __ctrl5;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl5 = this.__BuildControl__control23()));
            global::System.Web.UI.WebControls.Label __ctrl6;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl6 = this.__BuildControllblEmpName()));
            global::System.Web.UI.LiteralControl __ctrl7;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl7 = this.__BuildControl__control24()));
            global::System.Web.UI.WebControls.Label __ctrl8;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl8 = this.__BuildControlLabel24()));
            global::System.Web.UI.LiteralControl __ctrl9;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl9 = this.__BuildControl__control25()));
            global::System.Web.UI.WebControls.Label __ctrl10;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl10 = this.__BuildControllblEmpCode()));
            global::System.Web.UI.LiteralControl __ctrl11;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl11 = this.__BuildControl__control26()));
            global::System.Web.UI.WebControls.Label __ctrl12;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl12 = this.__BuildControlLabel20()));
            global::System.Web.UI.LiteralControl __ctrl13;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl13 = this.__BuildControl__control27()));
            global::System.Web.UI.WebControls.Label __ctrl14;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl14 = this.__BuildControllblDob()));
            global::System.Web.UI.LiteralControl __ctrl15;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl15 = this.__BuildControl__control28()));
            global::System.Web.UI.WebControls.Label __ctrl16;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl16 = this.__BuildControlLabel23()));
            global::System.Web.UI.LiteralControl __ctrl17;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl17 = this.__BuildControl__control29()));
            global::System.Web.UI.WebControls.Label __ctrl18;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl18 = this.__BuildControllblGender()));
            global::System.Web.UI.LiteralControl __ctrl19;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl19 = this.__BuildControl__control30()));
            global::System.Web.UI.WebControls.Label __ctrl20;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl20 = this.__BuildControllblGradeCaption()));
            global::System.Web.UI.LiteralControl __ctrl21;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl21 = this.__BuildControl__control31()));
            global::System.Web.UI.WebControls.Label __ctrl22;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl22 = this.__BuildControllblGrade()));
            global::System.Web.UI.LiteralControl __ctrl23;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl23 = this.__BuildControl__control32()));
            global::System.Web.UI.WebControls.Label __ctrl24;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl24 = this.__BuildControllblGroupCaption()));
            global::System.Web.UI.LiteralControl __ctrl25;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl25 = this.__BuildControl__control33()));
            global::System.Web.UI.WebControls.Label __ctrl26;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl26 = this.__BuildControllblGroup()));
            global::System.Web.UI.LiteralControl __ctrl27;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl27 = this.__BuildControl__control34()));
            global::System.Web.UI.WebControls.Label __ctrl28;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl28 = this.__BuildControllblBranchCaption()));
            global::System.Web.UI.LiteralControl __ctrl29;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl29 = this.__BuildControl__control35()));
            global::System.Web.UI.WebControls.Label __ctrl30;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl30 = this.__BuildControllblBranch()));
            global::System.Web.UI.LiteralControl __ctrl31;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl31 = this.__BuildControl__control36()));
            global::System.Web.UI.WebControls.Label __ctrl32;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl32 = this.__BuildControllblDivCaption()));
            global::System.Web.UI.LiteralControl __ctrl33;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl33 = this.__BuildControl__control37()));
            global::System.Web.UI.WebControls.Label __ctrl34;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl34 = this.__BuildControllblDivision()));
            global::System.Web.UI.LiteralControl __ctrl35;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl35 = this.__BuildControl__control38()));
            global::System.Web.UI.WebControls.Label __ctrl36;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl36 = this.__BuildControllblDeptCaption()));
            global::System.Web.UI.LiteralControl __ctrl37;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl37 = this.__BuildControl__control39()));
            global::System.Web.UI.WebControls.Label __ctrl38;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl38 = this.__BuildControllblDept()));
            global::System.Web.UI.LiteralControl __ctrl39;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl39 = this.__BuildControl__control40()));
            global::System.Web.UI.WebControls.Label __ctrl40;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl40 = this.__BuildControllblCategoryCaption()));
            global::System.Web.UI.LiteralControl __ctrl41;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl41 = this.__BuildControl__control41()));
            global::System.Web.UI.WebControls.Label __ctrl42;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl42 = this.__BuildControllblCategory()));
            global::System.Web.UI.LiteralControl __ctrl43;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl43 = this.__BuildControl__control42()));
            global::System.Web.UI.WebControls.Label __ctrl44;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl44 = this.__BuildControllblDesigCaption()));
            global::System.Web.UI.LiteralControl __ctrl45;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl45 = this.__BuildControl__control43()));
            global::System.Web.UI.WebControls.Label __ctrl46;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl46 = this.__BuildControllblDesignation()));
            global::System.Web.UI.LiteralControl __ctrl47;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl47 = this.__BuildControl__control44()));
            global::System.Web.UI.WebControls.Label __ctrl48;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl48 = this.__BuildControllblUnitCaption()));
            global::System.Web.UI.LiteralControl __ctrl49;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl49 = this.__BuildControl__control45()));
            global::System.Web.UI.WebControls.Label __ctrl50;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl50 = this.__BuildControllblUnit()));
            global::System.Web.UI.LiteralControl __ctrl51;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl51 = this.__BuildControl__control46()));
            global::System.Web.UI.WebControls.Label __ctrl52;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl52 = this.__BuildControlLabel21()));
            global::System.Web.UI.LiteralControl __ctrl53;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl53 = this.__BuildControl__control47()));
            global::System.Web.UI.WebControls.Label __ctrl54;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl54 = this.__BuildControllblJoiningDt()));
            global::System.Web.UI.LiteralControl __ctrl55;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl55 = this.__BuildControl__control48()));
            global::System.Web.UI.WebControls.Label __ctrl56;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl56 = this.__BuildControlLabel22()));
            global::System.Web.UI.LiteralControl __ctrl57;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl57 = this.__BuildControl__control49()));
            global::System.Web.UI.WebControls.Label __ctrl58;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl58 = this.__BuildControllblConfirm()));
            global::System.Web.UI.LiteralControl __ctrl59;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl59 = this.__BuildControl__control50()));
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                16177, 
                8156, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"padding-left: 0px; vertical-align: top\">\r\n                            <table cellpadding=\"0\" cellspacing=\"0\">\r\n                                <tr>\r\n                                    <td style=\"padding-left: 0px\">\r\n                                        <table>\r\n                                            ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                24333, 
                431, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                <tr>\r\n                                                    <td style=\"padding-bottom: 10px;\">\r\n                                                        ";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                24825, 
                200, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Employee: ";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                25025, 
                76, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                25101, 
                175, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmpDtl() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmpDtl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmpDtl";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                25276, 
                61, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    </td>\r\n                                                </tr>\r\n                                            ";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                25337, 
                160, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlEmpDetails() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlEmpDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlEmpDetails";
            @__ctrl.Visible = false;
            global::System.Web.UI.LiteralControl __ctrl1;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl1 = this.__BuildControl__control52()));
            global::System.Web.UI.WebControls.Label __ctrl2;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl2 = this.__BuildControlLabel8()));
            global::System.Web.UI.LiteralControl __ctrl3;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl3 = this.__BuildControl__control53()));
            global::System.Web.UI.WebControls.Label __ctrl4;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl4 = this.__BuildControllblEmpDtl()));
            global::System.Web.UI.LiteralControl __ctrl5;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl5 = this.__BuildControl__control54()));
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                24764, 
                745, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                25509, 
                158, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSwipeID() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSwipeID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSwipeID";
            @__ctrl.Text = "Swipe ID: ";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                25667, 
                62, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                25729, 
                163, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSwipeID_Value() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSwipeID_Value = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSwipeID_Value";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                25892, 
                68, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                25960, 
                264, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSwipeTypeDisp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSwipeTypeDisp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Type *";
            this.lblSwipeTypeDisp.Width = new System.Web.UI.WebControls.Unit(82D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "lblSwipeTypeDisp";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                26224, 
                87, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                26311, 
                163, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpSwipeType() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpSwipeType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpSwipeType";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpSwipeType_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                26474, 
                203, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"padding-bottom: 10px;\">\r\n                                                    ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                26677, 
                294, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSwipeCategoryDisp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSwipeCategoryDisp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Swipe Request Category *";
            @__ctrl.ID = "lblSwipeCategoryDisp";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                26971, 
                96, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                27067, 
                163, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpSwipeCategory() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpSwipeCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpSwipeCategory";
            @__ctrl.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 405px;");
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpSwipeCategory_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                27230, 
                290, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td></td>\r\n                                                <td class=\"TDSettHeight\">\r\n                                                    ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                27520, 
                344, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControltxtSwipeReqNote() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.txtSwipeReqNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSwipeReqNote";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Font.Italic = true;
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                27864, 
                180, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                28044, 
                264, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSwipeCategoryUserAttenTypeDisp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSwipeCategoryUserAttenTypeDisp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSwipeCategoryUserAttenTypeDisp";
            @__ctrl.Text = "Attendance Type";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                28308, 
                100, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                28408, 
                163, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                        ";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                28620, 
                58, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSwipeCategoryUserAttenType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSwipeCategoryUserAttenType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSwipeCategoryUserAttenType";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                28678, 
                73, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                        ";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                28751, 
                58, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSwipeCategoryUserAttenTypeDesc() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSwipeCategoryUserAttenTypeDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSwipeCategoryUserAttenTypeDesc";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                28809, 
                77, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    ";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                28886, 
                54, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivSwipeReqCatAttenType() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divSwipeReqCatAttenType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divSwipeReqCatAttenType";
            global::System.Web.UI.LiteralControl __ctrl1;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl1 = this.__BuildControl__control64()));
            global::System.Web.UI.WebControls.Label __ctrl2;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl2 = this.__BuildControllblSwipeCategoryUserAttenType()));
            global::System.Web.UI.LiteralControl __ctrl3;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl3 = this.__BuildControl__control65()));
            global::System.Web.UI.WebControls.Label __ctrl4;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl4 = this.__BuildControllblSwipeCategoryUserAttenTypeDesc()));
            global::System.Web.UI.LiteralControl __ctrl5;
            @__ctrl.Controls.Add((global::System.Web.UI.Control)(__ctrl5 = this.__BuildControl__control66()));
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                28571, 
                375, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                28946, 
                198, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <table width=\"580px\">\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                29182, 
                237, 
                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            this.Label1.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Request Date";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                29419, 
                84, 
                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ";
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, 
                null, 
                29503, 
                175, 
                true});
            return @__ctrl;
        }
    }
}
