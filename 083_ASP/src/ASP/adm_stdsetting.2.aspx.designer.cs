using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP {
    
    
    public partial class adm_stdsetting_aspx : global::StdSetting {
        
        /// <summary>
        /// trDesigConStr control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trDesigConStr;

        /// <summary>
        /// txtDesigConStr control.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox txtDesigConStr;

        /// <summary>
        /// trExeDelay control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trExeDelay;

        /// <summary>
        /// lblExeDelay control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblExeDelay;

        /// <summary>
        /// txtExeDelay control.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox txtExeDelay;

        /// <summary>
        /// lblExeDelayHint control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblExeDelayHint;

        /// <summary>
        /// trFilePath control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFilePath;

        /// <summary>
        /// lblFilePath control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblFilePath;

        /// <summary>
        /// txtLogFile control.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox txtLogFile;

        /// <summary>
        /// lblLogFilePathHint control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblLogFilePathHint;

        /// <summary>
        /// trFetchDataFromAPI control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFetchDataFromAPI;

        /// <summary>
        /// chkFetchDataFromAPI control.
        /// </summary>
        protected global::System.Web.UI.WebControls.CheckBox chkFetchDataFromAPI;

        /// <summary>
        /// hdnFetchDataFromAPILogicVisible control.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hdnFetchDataFromAPILogicVisible;

        /// <summary>
        /// Label128 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label128;

        /// <summary>
        /// lblAPIUrl control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblAPIUrl;

        /// <summary>
        /// Label130 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label130;

        /// <summary>
        /// txtAPIUrl control.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox txtAPIUrl;

        /// <summary>
        /// hdnAPICode control.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hdnAPICode;

        /// <summary>
        /// Label131 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label131;

        private static LiteralControl NewLiteral(string text) {
            return new LiteralControl(text);
        }

        private static LiteralControl NewIndent(int spaces) {
            return new LiteralControl("\r\n" + new string(' ', spaces));
        }

        private static HtmlTableCell NewCell(params Control[] children) {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            foreach (Control child in children) {
                parser.AddParsedSubObject(child);
            }
            return cell;
        }

        // Designation connection string row
        private HtmlTableRow BuildDesigConStrRow() {
            HtmlTableRow row = new HtmlTableRow();
            trDesigConStr = row;
            row.ID = "trDesigConStr";
            row.Cells.Add(NewCell(__BuildControl__control1103(), __BuildControlLabel101(), __BuildControl__control1104()));
            row.Cells.Add(NewCell(NewIndent(32), BuildDesigConStrTextBox(), NewIndent(28)));
            return row;
        }

        private TextBox BuildDesigConStrTextBox() {
            TextBox textBox = new TextBox();
            txtDesigConStr = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtDesigConStr";
            textBox.Width = Unit.Pixel(750);
            return textBox;
        }

        private LiteralControl BuildLiteralAfterDesigConStrRow() {
            return NewIndent(24);
        }

        // Task repeat interval row
        private HtmlTableRow BuildExeDelayRow() {
            HtmlTableRow row = new HtmlTableRow();
            trExeDelay = row;
            row.ID = "trExeDelay";
            row.Cells.Add(NewCell(NewIndent(32), BuildExeDelayLabel(), NewIndent(28)));
            row.Cells.Add(NewCell(NewIndent(32), BuildExeDelayTextBox(), NewIndent(32), BuildExeDelayHintLabel(), NewIndent(28)));
            return row;
        }

        private Label BuildExeDelayLabel() {
            Label label = new Label();
            lblExeDelay = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblExeDelay";
            label.Text = "Repeat task every";
            return label;
        }

        private TextBox BuildExeDelayTextBox() {
            TextBox textBox = new TextBox();
            txtExeDelay = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtExeDelay";
            textBox.CssClass = "tdAlignRight";
            textBox.Attributes["onkeypress"] = "return OnlyPDecimal();";
            textBox.Text = "10";
            textBox.MaxLength = 5;
            return textBox;
        }

        private Label BuildExeDelayHintLabel() {
            Label label = new Label();
            lblExeDelayHint = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblExeDelayHint";
            label.Text = "(Required numeric value for minutes (e.g 10 min) , for seconds enter value in decimal (e.g 0.20 for twenty seconds))";
            return label;
        }

        private LiteralControl BuildLiteralAfterExeDelayRow() {
            return NewIndent(24);
        }

        // Log file path row
        private HtmlTableRow BuildFilePathRow() {
            HtmlTableRow row = new HtmlTableRow();
            trFilePath = row;
            row.ID = "trFilePath";
            row.Cells.Add(NewCell(NewIndent(32), BuildFilePathLabel(), NewIndent(28)));
            row.Cells.Add(NewCell(NewIndent(32), BuildLogFileTextBox(), NewIndent(32), BuildLogFilePathHintLabel(), NewIndent(28)));
            return row;
        }

        private Label BuildFilePathLabel() {
            Label label = new Label();
            lblFilePath = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblFilePath";
            label.Text = "Log file Path";
            return label;
        }

        private TextBox BuildLogFileTextBox() {
            TextBox textBox = new TextBox();
            txtLogFile = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtLogFile";
            textBox.MaxLength = 100;
            textBox.CssClass = "input350";
            return textBox;
        }

        private Label BuildLogFilePathHintLabel() {
            Label label = new Label();
            lblLogFilePathHint = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblLogFilePathHint";
            label.Text = "(Required physical file path (e.g D:\\SpineServices\\SpineDailyAttenAPI ))";
            return label;
        }

        private LiteralControl BuildSpacerRowLiteral() {
            return NewLiteral("\r\n                        <tr style=\"height:25px;\">\r\n                            <td style=\"height:25px;\">\r\n                            </td>\r\n                        </tr>\r\n                        ");
        }

        // Fetch data from API row, hidden until enabled
        private HtmlTableRow BuildFetchDataFromAPIRow() {
            HtmlTableRow row = new HtmlTableRow();
            trFetchDataFromAPI = row;
            row.ID = "trFetchDataFromAPI";
            row.Visible = false;
            HtmlTableCell cell = NewCell(NewIndent(32), BuildFetchDataFromAPICheckBox(), NewIndent(32), BuildFetchDataFromAPILogicVisibleField(), NewIndent(28));
            cell.ColSpan = 2;
            row.Cells.Add(cell);
            return row;
        }

        private CheckBox BuildFetchDataFromAPICheckBox() {
            CheckBox checkBox = new CheckBox();
            chkFetchDataFromAPI = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkFetchDataFromAPI";
            checkBox.Text = "Fetch Data From API";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += new System.EventHandler(chkFetchDataFromAPI_CheckedChanged);
            return checkBox;
        }

        private HiddenField BuildFetchDataFromAPILogicVisibleField() {
            HiddenField field = new HiddenField();
            hdnFetchDataFromAPILogicVisible = field;
            field.ID = "hdnFetchDataFromAPILogicVisible";
            field.Value = "0";
            return field;
        }

        private LiteralControl BuildLiteralAfterFetchDataFromAPIRow() {
            return NewIndent(25);
        }

        // API setup section
        private LiteralControl BuildAPISetupTableStartLiteral() {
            return NewLiteral("\r\n                                <table cellspacing=\"0\" cellpadding=\"0\" class=\"SpineTabBody\">\r\n                                    <tr>\r\n                                        <td class=\"SpineTD\">\r\n                                            ");
        }

        private Label BuildLabel128() {
            Label label = new Label();
            Label128 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label128";
            label.Text = "API Setup";
            return label;
        }

        private LiteralControl BuildAPISetupNoteLiteral() {
            return NewLiteral("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"padding-bottom: 5px;\">\r\n                                            <div class=\"NoteBody\" style=\"border-top: 0px\">\r\n                                                <b>Note *</b> Below generated API url is a sample url\r\n                                            </div>\r\n                                            <br />\r\n                                            ");
        }

        private Label BuildAPIUrlLabel() {
            Label label = new Label();
            lblAPIUrl = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAPIUrl";
            return label;
        }

        private LiteralControl BuildAPIUrlRowStartLiteral() {
            return NewLiteral("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"padding-left: 0px; padding-top: 12px; border-top: 1px solid #EBEBEB;\">\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        }

        private Label BuildLabel130() {
            Label label = new Label();
            Label130 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label130";
            label.Text = "URL *";
            return label;
        }

        private LiteralControl BuildAPIUrlInputCellLiteral() {
            return NewLiteral("\r\n                                                    </td>\r\n                                                    <td colspan=\"2\">\r\n                                                        ");
        }

        private TextBox BuildAPIUrlTextBox() {
            TextBox textBox = new TextBox();
            txtAPIUrl = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtAPIUrl";
            textBox.Width = Unit.Pixel(350);
            return textBox;
        }

        private LiteralControl BuildAPICodeIndentLiteral() {
            return NewIndent(56);
        }

        private HiddenField BuildAPICodeField() {
            HiddenField field = new HiddenField();
            hdnAPICode = field;
            field.ID = "hdnAPICode";
            field.Value = "";
            return field;
        }

        private LiteralControl BuildAPIUrlHintCellLiteral() {
            return NewLiteral("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        }

        private Label BuildLabel131() {
            Label label = new Label();
            Label131 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label131";
            label.Text = "Enter API Url. i.e http://apihost.aspx ";
            return label;
        }
    }
}
