/*
 * Builds part of a settings page's control tree in code. One method assembles the view named View3
 * by calling a long, fixed sequence of builder methods and adding each result to that view. The
 * other methods each create a single control for a password policy section. Literal controls carry
 * the raw HTML table markup that sits between server controls, so the order of the builder calls
 * decides which cell each label, checkbox or textbox lands in. Each builder stores its control in
 * a page field before returning it, so handlers and other page code can reach it. Checkboxes with
 * AutoPostBack wire their CheckedChanged events to page handlers.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler
    {
        /// <summary>
        /// Creates View3 and fills it in document order. Every entry in the array is appended as a
        /// child, so an entry's position is its render position. Moving a server-control builder
        /// away from the literals around it would put that control outside the table cell those
        /// literals open and close.
        /// </summary>
        private View __BuildControlView3()
        {
            View view = new View();
            // The page field is assigned before any child is built, so View3 is already reachable
            // while the children are being created.
            View3 = view;
            view.ID = "View3";

            // Literal builders alternate with server-control builders. The literals supply the
            // HTML between controls. The larger groups, the Google and Azure AD settings tables,
            // come in as single controls, which is why the literal numbering jumps after them (for
            // example from 570 to 593).
            Control[] children =
            {
                __BuildControl__control525(),
                __BuildControlLabel7(),
                __BuildControl__control526(),
                __BuildControllblMsgSms(),
                __BuildControl__control527(),
                __BuildControllblErrMsgSms(),
                __BuildControl__control528(),
                __BuildControlLabel9(),
                __BuildControl__control529(),
                __BuildControltxtHost(),
                __BuildControl__control530(),
                __BuildControlLabel10(),
                __BuildControl__control531(),
                __BuildControltxtPort(),
                __BuildControl__control532(),
                __BuildControlLabel11(),
                __BuildControl__control533(),
                __BuildControltxtUserName(),
                __BuildControl__control534(),
                __BuildControlLabel12(),
                __BuildControl__control535(),
                __BuildControltxtPassword(),
                __BuildControl__control536(),
                __BuildControlchkEnableSsl(),
                __BuildControl__control537(),
                __BuildControlchkEnableTLS12(),
                __BuildControl__control538(),
                __BuildControlbtnTestEmail(),
                __BuildControl__control539(),
                __BuildControlbtnSMTPModel(),
                __BuildControl__control540(),
                __BuildControlbtnSaveSMTP(),
                __BuildControl__control541(),
                __BuildControllblLastModifiedDt(),
                __BuildControl__control542(),
                __BuildControlltrEmailMsg(),
                __BuildControl__control543(),
                __BuildControl__control544(),
                __BuildControlLabel15(),
                __BuildControl__control545(),
                __BuildControllblStr(),
                __BuildControl__control546(),
                __BuildControlLabel46(),
                __BuildControl__control547(),
                __BuildControltxtSMSUrl(),
                __BuildControl__control548(),
                __BuildControlLabel47(),
                __BuildControl__control549(),
                __BuildControlLabel39(),
                __BuildControl__control550(),
                __BuildControlLabel40(),
                __BuildControl__control551(),
                __BuildControlLabel41(),
                __BuildControl__control552(),
                __BuildControltxtSenderIdPre(),
                __BuildControl__control553(),
                __BuildControltxtSenderIdVal(),
                __BuildControl__control554(),
                __BuildControlLabel42(),
                __BuildControl__control555(),
                __BuildControltxtUserIdPre(),
                __BuildControl__control556(),
                __BuildControltxtUserIdVal(),
                __BuildControl__control557(),
                __BuildControlLabel43(),
                __BuildControl__control558(),
                __BuildControltxtPassPre(),
                __BuildControl__control559(),
                __BuildControltxtPassVal(),
                __BuildControl__control560(),
                __BuildControlLabel44(),
                __BuildControl__control561(),
                __BuildControltxtMobPre(),
                __BuildControl__control562(),
                __BuildControllblMobileSample(),
                __BuildControl__control563(),
                __BuildControlLabel45(),
                __BuildControl__control564(),
                __BuildControltxtMsgPre(),
                __BuildControl__control565(),
                __BuildControllblSampleMsg(),
                __BuildControl__control566(),
                __BuildControlLabel48(),
                __BuildControl__control567(),
                __BuildControltxtMobNoPre(),
                __BuildControl__control568(),
                __BuildControlLabel49(),
                __BuildControl__control569(),
                __BuildControlchkSMSEnableTLS12(),
                __BuildControl__control570(),
                __BuildControltblGoogleSettings(),
                __BuildControl__control593(),
                __BuildControltblAzureADSettings(),
                __BuildControl__control617(),
                __BuildControlbtnSMSSave(),
                __BuildControl__control618(),
                __BuildControlbtnSMSCancel(),
                __BuildControl__control619(),
                __BuildControllblMsgSmsF(),
                __BuildControl__control620(),
                __BuildControllblErrMsgSmsF(),
                __BuildControl__control621()
            };

            // Children are added through IParserAccessor.AddParsedSubObject, the same entry point
            // the page parser uses for markup children. The base Control implementation appends
            // each child to the Controls collection in the order given.
            IParserAccessor parser = view;
            // The loop keeps array order. An empty array would return an empty View with no error.
            foreach (Control child in children)
            {
                parser.AddParsedSubObject(child);
            }
            // The caller receives the finished view with all children attached. The field set
            // above already refers to this same instance.
            return view;
        }

        /// <summary>
        /// Only a line break and indentation. It keeps the rendered HTML laid out the same way as
        /// the surrounding markup, and has no visual effect in the browser.
        /// </summary>
        private LiteralControl __BuildControl__control622()
        {
            return new LiteralControl("\r\n    ");
        }

        private LiteralControl __BuildControl__control623()
        {
            // Opens an outer table and its first row and cell. The heading label built next
            // renders inside this cell, and the following literal closes the cell and row.
            return new LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"100%\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
        }

        /// <summary>
        /// Section heading label with fixed text. It is assigned to the Label38 field so page code
        /// can reach it.
        /// </summary>
        private Label __BuildControlLabel38()
        {
            Label label = new Label();
            Label38 = label;
            // The skin is applied before ID and Text are set. Properties assigned afterwards
            // override any matching values from the skin.
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label38";
            label.Text = "Password Policy Settings";
            return label;
        }

        private LiteralControl __BuildControl__control624()
        {
            return new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 40px\" class=\"padTop10 padBotm10\">\r\n                    ");
        }

        /// <summary>
        /// Message label for the password policy section. It is built with no Text, so it renders
        /// empty until code elsewhere on the page assigns text to lblPassPolicyMsg.
        /// </summary>
        private Label __BuildControllblPassPolicyMsg()
        {
            Label label = new Label();
            lblPassPolicyMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblPassPolicyMsg";
            label.CssClass = "spnMsg";
            // The colour is set directly with red 0, green 102 and blue 153. Because this comes
            // after the skin is applied, it takes precedence over any skin colour.
            label.ForeColor = Color.FromArgb(0, 102, 153);
            return label;
        }

        private LiteralControl __BuildControl__control625()
        {
            return new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
        }

        /// <summary>
        /// Master checkbox for the section. With AutoPostBack set, a click submits the form at
        /// once, and on that postback the server raises CheckedChanged, which runs
        /// chkPassPolicy_CheckedChanged.
        /// </summary>
        private CheckBox __BuildControlchkPassPolicy()
        {
            CheckBox checkBox = new CheckBox();
            chkPassPolicy = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkPassPolicy";
            checkBox.Text = "Implement Password Policies";
            checkBox.AutoPostBack = true;
            // Font size is fixed at 10 points, unlike the other checkboxes here, which keep
            // whatever size the skin gives them.
            checkBox.Font.Size = new FontUnit(new Unit(10, UnitType.Point));
            checkBox.CheckedChanged += chkPassPolicy_CheckedChanged;
            return checkBox;
        }

        private LiteralControl __BuildControl__control626()
        {
            return new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-left: 20px\">\r\n                    <br />\r\n                    ");
        }

        /// <summary>
        /// Opens a nested table inside the padded cell. This inner table holds the expiry, length
        /// and history options as separate rows.
        /// </summary>
        private LiteralControl __BuildControl__control627()
        {
            return new LiteralControl("\r\n                        <table>\r\n                            <tr style=\"height: 2px\">\r\n                                <td></td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding-left: 0px\">\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Checkbox for the expiry option. Like the master checkbox, it posts back on change and
        /// runs chkPasswordExpiresDays_CheckedChanged on the server.
        /// </summary>
        private CheckBox __BuildControlchkPasswordExpiresDays()
        {
            CheckBox checkBox = new CheckBox();
            chkPasswordExpiresDays = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkPasswordExpiresDays";
            checkBox.Text = "Password expires in days";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += chkPasswordExpiresDays_CheckedChanged;
            return checkBox;
        }

        private LiteralControl __BuildControl__control628()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Textbox for the expiry day count. It sits in the cell to the right of the expiry
        /// checkbox.
        /// </summary>
        private TextBox __BuildControltxtPassExprDays()
        {
            TextBox textBox = new TextBox();
            txtPassExprDays = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtPassExprDays";
            textBox.Attributes["Style"] = "text-align: right;";
            // The keypress handler returns the result of the client function OnlyNumber. In the
            // browser, a false return cancels that keystroke. This check runs only on the client
            // and does not limit what a posted form can contain.
            textBox.Attributes["onkeypress"] = "return OnlyNumber();";
            textBox.Width = Unit.Pixel(60);
            // MaxLength 3 makes the browser accept at most three characters, so typed entries
            // reach at most 999. It does not check the range on the server.
            textBox.MaxLength = 3;
            return textBox;
        }

        private LiteralControl __BuildControl__control629()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>Start alert about expiry before days\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Textbox for the number of days before expiry when alerts begin. It uses the same right
        /// alignment, keypress hook, width and three-character limit as the expiry textbox.
        /// </summary>
        private TextBox __BuildControltxtStartAlert()
        {
            TextBox textBox = new TextBox();
            txtStartAlert = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtStartAlert";
            textBox.Attributes["Style"] = "text-align: right;";
            textBox.Attributes["onkeypress"] = "return OnlyNumber();";
            textBox.Width = Unit.Pixel(60);
            textBox.MaxLength = 3;
            return textBox;
        }

        private LiteralControl __BuildControl__control630()
        {
            // Closes the expiry sub-table. It then adds an 8-pixel spacer row and opens the row
            // that holds the password length checkbox.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"height: 8px\">\r\n                                <td></td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
        }

        /// <summary>
        /// Checkbox controlling the length range. It posts back on change and runs
        /// chkPassLength_CheckedChanged.
        /// </summary>
        private CheckBox __BuildControlchkPassLength()
        {
            CheckBox checkBox = new CheckBox();
            chkPassLength = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkPassLength";
            checkBox.Text = "Set Password Length";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += chkPassLength_CheckedChanged;
            return checkBox;
        }

        private LiteralControl __BuildControl__control631()
        {
            return new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding-left: 15px\">\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Caption placed before the lower bound textbox. It is kept as a field so page code can
        /// reach it.
        /// </summary>
        private Label __BuildControllblFr()
        {
            Label label = new Label();
            lblFr = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblFr";
            label.Text = "From";
            return label;
        }

        private LiteralControl __BuildControl__control632()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Lower bound of the password length range. It starts disabled, and a disabled input is
        /// not included in the browser's form post, so its value stays unchanged on postback until
        /// page code enables it.
        /// </summary>
        private TextBox __BuildControltxtPassLenFrom()
        {
            TextBox textBox = new TextBox();
            txtPassLenFrom = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtPassLenFrom";
            textBox.MaxLength = 3;
            // Whatever is assigned in Attributes is written onto the rendered input element
            // verbatim, with the string passed through as given.
            textBox.Attributes["onfocusloss"] = "return ValidRange(Event);";
            textBox.Attributes["onkeypress"] = "return OnlyNumber();";
            textBox.Attributes["Style"] = "text-align: right;";
            textBox.Width = Unit.Pixel(60);
            textBox.Enabled = false;
            return textBox;
        }

        private LiteralControl __BuildControl__control633()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Caption placed between the two bound textboxes.
        /// </summary>
        private Label __BuildControllblTo()
        {
            Label label = new Label();
            lblTo = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTo";
            label.Text = "To";
            return label;
        }

        private LiteralControl __BuildControl__control634()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Upper bound of the length range. It matches the lower bound, starting disabled with a
        /// three-character limit, but has no extra attribute beyond the keypress hook.
        /// </summary>
        private TextBox __BuildControltxtPassLenTo()
        {
            TextBox textBox = new TextBox();
            txtPassLenTo = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtPassLenTo";
            textBox.MaxLength = 3;
            textBox.Attributes["onkeypress"] = "return OnlyNumber();";
            textBox.Attributes["Style"] = "text-align: right;";
            textBox.Width = Unit.Pixel(60);
            textBox.Enabled = false;
            return textBox;
        }

        private LiteralControl __BuildControl__control635()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"height: 8px\">\r\n                                <td></td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
        }

        /// <summary>
        /// Checkbox for keeping password history. It posts back on change and runs
        /// chkPassHistory_CheckedChanged.
        /// </summary>
        private CheckBox __BuildControlchkPassHistory()
        {
            CheckBox checkBox = new CheckBox();
            chkPassHistory = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkPassHistory";
            checkBox.Text = "Maintain Password History";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += chkPassHistory_CheckedChanged;
            return checkBox;
        }

        private LiteralControl __BuildControl__control636()
        {
            // Closes the length row and opens an indented cell, 20 pixels from the left, for the
            // history count caption.
            return new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding-left: 20px\">\r\n                                    ");
        }

        /// <summary>
        /// Caption for the history count. The trailing spaces in its text are rendered inside a
        /// span, where HTML collapses runs of whitespace.
        /// </summary>
        private Label __BuildControllblPastPass()
        {
            Label label = new Label();
            lblPastPass = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblPastPass";
            label.Text = "No. of Past Password Not Allowed to re-enter  ";
            return label;
        }
    }
}
