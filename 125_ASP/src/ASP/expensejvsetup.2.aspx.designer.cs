namespace ASP {
    
    
    public partial class expense_expensejvsetup_aspx : global::Expense_ExpenseJVSetup, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlView1() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlbtnExportMain();
            @__parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl3);

            global::System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlbtnTransfer();
            @__parser.AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl5);

            global::System.Web.UI.HtmlControls.HtmlTable __ctrl6;
            __ctrl6 = this.__BuildControltbSettings();
            @__parser.AddParsedSubObject(__ctrl6);

            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(__ctrl7);

            global::AjaxControlToolkit.TabContainer __ctrl8;
            __ctrl8 = this.__BuildControlTabContainer1();
            @__parser.AddParsedSubObject(__ctrl8);

            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control161();
            @__parser.AddParsedSubObject(__ctrl9);

            global::System.Web.UI.WebControls.CheckBox __ctrl10;
            __ctrl10 = this.__BuildControlchkReportDRCROpted();
            @__parser.AddParsedSubObject(__ctrl10);

            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control162();
            @__parser.AddParsedSubObject(__ctrl11);

            global::System.Web.UI.WebControls.CheckBox __ctrl12;
            __ctrl12 = this.__BuildControlchkReportSepDRCR();
            @__parser.AddParsedSubObject(__ctrl12);

            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control163();
            @__parser.AddParsedSubObject(__ctrl13);

            global::System.Web.UI.WebControls.Button __ctrl14;
            __ctrl14 = this.__BuildControlbtnViewReport();
            @__parser.AddParsedSubObject(__ctrl14);

            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control164();
            @__parser.AddParsedSubObject(__ctrl15);

            global::System.Web.UI.WebControls.Button __ctrl16;
            __ctrl16 = this.__BuildControlbtnReset();
            @__parser.AddParsedSubObject(__ctrl16);

            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control165();
            @__parser.AddParsedSubObject(__ctrl17);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                <table>\r\n                                    <tr>\r\n                                        <td class=\"tdAlignRight\">\r\n                                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnBack() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnBack";
            @__ctrl.Text = "Back to Selection";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Microsoft.Reporting.WebForms.ReportViewer __BuildControlReportViewer1() {
            global::Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new global::Microsoft.Reporting.WebForms.ReportViewer();
            this.ReportViewer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ReportViewer1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100%");
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("600px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlView2() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control167();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlbtnBack();
            @__parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control168();
            @__parser.AddParsedSubObject(__ctrl3);

            global::Microsoft.Reporting.WebForms.ReportViewer __ctrl4;
            __ctrl4 = this.__BuildControlReportViewer1();
            @__parser.AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control169();
            @__parser.AddParsedSubObject(__ctrl5);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n\r\n                        ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlView1();
            @__parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control166();
            @__parser.AddParsedSubObject(__ctrl3);

            global::System.Web.UI.WebControls.View __ctrl4;
            __ctrl4 = this.__BuildControlView2();
            @__parser.AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control170();
            @__parser.AddParsedSubObject(__ctrl5);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n\r\n                            ";
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                <div style=\"position: fixed; top: 0px; bottom: 0px; left: 0px; right: 0px; padding: 0px; margin: 0px; overflow: hidden; background-color: #3F3F42; opacity: 0.5; z-index: 99999999;\">\r\n                                </div>\r\n                                <div style=\"position: fixed; top: 35%; left: 40%; width: 365px; z-index: 100000000; background-color: #fff; background-repeat: no-repeat; background-position: center; padding: 12px;\">\r\n                                    <div style=\"border: 1px solid #CCC; padding: 12px;\">\r\n                                        ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td colspan=\"2\">Enter Setting Name\r\n                                                            <br />\r\n                                                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSettingName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSettingName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSettingName";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("320px");
            @__ctrl.MaxLength = 80;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "<br />\r\n                                                            Enter Setting Description\r\n                                                            <br />\r\n                                                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSettingDesc() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSettingDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSettingDesc";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("320px");
            @__ctrl.MaxLength = 500;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 6;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td></td>\r\n                                                        <td align=\"right\">\r\n                                                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSaveSetting() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSaveSetting = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveSetting";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSaveSetting_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSaveSettingCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSaveSettingCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveSettingCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnSaveSettingCancel_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlvwSaveSetting() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.vwSaveSetting = @__ctrl;
            @__ctrl.ID = "vwSaveSetting";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control174();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtSettingName();
            @__parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control175();
            @__parser.AddParsedSubObject(__ctrl3);

            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtSettingDesc();
            @__parser.AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control176();
            @__parser.AddParsedSubObject(__ctrl5);

            global::System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControlbtnSaveSetting();
            @__parser.AddParsedSubObject(__ctrl6);

            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control177();
            @__parser.AddParsedSubObject(__ctrl7);

            global::System.Web.UI.WebControls.Button __ctrl8;
            __ctrl8 = this.__BuildControlbtnSaveSettingCancel();
            @__parser.AddParsedSubObject(__ctrl8);

            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control178();
            @__parser.AddParsedSubObject(__ctrl9);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control179() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control180() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblOverWriteMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblOverWriteMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOverWriteMsg";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control181() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td align=\"right\">\r\n                                                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnOverwriteYes() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnOverwriteYes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnOverwriteYes";
            @__ctrl.Text = "Yes";
            @__ctrl.Click += new System.EventHandler(this.btnOverwriteYes_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnOverwriteNo() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnOverwriteNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnOverwriteNo";
            @__ctrl.Text = "No";
            @__ctrl.Click += new System.EventHandler(this.btnOverwriteNo_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlvwOverWriteSetting() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.vwOverWriteSetting = @__ctrl;
            @__ctrl.ID = "vwOverWriteSetting";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control180();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblOverWriteMsg();
            @__parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control181();
            @__parser.AddParsedSubObject(__ctrl3);

            global::System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlbtnOverwriteYes();
            @__parser.AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control182();
            @__parser.AddParsedSubObject(__ctrl5);

            global::System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControlbtnOverwriteNo();
            @__parser.AddParsedSubObject(__ctrl6);

            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control183();
            @__parser.AddParsedSubObject(__ctrl7);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                        ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView2() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView2 = @__ctrl;
            @__ctrl.ID = "MultiView2";
            @__ctrl.ActiveViewIndex = 0;

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control173();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlvwSaveSetting();
            @__parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control179();
            @__parser.AddParsedSubObject(__ctrl3);

            global::System.Web.UI.WebControls.View __ctrl4;
            __ctrl4 = this.__BuildControlvwOverWriteSetting();
            @__parser.AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control184();
            @__parser.AddParsedSubObject(__ctrl5);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                                    </div>\r\n                                </div>\r\n                            ";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlSettingsDialog() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlSettingsDialog = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlSettingsDialog";
            @__ctrl.Visible = false;

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control172();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.MultiView __ctrl2;
            __ctrl2 = this.__BuildControlMultiView2();
            @__parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control185();
            @__parser.AddParsedSubObject(__ctrl3);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                            ";
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSettingName() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnSettingName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSettingName";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnSettingName_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                            ";
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSettingPath() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnSettingPath = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSettingPath";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                            ";
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnDepScrollPos() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnDepScrollPos = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDepScrollPos";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                            ";
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnMastScrollPos() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnMastScrollPos = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnMastScrollPos";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control190() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl();
            ctrl.Text = "\r\n                          ";
            ctrl.TemplateControl = this;
            return ctrl;
        }
    }
}
