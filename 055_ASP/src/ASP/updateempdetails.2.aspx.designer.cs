using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP {
    
    
    public partial class updateempdetails_aspx {

        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            global::AjaxControlToolkit.CalendarExtender extender = new global::AjaxControlToolkit.CalendarExtender();
            CalendarExtender1 = extender;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "CalendarExtender1";
            extender.Enabled = true;
            extender.Format = "dd-MMM-yyyy";
            extender.PopupButtonID = "imgbtnPFNDOB";
            extender.TargetControlID = "txtPFNDOB";
            return extender;
        }

        private LiteralControl __BuildControl__control185() {
            return new LiteralControl("\r\n                                                                <input id=\"imgbtnPFNDOB\" src=\"Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                    type=\"image\" /><span> (dd-MMM-yyyy)</span>\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Address\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private TextBox __BuildControltxtPFNAddress() {
            TextBox textBox = new TextBox();
            txtPFNAddress = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtPFNAddress";
            textBox.CssClass = "input1";
            textBox.Width = Unit.Pixel(300);
            textBox.MaxLength = 80;
            return textBox;
        }

        private LiteralControl __BuildControl__control186() {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Guardian Name\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private TextBox __BuildControltxtPFNGuardian() {
            TextBox textBox = new TextBox();
            txtPFNGuardian = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtPFNGuardian";
            textBox.CssClass = "input1";
            textBox.Width = Unit.Pixel(300);
            textBox.MaxLength = 50;
            return textBox;
        }

        private LiteralControl __BuildControl__control187() {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Guardian Address\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private TextBox __BuildControltxtPFNGuarAddress() {
            TextBox textBox = new TextBox();
            txtPFNGuarAddress = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtPFNGuarAddress";
            textBox.CssClass = "input1";
            textBox.Width = Unit.Pixel(300);
            textBox.MaxLength = 80;
            return textBox;
        }

        private LiteralControl __BuildControl__control188() {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Staying with\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private ListItem __BuildControl__control190() {
            return new ListItem() { Value = "Y", Text = "Yes" };
        }

        private ListItem __BuildControl__control191() {
            return new ListItem() { Value = "N", Text = "No" };
        }

        private void __BuildControl__control189(ListItemCollection items) {
            items.Add(__BuildControl__control190());
            items.Add(__BuildControl__control191());
        }

        private DropDownList __BuildControldrpPFNStayingWith() {
            DropDownList dropDown = new DropDownList();
            drpPFNStayingWith = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpPFNStayingWith";
            dropDown.Width = Unit.Pixel(300);
            __BuildControl__control189(dropDown.Items);
            return dropDown;
        }

        private LiteralControl __BuildControl__control192() {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Type\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private DropDownList __BuildControldrpPFNType() {
            DropDownList dropDown = new DropDownList();
            drpPFNType = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpPFNType";
            dropDown.Width = Unit.Pixel(300);
            return dropDown;
        }

        private LiteralControl __BuildControl__control193() {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Sub Type\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private DropDownList __BuildControldrpPFNSubType() {
            DropDownList dropDown = new DropDownList();
            drpPFNSubType = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpPFNSubType";
            dropDown.Width = Unit.Pixel(300);
            return dropDown;
        }

        private LiteralControl __BuildControl__control194() {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Nominee Is Minor\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private CheckBox __BuildControlchkPFNIsMinor() {
            CheckBox checkBox = new CheckBox();
            chkPFNIsMinor = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkPFNIsMinor";
            return checkBox;
        }

        private LiteralControl __BuildControl__control195() {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        ");
        }

        private LiteralControl __BuildControl__control198() {
            return new LiteralControl("Aadhaar No\r\n                                                            ");
        }

        private HtmlTableCell __BuildControl__control197() {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control198());
            return cell;
        }

        private LiteralControl __BuildControl__control200() {
            return new LiteralControl("\r\n                                                                ");
        }

        private TextBox __BuildControltxtPFNomineeAadhaarNo() {
            TextBox textBox = new TextBox();
            txtPFNomineeAadhaarNo = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtPFNomineeAadhaarNo";
            textBox.MaxLength = 12;
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        private LiteralControl __BuildControl__control201() {
            return new LiteralControl("\r\n                                                            ");
        }

        private HtmlTableCell __BuildControl__control199() {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control200());
            parser.AddParsedSubObject(__BuildControltxtPFNomineeAadhaarNo());
            parser.AddParsedSubObject(__BuildControl__control201());
            return cell;
        }

        private void __BuildControl__control196(HtmlTableCellCollection cells) {
            cells.Add(__BuildControl__control197());
            cells.Add(__BuildControl__control199());
        }

        private HtmlTableRow __BuildControltrPfnAadharNo() {
            HtmlTableRow row = new HtmlTableRow();
            trPfnAadharNo = row;
            row.ID = "trPfnAadharNo";
            __BuildControl__control196(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control202() {
            return new LiteralControl("\r\n                                                    </table>\r\n                                                ");
        }

        private Panel __BuildControlpnlNomineeEdit() {
            Panel panel = new Panel();
            pnlNomineeEdit = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlNomineeEdit";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control169());
            parser.AddParsedSubObject(__BuildControlNomlblMsg());
            parser.AddParsedSubObject(__BuildControl__control170());
            parser.AddParsedSubObject(__BuildControllblPFNEditErrMsg());
            parser.AddParsedSubObject(__BuildControl__control171());
            parser.AddParsedSubObject(__BuildControltxtPFNName());
            parser.AddParsedSubObject(__BuildControl__control172());
            parser.AddParsedSubObject(__BuildControltxtPFNRelation());
            parser.AddParsedSubObject(__BuildControl__control173());
            parser.AddParsedSubObject(__BuildControltxtPFNDate());
            parser.AddParsedSubObject(__BuildControl__control174());
            parser.AddParsedSubObject(__BuildControlCalendarExtender3());
            parser.AddParsedSubObject(__BuildControl__control175());
            parser.AddParsedSubObject(__BuildControltrPFNPer());
            parser.AddParsedSubObject(__BuildControl__control183());
            parser.AddParsedSubObject(__BuildControltxtPFNDOB());
            parser.AddParsedSubObject(__BuildControl__control184());
            parser.AddParsedSubObject(__BuildControlCalendarExtender1());
            parser.AddParsedSubObject(__BuildControl__control185());
            parser.AddParsedSubObject(__BuildControltxtPFNAddress());
            parser.AddParsedSubObject(__BuildControl__control186());
            parser.AddParsedSubObject(__BuildControltxtPFNGuardian());
            parser.AddParsedSubObject(__BuildControl__control187());
            parser.AddParsedSubObject(__BuildControltxtPFNGuarAddress());
            parser.AddParsedSubObject(__BuildControl__control188());
            parser.AddParsedSubObject(__BuildControldrpPFNStayingWith());
            parser.AddParsedSubObject(__BuildControl__control192());
            parser.AddParsedSubObject(__BuildControldrpPFNType());
            parser.AddParsedSubObject(__BuildControl__control193());
            parser.AddParsedSubObject(__BuildControldrpPFNSubType());
            parser.AddParsedSubObject(__BuildControl__control194());
            parser.AddParsedSubObject(__BuildControlchkPFNIsMinor());
            parser.AddParsedSubObject(__BuildControl__control195());
            parser.AddParsedSubObject(__BuildControltrPfnAadharNo());
            parser.AddParsedSubObject(__BuildControl__control202());
            return panel;
        }

        private LiteralControl __BuildControl__control203() {
            return new LiteralControl("\r\n                                                ");
        }

        private LiteralControl __BuildControl__control204() {
            return new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr style=\"height: 10px\">\r\n                                                            <td></td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        private ListItem __BuildControl__control206() {
            return new ListItem() { Value = "0", Text = "Continue adding new entry" };
        }

        private ListItem __BuildControl__control207() {
            return new ListItem() { Value = "1", Selected = true, Text = "Back to list" };
        }

        private void __BuildControl__control205(ListItemCollection items) {
            items.Add(__BuildControl__control206());
            items.Add(__BuildControl__control207());
        }

        private RadioButtonList __BuildControlrdbNom() {
            RadioButtonList radioList = new RadioButtonList();
            rdbNom = radioList;
            radioList.ApplyStyleSheetSkin(this);
            radioList.ID = "rdbNom";
            radioList.RepeatDirection = RepeatDirection.Horizontal;
            __BuildControl__control205(radioList.Items);
            return radioList;
        }

        private LiteralControl __BuildControl__control208() {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        private Button __BuildControlButton1() {
            Button button = new Button();
            Button1 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "Button1";
            button.CssClass = "input1";
            button.Text = "Save";
            button.OnClientClick = "return validateEntry()";
            button.Click += new System.EventHandler(btnSave_Click);
            return button;
        }

        private LiteralControl __BuildControl__control209() {
            return new LiteralControl("\r\n                                                                ");
        }

        private Button __BuildControlButton2() {
            Button button = new Button();
            Button2 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "Button2";
            button.CssClass = "input1";
            button.Text = "Cancel";
            button.Click += new System.EventHandler(btnCancel_Click);
            return button;
        }

        private LiteralControl __BuildControl__control210() {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
        }

        private Panel __BuildControlpnlNomineeSave() {
            Panel panel = new Panel();
            pnlNomineeSave = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlNomineeSave";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control204());
            parser.AddParsedSubObject(__BuildControlrdbNom());
            parser.AddParsedSubObject(__BuildControl__control208());
            parser.AddParsedSubObject(__BuildControlButton1());
            parser.AddParsedSubObject(__BuildControl__control209());
            parser.AddParsedSubObject(__BuildControlButton2());
            parser.AddParsedSubObject(__BuildControl__control210());
            return panel;
        }

        private LiteralControl __BuildControl__control211() {
            return new LiteralControl("\r\n                                            ");
        }

        private HtmlGenericControl __BuildControlfsNominee() {
            HtmlGenericControl fieldset = new HtmlGenericControl("fieldset");
            fsNominee = fieldset;
            fieldset.ID = "fsNominee";
            ((IAttributeAccessor)fieldset).SetAttribute("style", "border-style: none");
            IParserAccessor parser = fieldset;
            parser.AddParsedSubObject(__BuildControl__control168());
            parser.AddParsedSubObject(__BuildControlpnlNomineeEdit());
            parser.AddParsedSubObject(__BuildControl__control203());
            parser.AddParsedSubObject(__BuildControlpnlNomineeSave());
            parser.AddParsedSubObject(__BuildControl__control211());
            return fieldset;
        }

        private LiteralControl __BuildControl__control212() {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"padding-left: 0px\">\r\n                                            ");
        }

        private LiteralControl __BuildControl__control213() {
            return new LiteralControl("\r\n                                                <table width=\"100%\">\r\n                                                    <tr>\r\n                                                        <td style=\"height: 40px\">\r\n                                                            ");
        }
    }
}
