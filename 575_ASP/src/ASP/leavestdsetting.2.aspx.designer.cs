using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class LeaveStdSetting {
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trL3;
    
    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator54;
    
    protected global::System.Web.UI.WebControls.TextBox txtL3_WebMinLimit;
    
    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator55;
    
    protected global::System.Web.UI.WebControls.TextBox txtL3_WebMnthLimit;
    
    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator56;
    
    protected global::System.Web.UI.WebControls.TextBox txtL3_WebYearLimit;
    
    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator57;
    
    protected global::System.Web.UI.WebControls.TextBox txtL3_m_inst;
    
    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator58;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td27;
    
    protected global::System.Web.UI.WebControls.TextBox txtL3_MP_Count;
    
    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator190;
    
    protected global::System.Web.UI.WebControls.TextBox txtL3_y_inst;
    
    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator59;
}

namespace ASP {
    
    
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler {
        
        private LiteralControl __BuildControl__control384() {
            return new LiteralControl("*");
        }
        
        private CompareValidator __BuildControlCompareValidator55() {
            CompareValidator validator = new CompareValidator();
            CompareValidator55 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator55";
            validator.ControlToCompare = "txtL3_WebMaxLimit";
            validator.ControlToValidate = "txtL3_WebMinLimit";
            validator.ErrorMessage = "Value should be lesser than max instance !";
            validator.Operator = ValidationCompareOperator.LessThanEqual;
            validator.ToolTip = "Value should be lesser than max instance !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control384());
            return validator;
        }
        
        private LiteralControl __BuildControl__control385() {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }
        
        private HtmlTableCell __BuildControl__control379() {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "style5";
            cell.Attributes["style"] = "background-color: #f9f9f9;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control380());
            parser.AddParsedSubObject(__BuildControltxtL3_WebMaxLimit());
            parser.AddParsedSubObject(__BuildControl__control381());
            parser.AddParsedSubObject(__BuildControlCompareValidator54());
            parser.AddParsedSubObject(__BuildControl__control383());
            parser.AddParsedSubObject(__BuildControlCompareValidator55());
            parser.AddParsedSubObject(__BuildControl__control385());
            return cell;
        }
        
        private LiteralControl __BuildControl__control387() {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }
        
        private TextBox __BuildControltxtL3_WebMnthLimit() {
            TextBox textBox = new TextBox();
            txtL3_WebMnthLimit = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtL3_WebMnthLimit";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            textBox.Attributes["Style"] = "text-align: right";
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }
        
        private LiteralControl __BuildControl__control388() {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }
        
        private LiteralControl __BuildControl__control389() {
            return new LiteralControl("*");
        }
        
        private CompareValidator __BuildControlCompareValidator56() {
            CompareValidator validator = new CompareValidator();
            CompareValidator56 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator56";
            validator.ControlToValidate = "txtL3_WebYearLimit";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control389());
            return validator;
        }
        
        private LiteralControl __BuildControl__control390() {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }
        
        private HtmlTableCell __BuildControl__control386() {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control387());
            parser.AddParsedSubObject(__BuildControltxtL3_WebMnthLimit());
            parser.AddParsedSubObject(__BuildControl__control388());
            parser.AddParsedSubObject(__BuildControlCompareValidator56());
            parser.AddParsedSubObject(__BuildControl__control390());
            return cell;
        }
        
        private LiteralControl __BuildControl__control392() {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }
        
        private TextBox __BuildControltxtL3_WebYearLimit() {
            TextBox textBox = new TextBox();
            txtL3_WebYearLimit = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtL3_WebYearLimit";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            textBox.Attributes["Style"] = "text-align: right";
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }
        
        private LiteralControl __BuildControl__control393() {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }
        
        private LiteralControl __BuildControl__control394() {
            return new LiteralControl("*");
        }
        
        private CompareValidator __BuildControlCompareValidator57() {
            CompareValidator validator = new CompareValidator();
            CompareValidator57 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator57";
            validator.ControlToValidate = "txtL3_y_inst";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control394());
            return validator;
        }
        
        private LiteralControl __BuildControl__control395() {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }
        
        private HtmlTableCell __BuildControl__control391() {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control392());
            parser.AddParsedSubObject(__BuildControltxtL3_WebYearLimit());
            parser.AddParsedSubObject(__BuildControl__control393());
            parser.AddParsedSubObject(__BuildControlCompareValidator57());
            parser.AddParsedSubObject(__BuildControl__control395());
            return cell;
        }
        
        private LiteralControl __BuildControl__control397() {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }
        
        private TextBox __BuildControltxtL3_m_inst() {
            TextBox textBox = new TextBox();
            txtL3_m_inst = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtL3_m_inst";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            textBox.Attributes["Style"] = "text-align: right";
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }
        
        private LiteralControl __BuildControl__control398() {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }
        
        private LiteralControl __BuildControl__control399() {
            return new LiteralControl("*");
        }
        
        private CompareValidator __BuildControlCompareValidator58() {
            CompareValidator validator = new CompareValidator();
            CompareValidator58 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator58";
            validator.ControlToValidate = "txtL3_WebMnthLimit";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control399());
            return validator;
        }
        
        private LiteralControl __BuildControl__control400() {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }
        
        private HtmlTableCell __BuildControl__control396() {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control397());
            parser.AddParsedSubObject(__BuildControltxtL3_m_inst());
            parser.AddParsedSubObject(__BuildControl__control398());
            parser.AddParsedSubObject(__BuildControlCompareValidator58());
            parser.AddParsedSubObject(__BuildControl__control400());
            return cell;
        }
        
        private LiteralControl __BuildControl__control401() {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }
        
        private TextBox __BuildControltxtL3_MP_Count() {
            TextBox textBox = new TextBox();
            txtL3_MP_Count = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtL3_MP_Count";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            textBox.Attributes["Style"] = "text-align: right";
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }
        
        private LiteralControl __BuildControl__control402() {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }
        
        private LiteralControl __BuildControl__control403() {
            return new LiteralControl("*");
        }
        
        private CompareValidator __BuildControlCompareValidator190() {
            CompareValidator validator = new CompareValidator();
            CompareValidator190 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator190";
            validator.ControlToValidate = "txtL3_MP_Count";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control403());
            return validator;
        }
        
        private LiteralControl __BuildControl__control404() {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }
        
        private HtmlTableCell __BuildControlTd27() {
            HtmlTableCell cell = new HtmlTableCell("td");
            Td27 = cell;
            cell.ID = "Td27";
            cell.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control401());
            parser.AddParsedSubObject(__BuildControltxtL3_MP_Count());
            parser.AddParsedSubObject(__BuildControl__control402());
            parser.AddParsedSubObject(__BuildControlCompareValidator190());
            parser.AddParsedSubObject(__BuildControl__control404());
            return cell;
        }
        
        private LiteralControl __BuildControl__control406() {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }
        
        private TextBox __BuildControltxtL3_y_inst() {
            TextBox textBox = new TextBox();
            txtL3_y_inst = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtL3_y_inst";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            textBox.Attributes["Style"] = "text-align: right";
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }
        
        private LiteralControl __BuildControl__control407() {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }
        
        private LiteralControl __BuildControl__control408() {
            return new LiteralControl("*");
        }
        
        private CompareValidator __BuildControlCompareValidator59() {
            CompareValidator validator = new CompareValidator();
            CompareValidator59 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator59";
            validator.ControlToValidate = "txtL3_m_inst";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control408());
            return validator;
        }
        
        private LiteralControl __BuildControl__control409() {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }
        
        private HtmlTableCell __BuildControl__control405() {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control406());
            parser.AddParsedSubObject(__BuildControltxtL3_y_inst());
            parser.AddParsedSubObject(__BuildControl__control407());
            parser.AddParsedSubObject(__BuildControlCompareValidator59());
            parser.AddParsedSubObject(__BuildControl__control409());
            return cell;
        }
        
        private void __BuildControl__control368(HtmlTableCellCollection cells) {
            cells.Add(__BuildControl__control369());
            cells.Add(__BuildControl__control372());
            cells.Add(__BuildControl__control379());
            cells.Add(__BuildControl__control386());
            cells.Add(__BuildControl__control391());
            cells.Add(__BuildControl__control396());
            cells.Add(__BuildControlTd27());
            cells.Add(__BuildControl__control405());
        }
        
        private HtmlTableRow __BuildControltrL3() {
            HtmlTableRow row = new HtmlTableRow();
            trL3 = row;
            row.TemplateControl = this;
            row.ID = "trL3";
            __BuildControl__control368(row.Cells);
            return row;
        }
        
        private LiteralControl __BuildControl__control410() {
            LiteralControl literal = new LiteralControl("\r\n" + new string(' ', 108));
            literal.TemplateControl = this;
            return literal;
        }
    }
}
