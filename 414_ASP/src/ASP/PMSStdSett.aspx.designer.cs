namespace ASP {
    public partial class pms_pmsstdsett_aspx : global::PMSStdSett, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control299() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                        <table>\r\n                                            <tr style=\"height: 25px\">\r\n                                                <td style=\"width: 16%\">From Rating *\r\n                                                </td>\r\n                                                <td style=\"width: 84%\">\r\n                                                    ");
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 126428, 388, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtFromRating() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromRating = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtFromRating";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "input1";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onchange", "return onlynumberwithDecimal(event)");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 126816, 140, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control300() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr style=\"height: 25px\">\r\n                                                <td style=\"width: 16%\">To Rating *\r\n                                                </td>\r\n                                                <td style=\"width: 84%\">\r\n                                                    ");
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 126956, 443, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtToRating() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToRating = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtToRating";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "input1";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onchange", "return onlynumberwithDecimal(event)");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 127399, 138, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control301() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr style=\"height: 25px\">\r\n                                                <td style=\"width: 16%\">Remark *\r\n                                                </td>\r\n                                                <td style=\"width: 84%\">\r\n                                                    ");
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 127537, 440, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtRemark() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRemark = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtRemark";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "input1";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Columns = 3;
            __ctrl.Rows = 3;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 127977, 131, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control302() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr style=\"height: 25px\">\r\n                                                <td style=\"width: 16%\">Legend *\r\n                                                </td>\r\n                                                <td style=\"width: 84%\">\r\n                                                    ");
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 128108, 440, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtLegend() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLegend = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtLegend";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 128548, 89, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control303() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"height: 20px\">\r\n                                                    ");
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 128637, 285, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnsaveRatingslab() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnsaveRatingslab = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnsaveRatingslab";
            __ctrl.Text = "Save";
            __ctrl.OnClientClick = "return VaildationRatingslab()";
            __ctrl.Click += new System.EventHandler(this.btnsaveRatingslab_Click);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 128922, 144, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control304() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>                                              \r\n                                                <td style=\"height: 20px\">\r\n                                                    ");
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 129066, 230, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtncancels() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btncancels = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btncancels";
            __ctrl.Text = "Cancel";
            __ctrl.Click += new System.EventHandler(this.btncancels_Click);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 129296, 86, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control305() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                      ");
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 129382, 56, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnratingid() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnratingid = __ctrl;

            __ctrl.ID = "hdnratingid";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 129438, 51, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control306() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 129489, 144, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlvwForm() {
            global::System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.vwForm = __ctrl;

            __ctrl.ID = "vwForm";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control299();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtFromRating();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control300();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtToRating();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control301();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControltxtRemark();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control302();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtLegend();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control303();
            __parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.Button __ctrl10;
            __ctrl10 = this.__BuildControlbtnsaveRatingslab();
            __parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control304();
            __parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.Button __ctrl12;
            __ctrl12 = this.__BuildControlbtncancels();
            __parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control305();
            __parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.HiddenField __ctrl14;
            __ctrl14 = this.__BuildControlhdnratingid();
            __parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control306();
            __parser.AddParsedSubObject(__ctrl15);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 126391, 3253, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control307() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 129644, 38, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control308() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                         <div class=\"container-table100\">\r\n                                    <div class=\"wrap-table100\">\r\n                                        <div class=\"table100 ver1 m-b-110\">\r\n                                            ");
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 129719, 265, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control312() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
        __ctrl.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 131520, 62, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control313() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkItem";
            __ctrl.CssClass = "chkSelectChild";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 131582, 70, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control314() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
        __ctrl.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 131652, 58, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control311(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control312();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control313();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control314();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control316() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
        __ctrl.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 131799, 62, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control317() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 131861, 94, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control318() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
        __ctrl.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 131955, 58, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control315(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control316();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control317();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control318();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control310() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control311), null);
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control315));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control319() {
            global::System.Web.UI.WebControls.CommandField __ctrl;
            __ctrl = new System.Web.UI.WebControls.CommandField();
            __ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            __ctrl.HeaderText = "Edit";
            __ctrl.SelectImageUrl = "../Images/Edit2.png";
            __ctrl.SelectText = " Edit ";
            __ctrl.ShowSelectButton = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control320() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Id";
            __ctrl.HeaderText = "Id";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control321() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "FromRating";
            __ctrl.HeaderText = "From Rating";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control322() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "ToRating";
            __ctrl.HeaderText = "To Rating";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control323() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Remarks";
            __ctrl.HeaderText = "Remarks";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control324() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Rating";
            __ctrl.HeaderText = "Legend";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control309(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control310();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.CommandField __ctrl2;
            __ctrl2 = this.__BuildControl__control319();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.BoundField __ctrl3;
            __ctrl3 = this.__BuildControl__control320();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.BoundField __ctrl4;
            __ctrl4 = this.__BuildControl__control321();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.BoundField __ctrl5;
            __ctrl5 = this.__BuildControl__control322();
            __ctrl.Add(__ctrl5);
            global::System.Web.UI.WebControls.BoundField __ctrl6;
            __ctrl6 = this.__BuildControl__control323();
            __ctrl.Add(__ctrl6);
            global::System.Web.UI.WebControls.BoundField __ctrl7;
            __ctrl7 = this.__BuildControl__control324();
            __ctrl.Add(__ctrl7);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control325(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control326(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control327(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control328(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control329(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control330(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGrvslab() {
            global::System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new System.Web.UI.WebControls.GridView();
            this.Grvslab = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Grvslab";
            __ctrl.CssClass = "tblGrid";
            __ctrl.AllowPaging = false;
            __ctrl.AutoGenerateColumns = false;
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CellPadding = 3;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #ccccc" +
                    "c 1px solid; white-space: nowrap; border-bottom: #cccccc 1px solid");
            this.__BuildControl__control309(__ctrl.Columns);
            this.__BuildControl__control325(__ctrl.FooterStyle);
            this.__BuildControl__control326(__ctrl.AlternatingRowStyle);
            this.__BuildControl__control327(__ctrl.RowStyle);
            this.__BuildControl__control328(__ctrl.SelectedRowStyle);
            this.__BuildControl__control329(__ctrl.PagerStyle);
            this.__BuildControl__control330(__ctrl.HeaderStyle);
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.Grvslab_RowDataBound);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.Grvslab_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 129984, 3695, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control331() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    </div>\r\n                                </div>\r\n                                        ");
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 133679, 174, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlvwGrid() {
            global::System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.vwGrid = __ctrl;

            __ctrl.ID = "vwGrid";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control308();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.__BuildControlGrvslab();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control331();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 129682, 4182, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control332() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 133864, 34, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView __ctrl;
            __ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = __ctrl;

            __ctrl.TemplateControl = this;
            __ctrl.ID = "MultiView1";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control298();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlvwForm();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control307();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.View __ctrl4;
            __ctrl4 = this.__BuildControlvwGrid();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control332();
            __parser.AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 126307, 7607, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control333() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                </table>\r\n                                    \r\n                                    ");
        __ctrl.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 133914, 118, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control288(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control289();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlpnlMenuWithFilter();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control297();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.MultiView __ctrl4;
            __ctrl4 = this.__BuildControlMultiView1();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control333();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupRatingslabsetup() {
            global::System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.upRatingslabsetup = __ctrl;

            __ctrl.TemplateControl = this;
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control288));
            __ctrl.ID = "upRatingslabsetup";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 124871, 9231, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control334() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                            </fieldset>\r\n\r\n                        ");
        __ctrl.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 134102, 69, true });
        return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control286(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control287();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlupRatingslabsetup();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control334();
            __parser.AddParsedSubObject(__ctrl3);
        }
    }
}
