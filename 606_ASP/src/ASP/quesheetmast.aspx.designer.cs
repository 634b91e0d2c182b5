namespace ASP {
    using System;
    
    
    public partial class qas_quesheetmast_aspx : global::QueSheetMast, System.Web.IHttpHandler {
        
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                </tr>\r\n                                            </table>\r\n                                            <br />\r\n                                            <br />\r\n                                            <div class=\"container-table100\">\r\n                                                <div class=\"wrap-table100\">\r\n                                                    <div class=\"table100 ver1 m-b-110\">\r\n                                                        ");
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control161() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControl__control162() {
            System.Web.UI.WebControls.CheckBox @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control163() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control164() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private void __BuildControl__control160(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control161();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control162();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control163();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control164();
            __parser.AddParsedSubObject(__ctrl4);
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControl__control167() {
            System.Web.UI.WebControls.CheckBox @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            @__ctrl.CssClass = "chkSelectChild";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private void __BuildControl__control165(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control166();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control167();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control168();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        private void __BuildControl__control169(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private System.Web.UI.WebControls.TemplateField __BuildControl__control159() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control160));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control165), null);
            this.__BuildControl__control169(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control171(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private System.Web.UI.WebControls.BoundField __BuildControl__control170() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Qsheet_id";
            @__ctrl.HeaderText = "Sheet Id";
            this.__BuildControl__control171(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control173(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private System.Web.UI.WebControls.BoundField __BuildControl__control172() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Que_id";
            @__ctrl.HeaderText = "Question Id";
            this.__BuildControl__control173(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControl__control177() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Font.Bold = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control177);
            return @__ctrl;
        }
        
        public void __DataBinding__control177(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Question"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                <img alt=\"\" src=\"../Images/smallDot.jpg\" width=\"8\" height=\"8\" style=\"vertical-align: baseline;\" />\r\n                                                                                ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControl__control182() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAns";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control182);
            return @__ctrl;
        }
        
        public void __DataBinding__control182(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("PossibleAns"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private void __BuildControl__control180(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control181();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control182();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control183();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        private System.Web.UI.WebControls.DataList __BuildControl__control179() {
            System.Web.UI.WebControls.DataList ctrl;
            ctrl = new System.Web.UI.WebControls.DataList();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control180));
            ctrl.ID = "DataList1";
            ctrl.CellPadding = 2;
            ctrl.CellSpacing = 2;
            ctrl.DataSourceID = "SqlDataSource5";
            ctrl.RepeatColumns = 4;
            ctrl.CssClass = "quesouter";
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private System.Web.UI.WebControls.SqlDataSource __BuildControl__control185() {
            System.Web.UI.WebControls.SqlDataSource ctrl;
            ctrl = new System.Web.UI.WebControls.SqlDataSource();
            ctrl.TemplateControl = this;
            ctrl.ID = "SqlDataSource5";
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private void __BuildControl__control175(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control176();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control177();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control178();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DataList __ctrl4 = this.__BuildControl__control179();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control184();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.SqlDataSource __ctrl6 = this.__BuildControl__control185();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control186();
            __parser.AddParsedSubObject(__ctrl7);
        }
        
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control175(System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary extractedValues;
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label5")));
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                extractedValues["Question"] = target.Text;
            }
            return extractedValues;
        }
        
        private void __BuildControl__control187(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Wrap = true;
        }
        
        private System.Web.UI.WebControls.TemplateField __BuildControl__control174() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control175), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control175));
            @__ctrl.HeaderText = "Question";
            this.__BuildControl__control187(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control189(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private System.Web.UI.WebControls.BoundField __BuildControl__control188() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "OrderNo";
            @__ctrl.HeaderText = "Order No";
            this.__BuildControl__control189(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control158(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1 = this.__BuildControl__control159();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control170();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control172();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TemplateField __ctrl4 = this.__BuildControl__control174();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundField __ctrl5 = this.__BuildControl__control188();
            __ctrl.Add(__ctrl5);
        }
        
        private void __BuildControl__control190(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private void __BuildControl__control191(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        private void __BuildControl__control192(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "tblNoGrid";
            @__ctrl.DataSourceID = "SqlDataSource4";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(730D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid");
            this.__BuildControl__control158(@__ctrl.Columns);
            this.__BuildControl__control190(@__ctrl.HeaderStyle);
            this.__BuildControl__control191(@__ctrl.RowStyle);
            this.__BuildControl__control192(@__ctrl.SelectedRowStyle);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
            return ctrl;
        }
        
        private System.Web.UI.WebControls.Panel __BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel2";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control20();
            System.Web.UI.IParserAccessor __parser = @__ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblErrPanel();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControltxtSheetName();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.DropDownList __ctrl10 = this.__BuildControldrpQueCategory();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.CheckBox __ctrl12 = this.__BuildControlchkIsActive();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.TextBox __ctrl14 = this.__BuildControltxtDesc();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.TextBox __ctrl16 = this.__BuildControltxtRemark();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl18 = this.__BuildControltdRestrictMaster();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control150();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.Button __ctrl20 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control151();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.Button __ctrl22 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control152();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.Label __ctrl24 = this.__BuildControllblList();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control153();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl26 = this.__BuildControltdCopy();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27 = this.__BuildControl__control157();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.GridView __ctrl28 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29 = this.__BuildControl__control193();
            __parser.AddParsedSubObject(__ctrl29);
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control194() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private void __BuildControl__control18(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control19();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlPanel2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control194();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        private System.Web.UI.PostBackTrigger __BuildControl__control196() {
            System.Web.UI.PostBackTrigger @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "drpQueModule";
            return @__ctrl;
        }
        
        private System.Web.UI.PostBackTrigger __BuildControl__control197() {
            System.Web.UI.PostBackTrigger @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "Menu1";
            return @__ctrl;
        }
        
        private void __BuildControl__control195(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.PostBackTrigger __ctrl1 = this.__BuildControl__control196();
            __ctrl.Add(__ctrl1);
            System.Web.UI.PostBackTrigger __ctrl2 = this.__BuildControl__control197();
            __ctrl.Add(__ctrl2);
        }
        
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18));
            @__ctrl.ID = "UpdatePanel2";
            this.__BuildControl__control195(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                <div class=\"container-table100\">\r\n                                    <div class=\"wrap-table100\">\r\n                                        <div class=\"table100 ver1 m-b-110\">\r\n                                            ");
            return ctrl;
        }
        
        private void __BuildControl__control202(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        private void __BuildControl__control203(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
    }
}
