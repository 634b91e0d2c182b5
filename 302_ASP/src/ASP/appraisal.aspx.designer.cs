using System;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP {
    
    
    /// <summary>
    ///pms_appraisal_aspx 的类定义
    ///</summary>
    public partial class pms_appraisal_aspx : global::PMS_Appraisal, System.Web.IHttpHandler {
        
        private Panel __BuildControl__control236() {
            Panel panel = new Panel();
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlBody";
            panel.CssClass = "pnlBodyContainer";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control237());
            parser.AddParsedSubObject(__BuildControl__control238());
            parser.AddParsedSubObject(__BuildControl__control239());
            parser.AddParsedSubObject(__BuildControl__control240());
            parser.AddParsedSubObject(__BuildControl__control241());
            parser.AddParsedSubObject(__BuildControl__control242());
            parser.AddParsedSubObject(__BuildControl__control243());
            parser.AddParsedSubObject(__BuildControl__control244());
            parser.AddParsedSubObject(__BuildControl__control245());
            parser.AddParsedSubObject(__BuildControl__control246());
            parser.AddParsedSubObject(__BuildControl__control247());
            parser.AddParsedSubObject(__BuildControl__control248());
            parser.AddParsedSubObject(__BuildControl__control249());
            parser.AddParsedSubObject(__BuildControl__control250());
            parser.AddParsedSubObject(__BuildControl__control251());
            parser.AddParsedSubObject(__BuildControl__control252());
            parser.AddParsedSubObject(__BuildControl__control253());
            parser.AddParsedSubObject(__BuildControl__control254());
            parser.AddParsedSubObject(__BuildControl__control255());
            parser.AddParsedSubObject(__BuildControl__control256());
            parser.AddParsedSubObject(__BuildControl__control257());
            parser.AddParsedSubObject(__BuildControl__control258());
            parser.AddParsedSubObject(__BuildControl__control259());
            parser.AddParsedSubObject(__BuildControl__control260());
            parser.AddParsedSubObject(__BuildControl__control261());
            parser.AddParsedSubObject(__BuildControl__control262());
            parser.AddParsedSubObject(__BuildControl__control263());
            parser.AddParsedSubObject(__BuildControl__control264());
            parser.AddParsedSubObject(__BuildControl__control265());
            parser.AddParsedSubObject(__BuildControl__control266());
            parser.AddParsedSubObject(__BuildControl__control267());
            parser.AddParsedSubObject(__BuildControl__control268());
            parser.AddParsedSubObject(__BuildControl__control269());
            parser.AddParsedSubObject(__BuildControl__control270());
            parser.AddParsedSubObject(__BuildControl__control271());
            parser.AddParsedSubObject(__BuildControl__control272());
            parser.AddParsedSubObject(__BuildControl__control273());
            parser.AddParsedSubObject(__BuildControl__control274());
            parser.AddParsedSubObject(__BuildControl__control275());
            parser.AddParsedSubObject(__BuildControl__control276());
            parser.AddParsedSubObject(__BuildControl__control277());
            parser.AddParsedSubObject(__BuildControl__control278());
            parser.AddParsedSubObject(__BuildControl__control279());
            parser.AddParsedSubObject(__BuildControl__control280());
            parser.AddParsedSubObject(__BuildControl__control281());
            parser.AddParsedSubObject(__BuildControl__control282());
            parser.AddParsedSubObject(__BuildControl__control283());
            parser.AddParsedSubObject(__BuildControl__control284());
            parser.AddParsedSubObject(__BuildControl__control285());
            parser.AddParsedSubObject(__BuildControl__control286());
            parser.AddParsedSubObject(__BuildControl__control287());
            parser.AddParsedSubObject(__BuildControl__control288());
            parser.AddParsedSubObject(__BuildControl__control289());
            parser.AddParsedSubObject(__BuildControl__control290());
            parser.AddParsedSubObject(__BuildControl__control291());
            parser.AddParsedSubObject(__BuildControl__control292());
            parser.AddParsedSubObject(__BuildControl__control293());
            parser.AddParsedSubObject(__BuildControl__control294());
            parser.AddParsedSubObject(__BuildControl__control295());
            parser.AddParsedSubObject(__BuildControl__control296());
            parser.AddParsedSubObject(__BuildControl__control297());
            parser.AddParsedSubObject(__BuildControl__control298());
            parser.AddParsedSubObject(__BuildControl__control299());
            panel.DataBinding += new EventHandler(pnlBody_DataBinding);
            return panel;
        }
        
        public void pnlBody_DataBinding(object sender, EventArgs e) {
            Panel panel = (Panel)sender;
            panel.Visible = Eval("AppId").ToString() != "";
        }
        
        private LiteralControl __BuildControl__control300() {
            LiteralControl literal = new LiteralControl("\r\n                                            ");
            literal.TemplateControl = this;
            return literal;
        }
        
        private void __BuildControl__control217(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control218());
            parser.AddParsedSubObject(__BuildControl__control219());
            parser.AddParsedSubObject(__BuildControl__control220());
            parser.AddParsedSubObject(__BuildControl__control221());
            parser.AddParsedSubObject(__BuildControl__control222());
            parser.AddParsedSubObject(__BuildControl__control223());
            parser.AddParsedSubObject(__BuildControl__control224());
            parser.AddParsedSubObject(__BuildControl__control225());
            parser.AddParsedSubObject(__BuildControl__control226());
            parser.AddParsedSubObject(__BuildControl__control227());
            parser.AddParsedSubObject(__BuildControl__control228());
            parser.AddParsedSubObject(__BuildControl__control229());
            parser.AddParsedSubObject(__BuildControl__control230());
            parser.AddParsedSubObject(__BuildControl__control231());
            parser.AddParsedSubObject(__BuildControl__control232());
            parser.AddParsedSubObject(__BuildControl__control233());
            parser.AddParsedSubObject(__BuildControl__control235());
            parser.AddParsedSubObject(__BuildControl__control236());
            parser.AddParsedSubObject(__BuildControl__control300());
        }
        
        private Repeater __BuildControlRepeater1() {
            Repeater repeater = new Repeater();
            Repeater1 = repeater;
            repeater.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control217));
            repeater.ID = "Repeater1";
            repeater.ItemDataBound += new RepeaterItemEventHandler(Repeater1_ItemDataBound);
            return repeater;
        }
        
        private LiteralControl __BuildControl__control301() {
            return new LiteralControl("\r\n\r\n                                        ");
        }
        
        private LiteralControl __BuildControl__control303() {
            LiteralControl literal = new LiteralControl("\r\n                                                ");
            literal.TemplateControl = this;
            return literal;
        }
        
        private HiddenField __BuildControl__control304() {
            HiddenField field = new HiddenField();
            field.TemplateControl = this;
            field.ID = "hdnAMAppId";
            field.DataBinding += new EventHandler(hdnAMAppId_DataBinding);
            return field;
        }
        
        public void hdnAMAppId_DataBinding(object sender, EventArgs e) {
            HiddenField field = (HiddenField)sender;
            field.Value = Convert.ToString(Eval("AMAppId"), CultureInfo.CurrentCulture);
        }
        
        private LiteralControl __BuildControl__control305() {
            LiteralControl literal = new LiteralControl("\r\n                                                ");
            literal.TemplateControl = this;
            return literal;
        }
        
        private HiddenField __BuildControl__control306() {
            HiddenField field = new HiddenField();
            field.TemplateControl = this;
            field.ID = "hdnAVAppId";
            field.DataBinding += new EventHandler(hdnAVAppId_DataBinding);
            return field;
        }
        
        public void hdnAVAppId_DataBinding(object sender, EventArgs e) {
            HiddenField field = (HiddenField)sender;
            field.Value = Convert.ToString(Eval("AVAppId"), CultureInfo.CurrentCulture);
        }
        
        private LiteralControl __BuildControl__control307() {
            LiteralControl literal = new LiteralControl("\r\n                                                ");
            literal.TemplateControl = this;
            return literal;
        }
        
        private HiddenField __BuildControl__control308() {
            HiddenField field = new HiddenField();
            field.TemplateControl = this;
            field.ID = "hdnemp_code";
            field.DataBinding += new EventHandler(hdnemp_code_DataBinding);
            return field;
        }
        
        public void hdnemp_code_DataBinding(object sender, EventArgs e) {
            HiddenField field = (HiddenField)sender;
            field.Value = Convert.ToString(Eval("emp_code"), CultureInfo.CurrentCulture);
        }
        
        private LiteralControl __BuildControl__control309() {
            LiteralControl literal = new LiteralControl("\r\n                                                ");
            literal.TemplateControl = this;
            return literal;
        }
        
        private HiddenField __BuildControl__control310() {
            HiddenField field = new HiddenField();
            field.TemplateControl = this;
            field.ID = "hdnForHODOnly";
            field.DataBinding += new EventHandler(hdnForHODOnly_DataBinding);
            return field;
        }
        
        public void hdnForHODOnly_DataBinding(object sender, EventArgs e) {
            HiddenField field = (HiddenField)sender;
            field.Value = Convert.ToString(Eval("ForHODOnly"), CultureInfo.CurrentCulture);
        }
        
        private LiteralControl __BuildControl__control311() {
            LiteralControl literal = new LiteralControl("\r\n                                                ");
            literal.TemplateControl = this;
            return literal;
        }
        
        private HiddenField __BuildControl__control312() {
            HiddenField field = new HiddenField();
            field.TemplateControl = this;
            field.ID = "hdnAvlbHODlist";
            field.DataBinding += new EventHandler(hdnAvlbHODlist_DataBinding);
            return field;
        }
        
        public void hdnAvlbHODlist_DataBinding(object sender, EventArgs e) {
            HiddenField field = (HiddenField)sender;
            field.Value = Convert.ToString(Eval("AvlbHODlist"), CultureInfo.CurrentCulture);
        }
        
        private LiteralControl __BuildControl__control313() {
            LiteralControl literal = new LiteralControl("\r\n                                                ");
            literal.TemplateControl = this;
            return literal;
        }
        
        private DataBoundLiteralControl __BuildControl__control315() {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.SetStaticString(0, "\r\n                                                    <div class=\"appraisalDataHeader SpineTDLight\">\r\n                                                        ");
            literal.SetStaticString(1, "\r\n                                                    </div>\r\n                                                ");
            literal.DataBinding += new EventHandler(CategoryHeader_DataBinding);
            return literal;
        }
        
        public void CategoryHeader_DataBinding(object sender, EventArgs e) {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(Eval("GoalCategoryName"), CultureInfo.CurrentCulture)));
        }
        
        private Panel __BuildControl__control314() {
            Panel panel = new Panel();
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlHeader";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control315());
            panel.DataBinding += new EventHandler(pnlHeader_DataBinding);
            return panel;
        }
        
        public void pnlHeader_DataBinding(object sender, EventArgs e) {
            Panel panel = (Panel)sender;
            panel.Visible = Eval("AMAppId").ToString() == "";
        }
        
        private LiteralControl __BuildControl__control316() {
            LiteralControl literal = new LiteralControl("\r\n                                                ");
            literal.TemplateControl = this;
            return literal;
        }
        
        private LiteralControl __BuildControl__control318() {
            return new LiteralControl("\r\n                                                    <div class='accordion accordion-section appraisalTableFullWidth appraisalDataBodyEven '>\r\n                                                        <div class='divTable appraisalDataGoalDef appraisalTableFullWidth'>\r\n                                                            <div class='divRow'>\r\n                                                                <div class='divCell divCell_70'>\r\n                                                                    <table>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
        }
        
        private CheckBox __BuildControl__control319() {
            CheckBox checkBox = new CheckBox();
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.CssClass = "chkSelectChild";
            checkBox.ID = "chkSelect";
            return checkBox;
        }
        
        private LiteralControl __BuildControl__control320() {
            return new LiteralControl("\r\n                                                                            </td>\r\n                                                                            ");
        }
        
        private DataBoundLiteralControl __BuildControl__control322() {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(4, 3);
            literal.SetStaticString(0, "\r\n                                                                                \r\n                                                                                \r\n                                                                                \r\n                                                                                \r\n                                                                                \r\n                                                                                <a class='accordion-section-title'\r\n                                                                                    title='");
            literal.SetStaticString(1, "'\r\n                                                                                    href='#accordion-");
            literal.SetStaticString(2, "'>\r\n\r\n                                                                                    ");
            literal.SetStaticString(3, "\r\n                                                                                </a>\r\n\r\n\r\n                                                                                ");
            literal.DataBinding += new EventHandler(GoalLink_DataBinding);
            return literal;
        }
        
        public void GoalLink_DataBinding(object sender, EventArgs e) {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            RepeaterItem item = (RepeaterItem)literal.BindingContainer;
            string description = IsGoalConfidential()
                ? ""
                : HttpUtility.HtmlEncode(Eval("GoalDesc"));
            literal.SetDataBoundString(0, Convert.ToString(description, CultureInfo.CurrentCulture));
            literal.SetDataBoundString(1, Convert.ToString(item.ItemIndex, CultureInfo.CurrentCulture));
            object definition = IsGoalConfidential()
                ? "Confidential"
                : HttpUtility.HtmlEncode(Convert.ToString(Eval("GoalDef"), CultureInfo.CurrentCulture));
            literal.SetDataBoundString(2, Convert.ToString(definition, CultureInfo.CurrentCulture));
        }
        
        private bool IsGoalConfidential() {
            if (hdnCallFrm.Value != "hr" && Eval("ForHODOnly").ToString() == "1") {
                string[] allowedHods = Eval("AvlbHODlist").ToString().Split(',');
                return !allowedHods.Contains(hdnEmpWStage.Value);
            }
            return false;
        }
        
        private Image __BuildControl__control323() {
            Image image = new Image();
            image.ApplyStyleSheetSkin(this);
            image.ID = "imgCompleted";
            image.Height = new Unit(16d, UnitType.Pixel);
            image.ImageUrl = "~/images/sucess.png";
            return image;
        }
        
        private LiteralControl __BuildControl__control324() {
            return new LiteralControl("\r\n                                                                            ");
        }
        
        private HtmlTableCell __BuildControl__control321() {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ID = "tdDefDesc";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control322());
            parser.AddParsedSubObject(__BuildControl__control323());
            parser.AddParsedSubObject(__BuildControl__control324());
            return cell;
        }
        
    }
}
