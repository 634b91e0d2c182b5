namespace ASP {
    
    
    /// <summary>
    ///querytohrnew_aspx 的自动生成的派生类型
    ///</summary>
    public partial class querytohrnew_aspx {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control58() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control59();
            @__ctrl.Controls.Add(@__ctrl1);
            
            #line 260 "querytohrnew.aspx"
                                                                                @__ctrl.Controls.Add(this.__BuildControllblGrade());
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control60();
            @__ctrl.Controls.Add(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    27507,261,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    27875,86,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 267 "querytohrnew.aspx"
                                                                                @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 267 "querytohrnew.aspx"
                                                                                @__ctrl.ID = "lGrade";
            
            #line default
            #line hidden
            
            #line 267 "querytohrnew.aspx"
                                                                                @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 267 "querytohrnew.aspx"
                                                                                @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    27961,102,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    28063,82,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control61() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 310px");
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control62();
            @__ctrl.Controls.Add(@__ctrl1);
            
            #line 266 "querytohrnew.aspx"
                                                                                @__ctrl.Controls.Add(this.__BuildControllGrade());
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control63();
            @__ctrl.Controls.Add(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    27850,300,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    <a href=""javascript:openSearch('HdnGrade','txtHFld','Grade')""><span style=""color: #000000"">
                                                                                        <img id=""Img2"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""Images/emp1.gif""
                                                                                            style=""text-decoration: underline"" width=""16"" height=""16"" /></span><span style=""color: #000000""></span></a>
                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    28236,644,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control64() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control65();
            @__ctrl.Controls.Add(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    28232,653,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control58();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control61();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control64();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control57(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    27421,1547,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    29136,86,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 294 "querytohrnew.aspx"
                                                                                @__ctrl.ID = "lblBranch";
            
            #line default
            #line hidden
            
            #line 294 "querytohrnew.aspx"
                                                                                @__ctrl.Text = "Branch";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    29222,67,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    29289,82,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control68() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control69();
            @__ctrl.Controls.Add(@__ctrl1);
            
            #line 293 "querytohrnew.aspx"
                                                                                @__ctrl.Controls.Add(this.__BuildControllblBranch());
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control70();
            @__ctrl.Controls.Add(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    29132,244,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    29462,86,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 303 "querytohrnew.aspx"
                                                                                @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 303 "querytohrnew.aspx"
                                                                                @__ctrl.ID = "lBranch";
            
            #line default
            #line hidden
            
            #line 303 "querytohrnew.aspx"
                                                                                @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 303 "querytohrnew.aspx"
                                                                                @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    29548,103,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    29651,82,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control71() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control72();
            @__ctrl.Controls.Add(@__ctrl1);
            
            #line 302 "querytohrnew.aspx"
                                                                                @__ctrl.Controls.Add(this.__BuildControllBranch());
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control73();
            @__ctrl.Controls.Add(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    29458,280,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    <a href=""javascript:openSearch('HdnBranch','txtHFld','Branch')"">
                                                                                        <img id=""Img1"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""Images/emp1.gif""
                                                                                            width=""16"" height=""16"" /></a>
                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    29824,539,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control74() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control75();
            @__ctrl.Controls.Add(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    29820,548,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control68();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control71();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control74();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control66() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control67(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    29046,1405,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    30619,86,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 326 "querytohrnew.aspx"
                                                                                @__ctrl.ID = "lblDepartment";
            
            #line default
            #line hidden
            
            #line 326 "querytohrnew.aspx"
                                                                                @__ctrl.Text = "Department";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    30705,75,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    30780,82,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control78() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control79();
            @__ctrl.Controls.Add(@__ctrl1);
            
            #line 325 "querytohrnew.aspx"
                                                                                @__ctrl.Controls.Add(this.__BuildControllblDepartment());
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control80();
            @__ctrl.Controls.Add(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    30615,252,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    30953,86,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 335 "querytohrnew.aspx"
                                                                                @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 335 "querytohrnew.aspx"
                                                                                @__ctrl.ID = "lDept";
            
            #line default
            #line hidden
            
            #line 335 "querytohrnew.aspx"
                                                                                @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 335 "querytohrnew.aspx"
                                                                                @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    31039,101,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    31140,82,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control81() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control82();
            @__ctrl.Controls.Add(@__ctrl1);
            
            #line 334 "querytohrnew.aspx"
                                                                                @__ctrl.Controls.Add(this.__BuildControllDept());
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control83();
            @__ctrl.Controls.Add(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    30949,278,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    <a href=""javascript:openSearch('HdnDept','txtHFld','Department')"">
                                                                                        <img id=""Img3"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""Images/emp1.gif""
                                                                                            width=""16"" height=""16"" /></a>
                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    31313,541,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control84() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control85();
            @__ctrl.Controls.Add(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    31309,550,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control77(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control78();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control81();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control84();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control76() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control77(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    30529,1413,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32110,86,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 358 "querytohrnew.aspx"
                                                                                @__ctrl.ID = "lblDivision";
            
            #line default
            #line hidden
            
            #line 358 "querytohrnew.aspx"
                                                                                @__ctrl.Text = "Division";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32196,71,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32267,82,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control88() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control89();
            @__ctrl.Controls.Add(@__ctrl1);
            
            #line 357 "querytohrnew.aspx"
                                                                                @__ctrl.Controls.Add(this.__BuildControllblDivision());
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control90();
            @__ctrl.Controls.Add(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32106,248,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32440,86,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 367 "querytohrnew.aspx"
                                                                                @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 367 "querytohrnew.aspx"
                                                                                @__ctrl.ID = "lDivision";
            
            #line default
            #line hidden
            
            #line 367 "querytohrnew.aspx"
                                                                                @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 367 "querytohrnew.aspx"
                                                                                @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32526,105,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32631,82,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control91() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control92();
            @__ctrl.Controls.Add(@__ctrl1);
            
            #line 366 "querytohrnew.aspx"
                                                                                @__ctrl.Controls.Add(this.__BuildControllDivision());
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control93();
            @__ctrl.Controls.Add(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32436,282,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    <a href=""javascript:openSearch('HdnDivision','txtHFld','Division')"">
                                                                                        <img id=""Img4"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""Images/emp1.gif""
                                                                                            width=""16"" height=""16"" /></a>
                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32804,543,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control94() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control95();
            @__ctrl.Controls.Add(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32800,552,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control87(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control88();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control91();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control94();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control86() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control87(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32020,1415,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    33603,86,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 390 "querytohrnew.aspx"
                                                                                @__ctrl.ID = "lblUnit";
            
            #line default
            #line hidden
            
            #line 390 "querytohrnew.aspx"
                                                                                @__ctrl.Text = "Unit";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    33689,63,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    33752,82,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control98() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control99();
            @__ctrl.Controls.Add(@__ctrl1);
            
            #line 389 "querytohrnew.aspx"
                                                                                @__ctrl.Controls.Add(this.__BuildControllblUnit());
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control100();
            @__ctrl.Controls.Add(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    33599,240,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    33925,86,true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 399 "querytohrnew.aspx"
                                                                                @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 399 "querytohrnew.aspx"
                                                                                @__ctrl.ID = "lUnit";
            
            #line default
            #line hidden
            
            #line 399 "querytohrnew.aspx"
                                                                                @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 399 "querytohrnew.aspx"
                                                                                @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    34011,101,false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    34112,82,true});
            return @__ctrl;
        }
    }
}
