using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP {
    
    
    public partial class recr_interviewmast_aspx {
        
        private ImageButton __BuildControlimgEmp() {
            ImageButton button = new ImageButton();
            imgEmp = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imgEmp";
            button.Height = Unit.Pixel(16);
            button.ImageUrl = "~/Images/emp1.gif";
            button.OnClientClick = "return openSearch1('hdnCandidateId','txtHFld','CandidateMaster');";
            button.Width = Unit.Pixel(16);
            return button;
        }
        
        private LiteralControl __BuildControl__control99() {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td></td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }
        
        private Label __BuildControlLabel3() {
            Label label = new Label();
            Label3 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label3";
            label.Text = "Interview Date *";
            return label;
        }
        
        private LiteralControl __BuildControl__control100() {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td colspan=\"2\">\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td style=\"padding-left: 0px\">\r\n                                                        ");
        }
        
        private TextBox __BuildControltxtInterviewDt() {
            TextBox textBox = new TextBox();
            txtInterviewDt = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1 input85";
            textBox.ID = "txtInterviewDt";
            textBox.MaxLength = 9;
            return textBox;
        }
        
        private LiteralControl __BuildControl__control101() {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"padding-left: 0px\">\r\n                                                        ");
        }
        
        private CalendarExtender __BuildControltxtInterviewDt_CalendarExtender() {
            CalendarExtender extender = new CalendarExtender();
            txtInterviewDt_CalendarExtender = extender;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "txtInterviewDt_CalendarExtender";
            extender.Enabled = true;
            extender.Format = "dd-MMM-yy";
            extender.PopupButtonID = "imageBtn1";
            extender.TargetControlID = "txtInterviewDt";
            return extender;
        }
        
        private LiteralControl __BuildControl__control102() {
            return new LiteralControl("\r\n                                                        ");
        }
        
        private ImageButton __BuildControlimageBtn1() {
            ImageButton button = new ImageButton();
            imageBtn1 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imageBtn1";
            button.AlternateText = "Click to show calendar";
            button.ImageUrl = "~/Images/dates.gif";
            return button;
        }
        
        private LiteralControl __BuildControl__control103() {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }
        
        private Label __BuildControlLabel1() {
            Label label = new Label();
            Label1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label1";
            label.Text = "Interview Time *";
            return label;
        }
        
        private LiteralControl __BuildControl__control104() {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td colspan=\"2\">\r\n                                            ");
        }
        
        private TextBox __BuildControltxtInterviewTime() {
            TextBox textBox = new TextBox();
            txtInterviewTime = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtInterviewTime";
            textBox.CssClass = "input1 input85";
            textBox.MaxLength = 10;
            return textBox;
        }
        
        private LiteralControl __BuildControl__control105() {
            return new LiteralControl("\r\n                                            &nbsp;");
        }
        
        private Label __BuildControlLabel14() {
            Label label = new Label();
            Label14 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label14";
            label.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            label.Text = " (HH:MM format, For Example : 15:30  )";
            return label;
        }
        
        private LiteralControl __BuildControl__control106() {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }
        
        private Label __BuildControlLabel18() {
            Label label = new Label();
            Label18 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label18";
            label.Text = "Interview Status";
            return label;
        }
        
        private LiteralControl __BuildControl__control107() {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td colspan=\"2\">\r\n                                            ");
        }
        
        private DropDownList __BuildControldrpIntStatus() {
            DropDownList dropDown = new DropDownList();
            drpIntStatus = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpIntStatus";
            dropDown.CssClass = "input300";
            return dropDown;
        }
        
        private LiteralControl __BuildControl__control108() {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"vertical-align: text-top;\">\r\n                                            ");
        }
        
        private Label __BuildControlLabel7() {
            Label label = new Label();
            Label7 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label7";
            label.Text = "Location";
            return label;
        }
        
        private LiteralControl __BuildControl__control109() {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td colspan=\"2\">\r\n                                            ");
        }
        
        private TextBox __BuildControltxtLocation() {
            TextBox textBox = new TextBox();
            txtLocation = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtLocation";
            textBox.MaxLength = 255;
            textBox.Attributes["Style"] = "height: 100px;";
            textBox.CssClass = "input300";
            textBox.TextMode = TextBoxMode.MultiLine;
            return textBox;
        }
        
        private LiteralControl __BuildControl__control110() {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n\r\n                                    <tr>\r\n                                        <td style=\"vertical-align: text-top;\">\r\n                                            ");
        }
        
        private Label __BuildControlLabel9() {
            Label label = new Label();
            Label9 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label9";
            label.Text = "Meeting link";
            return label;
        }
        
        private LiteralControl __BuildControl__control111() {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td colspan=\"2\">\r\n                                            ");
        }
        
        private TextBox __BuildControltxtInterviewLink() {
            TextBox textBox = new TextBox();
            txtInterviewLink = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtInterviewLink";
            textBox.MaxLength = 255;
            textBox.Attributes["Style"] = "height: 100px;";
            textBox.CssClass = "input300";
            textBox.TextMode = TextBoxMode.MultiLine;
            return textBox;
        }
        
        private LiteralControl __BuildControl__control112() {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    ");
        }
        
        private LiteralControl __BuildControl__control113() {
            return new LiteralControl("\r\n                                    <tr style=\"height: 10px\">\r\n                                        <td colspan=\"3\"></td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"3\">\r\n                                            ");
        }
        
        private Button __BuildControlbtnSave() {
            Button button = new Button();
            btnSave = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSave";
            button.CssClass = "input1";
            button.OnClientClick = "return ValidateForm();";
            button.Text = "Save";
            button.Click += btnSave_Click;
            return button;
        }
        
        private LiteralControl __BuildControl__control114() {
            return new LiteralControl("\r\n                                            ");
        }
        
        private Button __BuildControlbtnCancel() {
            Button button = new Button();
            btnCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCancel";
            button.CssClass = "input1";
            button.Text = "Cancel";
            button.Click += btnCancel_Click;
            return button;
        }
        
        private LiteralControl __BuildControl__control115() {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
        }
        
        private View __BuildControlView2() {
            View view = new View();
            View2 = view;
            view.ID = "View2";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control91());
            parser.AddParsedSubObject(__BuildControl__control92());
            parser.AddParsedSubObject(__BuildControllblErrMsg0());
            parser.AddParsedSubObject(__BuildControl__control93());
            parser.AddParsedSubObject(__BuildControlLabel19());
            parser.AddParsedSubObject(__BuildControl__control94());
            parser.AddParsedSubObject(__BuildControltxtJobHead());
            parser.AddParsedSubObject(__BuildControl__control95());
            parser.AddParsedSubObject(__BuildControlimgEmp0());
            parser.AddParsedSubObject(__BuildControl__control96());
            parser.AddParsedSubObject(__BuildControlLabel12());
            parser.AddParsedSubObject(__BuildControl__control97());
            parser.AddParsedSubObject(__BuildControltxtCandidate());
            parser.AddParsedSubObject(__BuildControl__control98());
            parser.AddParsedSubObject(__BuildControlimgEmp());
            parser.AddParsedSubObject(__BuildControl__control99());
            parser.AddParsedSubObject(__BuildControlLabel3());
            parser.AddParsedSubObject(__BuildControl__control100());
            parser.AddParsedSubObject(__BuildControltxtInterviewDt());
            parser.AddParsedSubObject(__BuildControl__control101());
            parser.AddParsedSubObject(__BuildControltxtInterviewDt_CalendarExtender());
            parser.AddParsedSubObject(__BuildControl__control102());
            parser.AddParsedSubObject(__BuildControlimageBtn1());
            parser.AddParsedSubObject(__BuildControl__control103());
            parser.AddParsedSubObject(__BuildControlLabel1());
            parser.AddParsedSubObject(__BuildControl__control104());
            parser.AddParsedSubObject(__BuildControltxtInterviewTime());
            parser.AddParsedSubObject(__BuildControl__control105());
            parser.AddParsedSubObject(__BuildControlLabel14());
            parser.AddParsedSubObject(__BuildControl__control106());
            parser.AddParsedSubObject(__BuildControlLabel18());
            parser.AddParsedSubObject(__BuildControl__control107());
            parser.AddParsedSubObject(__BuildControldrpIntStatus());
            parser.AddParsedSubObject(__BuildControl__control108());
            parser.AddParsedSubObject(__BuildControlLabel7());
            parser.AddParsedSubObject(__BuildControl__control109());
            parser.AddParsedSubObject(__BuildControltxtLocation());
            parser.AddParsedSubObject(__BuildControl__control110());
            parser.AddParsedSubObject(__BuildControlLabel9());
            parser.AddParsedSubObject(__BuildControl__control111());
            parser.AddParsedSubObject(__BuildControltxtInterviewLink());
            parser.AddParsedSubObject(__BuildControl__control112());
            parser.AddParsedSubObject(__BuildControl__control113());
            parser.AddParsedSubObject(__BuildControlbtnSave());
            parser.AddParsedSubObject(__BuildControl__control114());
            parser.AddParsedSubObject(__BuildControlbtnCancel());
            parser.AddParsedSubObject(__BuildControl__control115());
            return view;
        }
        
        private LiteralControl __BuildControl__control116() {
            return new LiteralControl("\r\n                            ");
        }
        
        private LiteralControl __BuildControl__control117() {
            return new LiteralControl("\r\n                                <table width=\"100%\">\r\n                                    <tr style=\"height: 40px\">\r\n                                        <td>\r\n                                            ");
        }
        
        private Label __BuildControllblErrMsg() {
            Label label = new Label();
            lblErrMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblErrMsg";
            label.ForeColor = System.Drawing.Color.Red;
            return label;
        }
        
        private LiteralControl __BuildControl__control118() {
            return new LiteralControl("\r\n                                            ");
        }
        
        private LiteralControl __BuildControl__control119() {
            return new LiteralControl("\r\n                                            ");
        }
        
        private Label __BuildControllblErrMsg2() {
            Label label = new Label();
            lblErrMsg2 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblErrMsg2";
            label.ForeColor = System.Drawing.Color.Red;
            label.CssClass = "spnErrMsg";
            return label;
        }
        
        private LiteralControl __BuildControl__control120() {
            return new LiteralControl("\r\n                                            ");
        }
        
        private LiteralControl __BuildControl__control121() {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                <tr style=\"height: 25px\">\r\n                                                    <td style=\"width: 15%\">\r\n                                                        ");
        }
        
        private Label __BuildControlLabel20() {
            Label label = new Label();
            Label20 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label20";
            label.Text = "Candidate :";
            return label;
        }
        
        private LiteralControl __BuildControl__control122() {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"width: 35%\">\r\n                                                        ");
        }
        
        private Label __BuildControllblCandidate() {
            Label label = new Label();
            lblCandidate = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCandidate";
            label.Attributes["Style"] = "font-weight: 700";
            return label;
        }
    }
}
