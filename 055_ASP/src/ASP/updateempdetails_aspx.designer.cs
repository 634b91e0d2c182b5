namespace ASP
{
    using System;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Caching;
    using System.Web.HtmlControls;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using AjaxControlToolkit;
    using SetSecurity;

    /// <summary>
    ///updateempdetails_aspx 的类
    ///</summary>
    public partial class updateempdetails_aspx : global::UpdateEmpDetails, System.Web.IHttpHandler {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPFNListErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPFNListErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPFNListErrMsg";
            @__ctrl.CssClass = "spnErrMsg";

            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 100155, 97, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control214() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 100252, 62, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPFNListMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPFNListMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPFNListMsg";
            @__ctrl.CssClass = "spnMsg";

            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 102, 153);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 100314, 95, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control215() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td align=\"right\">\r\n                                                            <table>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 100409, 543, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control217() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
#pragma warning disable 436
            @__ctrl.Text = "Add Item";

            @__ctrl.ToolTip = "Add";

            @__ctrl.Value = "Add Item";
#pragma warning restore 436
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control218() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
#pragma warning disable 436
            @__ctrl.Text = "Remove Item";

            @__ctrl.ToolTip = "Remove Item";

            @__ctrl.Value = "Remove Item";
#pragma warning restore 436
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control216(global::System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control217();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.MenuItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control218();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control220() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
#pragma warning disable 436
            @__ctrl.CssClass = "AddPanelStyle";
#pragma warning restore 436
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control219(global::System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control220();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu __BuildControlmnuNominee() {
            global::System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Menu();
            this.mnuNominee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "mnuNominee";

            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = global::System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new global::System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Underline = true;
            this.__BuildControl__control216(@__ctrl.Items);
            this.__BuildControl__control219(@__ctrl.LevelMenuItemStyles);

            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu3_MenuItemClick);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 100952, 1161, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control221() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr height=\"10\">\r\n                                                        <td></td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            <div class=\"container-table100\">\r\n                                                                <div class=\"wrap-table100\">\r\n                                                                    <div class=\"table100 ver1 m-b-110\">\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 102113, 1020, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control225() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 104067, 90, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control226() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 104157, 44, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control227() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 104201, 86, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control224(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control225();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control226();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control227();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control229() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 104404, 90, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control230() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAll";
            @__ctrl.Attributes["onclick"] = "chkAll(this, \'gvNominee\')";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 104494, 79, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control231() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 104573, 86, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control228(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control229();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control230();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control231();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control223() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control224), null);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control228));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control222(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control223();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control232(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;

            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 102);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control233(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
#pragma warning disable 436
            @__ctrl.CssClass = "SpineTDLight";

            @__ctrl.Font.Bold = true;

            @__ctrl.ForeColor = global::System.Drawing.Color.White;

            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
#pragma warning restore 436
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control234(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;

            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control235(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
#pragma warning disable 436
            @__ctrl.CssClass = "tablerow";
#pragma warning restore 436
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control236(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
#pragma warning disable 436
            @__ctrl.CssClass = "SpineSelectorRowstyle";
#pragma warning restore 436
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlgvNominee() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.gvNominee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvNominee";

            @__ctrl.BackColor = global::System.Drawing.Color.White;

            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(204, 204, 204);

            @__ctrl.CssClass = "tblgvNominee";

            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;

            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.CellPadding = 3;

            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataSourceID = "SqlDataSource3";
            @__ctrl.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccc" +
                "cc 1px solid; border-bottom: #cccccc 1px solid";
            this.__BuildControl__control222(@__ctrl.Columns);
            this.__BuildControl__control232(@__ctrl.FooterStyle);
            this.__BuildControl__control233(@__ctrl.HeaderStyle);
            this.__BuildControl__control234(@__ctrl.PagerStyle);
            this.__BuildControl__control235(@__ctrl.RowStyle);
            this.__BuildControl__control236(@__ctrl.SelectedRowStyle);

            @__ctrl.DataBound += new System.EventHandler(this.gvNominee_DataBound);

            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvNominee_RowDataBound);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 103133, 2513, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control237() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </div>\r\n                                                                </div>\r\n                                                            </div>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 105646, 278, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource3() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource3 = @__ctrl;
            @__ctrl.ID = "SqlDataSource3";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 105924, 74, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control238() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr style=\"height: 5px\">\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 105998, 324, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPfn() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPfn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPfn";
#pragma warning disable 436
            @__ctrl.Text = "Manager Remark :";
#pragma warning restore 436
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 106322, 74, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control239() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 106396, 62, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPFNAppRemark() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPFNAppRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPFNAppRemark";
            @__ctrl.CssClass = "input350";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 106458, 83, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control240() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 106541, 62, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnPFNAccept() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnPFNAccept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPFNAccept";
            @__ctrl.CssClass = "input1";

            @__ctrl.Text = "Accept";

            @__ctrl.Click += new System.EventHandler(this.btnAccept1_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 106603, 106, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control241() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 106709, 62, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnPFNReject() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnPFNReject = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPFNReject";
            @__ctrl.CssClass = "input1";

            @__ctrl.Text = "Reject";

            @__ctrl.Click += new System.EventHandler(this.btnReject1_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 106771, 106, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control242() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 106877, 62, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnPFNCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnPFNCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPFNCancel";

            @__ctrl.Text = "Finish";

            @__ctrl.CssClass = "input1";

            @__ctrl.Click += new System.EventHandler(this.btnCancelView_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 106939, 109, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control243() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 107048, 226, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlNomineeList() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlNomineeList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlNomineeList";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control213();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblPFNListErrMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control214();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblPFNListMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control215();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Menu @__ctrl6;
            @__ctrl6 = this.__BuildControlmnuNominee();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control221();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.GridView @__ctrl8;
            @__ctrl8 = this.__BuildControlgvNominee();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control237();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl10;
            @__ctrl10 = this.__BuildControlSqlDataSource3();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control238();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControllblPfn();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control239();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.__BuildControltxtPFNAppRemark();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control240();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.__BuildControlbtnPFNAccept();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control241();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Button @__ctrl18;
            @__ctrl18 = this.__BuildControlbtnPFNReject();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control242();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.Button @__ctrl20;
            @__ctrl20 = this.__BuildControlbtnPFNCancel();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control243();
            @__parser.AddParsedSubObject(@__ctrl21);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 99836, 7450, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control244() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 107286, 162, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlPFNomineeReq() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.PFNomineeReq = @__ctrl;
            @__ctrl.ID = "PFNomineeReq";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control165();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control166();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control167();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.__BuildControlfsNominee();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control212();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.__BuildControlpnlNomineeList();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control244();
            @__parser.AddParsedSubObject(@__ctrl7);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 85837, 21622, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control245() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 107459, 30, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control246() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <table width=\"100%\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 107531, 188, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control247() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 108513, 46, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control248() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 108925, 46, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control249() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 109036, 50, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control250() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <table>\r\n                                                        <tr style=\"height: 40px\">\r\n                                                            <td colspan=\"2\">\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 109130, 288, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlSkilllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.SkilllblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SkilllblMsg";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 109418, 55, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control251() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 109473, 68, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSKLEditErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSKLEditErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSKLEditErrMsg";
            @__ctrl.CssClass = "spnErrMsg";

            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 109541, 97, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control252() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Skill\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 109638, 462, true});
            return @__ctrl;
        }
    }
}
