/*
 * Builds one contiguous slice of the leave standard settings page: a pending expense checkbox, the
 * leave lapse section, the notice period leave type checkboxes, the revoke email options, the late
 * mark section and the opening of the virtual leave section. Each input builder creates a web
 * control, stores it in the matching page field, applies the stylesheet skin, sets its ID and
 * display properties, and returns it. The literal builders return fixed HTML fragments. Many
 * fragments open tags that a later fragment closes, so the pieces form valid markup only when
 * added to the parent in the order they appear here. The stored fields are how other page logic
 * reads what the user entered.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler
    {
        /// <summary>
        /// Creates the pending expense voucher checkbox and keeps it in its page field so page
        /// logic can read its checked state. ApplyStyleSheetSkin runs before the explicit settings,
        /// so the text and 24 pixel height set afterwards take precedence over any skin value for
        /// those same properties.
        /// </summary>
        private CheckBox __BuildControlchkShowPendingExpense()
        {
            CheckBox checkBox = new CheckBox();
            // Assigning the field before setting any property means the field and the returned
            // control are the same instance; each builder here that has a page field follows this
            // pattern.
            this.chkShowPendingExpense = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkShowPendingExpense";
            checkBox.Text = "Show pending Expense Voucher";
            checkBox.Height = Unit.Pixel(24);
            return checkBox;
        }

        /// <summary>
        /// Closes the cell, row, table and fieldset that wrap the pending expense checkbox; it
        /// opens nothing itself, so it has to come after that checkbox.
        /// </summary>
        private LiteralControl __BuildControl__control1421()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </fieldset>\r\n                                            ");
        }

        /// <summary>
        /// Opens the leave lapse fieldset with its note row and leaves a cell open mid-sentence, so
        /// the lapse days text box renders inline between "Lapse the leave for past" and the "days"
        /// fragment.
        /// </summary>
        private LiteralControl __BuildControl__control1422()
        {
            return new LiteralControl("\r\n                                            <br />\r\n                                            <fieldset >\r\n                                                <legend><b>Leave Lapse Settings</b></legend>\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td>Note :\r\n                                                            <br />\r\n                                                            1) Leave Lapsed Utility visible in (Path : Time > Attendance Utilities > MISC Utilities) only if leave lapse for past days greater than 0.\r\n                                                            <br />\r\n                                                            <br />\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>Lapse the leave for past\r\n                                                            ");
        }

        /// <summary>
        /// Creates the lapse days input. MaxLength 3 caps typed input at three characters, so an
        /// entry such as 365 fits while 1000 does not; the 50 pixel width is sized for that short
        /// number.
        /// </summary>
        private TextBox __BuildControltxtLeaveLapsedDays()
        {
            TextBox textBox = new TextBox();
            this.txtLeaveLapsedDays = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtLeaveLapsedDays";
            textBox.MaxLength = 3;
            textBox.Width = Unit.Pixel(50);
            textBox.Attributes.Add("Style", "text-align: right");
            // Starting at "0" keeps the box non-empty on first render; per the note above, 0 is
            // the value at which the lapse utility stays hidden.
            textBox.Text = "0";
            return textBox;
        }

        /// <summary>
        /// Supplies the unit word after the lapse days box and leaves the cell open for the next
        /// fragment to close.
        /// </summary>
        private LiteralControl __BuildControl__control1423()
        {
            return new LiteralControl("\r\n                                                            days\r\n                                                            ");
        }

        /// <summary>
        /// Closes the lapse days cell and row, then opens a new row and cell that will hold the
        /// lapsed-till label.
        /// </summary>
        private LiteralControl __BuildControl__control1424()
        {
            return new LiteralControl("\r\n                                                                 \r\n                                                        </td>\r\n                                                       \r\n                                                    \r\n                                                        \r\n                                                    </tr>\r\n                                                  \r\n                                                        <tr >\r\n                                                            <td>\r\n                                                             ");
        }

        /// <summary>
        /// Creates the label for the lapse date; no text is set here, so it shows nothing unless
        /// Text is assigned elsewhere. The EmailNote class gives it note styling and the ID lets
        /// page logic address it.
        /// </summary>
        private Label __BuildControllblLapsedTillDt()
        {
            Label label = new Label();
            this.lblLapsedTillDt = label;
            label.ApplyStyleSheetSkin(this);
            label.CssClass = "EmailNote";
            label.ID = "lblLapsedTillDt";
            return label;
        }

        /// <summary>
        /// Closes the label's cell and row, the table and the leave lapse fieldset, then adds a
        /// line break before the next section.
        /// </summary>
        private LiteralControl __BuildControl__control1425()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                            \r\n                                                        </tr>\r\n                                                  \r\n                                                </table>\r\n                                            </fieldset>\r\n                                            <br />\r\n                                            ");
        }

        /// <summary>
        /// Whitespace only; it keeps the rendered spacing between the lapse section and the notice
        /// period section.
        /// </summary>
        private LiteralControl __BuildControl__control1426()
        {
            return new LiteralControl("\r\n                                            ");
        }

        /// <summary>
        /// Opens the notice period fieldset and its single table row, then opens the first 120
        /// pixel cell. Every checkbox from PL through CO+ sits in its own cell of this one row.
        /// </summary>
        private LiteralControl __BuildControl__control1427()
        {
            return new LiteralControl("\r\n                                            <fieldset>\r\n                                                <legend><b>Allow following Type(s) during Notice period (from Resignation offered \r\n                                                    date)</b></legend>\r\n                                                <table style=\"padding-top: 5px; padding-bottom: 5px\">\r\n                                                    <tr>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        /// <summary>
        /// Creates the PL checkbox of the notice period list; like the other checkboxes in this row
        /// it sets only ID and text, and its checked state is read through its page field.
        /// </summary>
        private CheckBox __BuildControlchkAllowPL()
        {
            CheckBox checkBox = new CheckBox();
            this.chkAllowPL = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowPL";
            checkBox.Text = "PL";
            return checkBox;
        }

        /// <summary>
        /// Closes the previous cell and opens the next 120 pixel cell; the same fragment is
        /// repeated between each pair of the thirteen checkboxes, twelve times in all, so the row
        /// ends up with thirteen equal cells.
        /// </summary>
        private LiteralControl __BuildControl__control1428()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        /// <summary>
        /// Creates the CL checkbox, placed in the second cell of the notice period row.
        /// </summary>
        private CheckBox __BuildControlchkAllowCL()
        {
            CheckBox checkBox = new CheckBox();
            this.chkAllowCL = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowCL";
            checkBox.Text = "CL";
            return checkBox;
        }

        private LiteralControl __BuildControl__control1429()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        private CheckBox __BuildControlchkAllowSL()
        {
            CheckBox checkBox = new CheckBox();
            this.chkAllowSL = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowSL";
            checkBox.Text = "SL";
            return checkBox;
        }

        private LiteralControl __BuildControl__control1430()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        private CheckBox __BuildControlchkAllowOL()
        {
            CheckBox checkBox = new CheckBox();
            this.chkAllowOL = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowOL";
            checkBox.Text = "OL";
            return checkBox;
        }

        private LiteralControl __BuildControl__control1431()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        /// <summary>
        /// Creates the CO checkbox; its ID differs from the later CO+ checkbox only by the "plus"
        /// suffix, so lookups by ID must use the exact name.
        /// </summary>
        private CheckBox __BuildControlchkAllowCO()
        {
            CheckBox checkBox = new CheckBox();
            this.chkAllowCO = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowCO";
            checkBox.Text = "CO";
            return checkBox;
        }

        private LiteralControl __BuildControl__control1432()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        /// <summary>
        /// Creates the first of five checkboxes L1 to L5, which match the L1 to L5 codes the late
        /// mark note further down allows in its sequence box.
        /// </summary>
        private CheckBox __BuildControlchkAllowL1()
        {
            CheckBox checkBox = new CheckBox();
            this.chkAllowL1 = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowL1";
            checkBox.Text = "L1";
            return checkBox;
        }

        private LiteralControl __BuildControl__control1433()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        private CheckBox __BuildControlchkAllowL2()
        {
            CheckBox checkBox = new CheckBox();
            this.chkAllowL2 = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowL2";
            checkBox.Text = "L2";
            return checkBox;
        }

        private LiteralControl __BuildControl__control1434()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        private CheckBox __BuildControlchkAllowL3()
        {
            CheckBox checkBox = new CheckBox();
            this.chkAllowL3 = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowL3";
            checkBox.Text = "L3";
            return checkBox;
        }

        private LiteralControl __BuildControl__control1435()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        private CheckBox __BuildControlchkAllowL4()
        {
            CheckBox checkBox = new CheckBox();
            this.chkAllowL4 = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowL4";
            checkBox.Text = "L4";
            return checkBox;
        }

        private LiteralControl __BuildControl__control1436()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        private CheckBox __BuildControlchkAllowL5()
        {
            CheckBox checkBox = new CheckBox();
            this.chkAllowL5 = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowL5";
            checkBox.Text = "L5";
            return checkBox;
        }

        private LiteralControl __BuildControl__control1437()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        /// <summary>
        /// Creates the LWP checkbox; its ID keeps the mixed case "Lwp" while the shown text is
        /// upper case, so code finding it by ID must use "chkAllowLwp".
        /// </summary>
        private CheckBox __BuildControlchkAllowLwp()
        {
            CheckBox checkBox = new CheckBox();
            this.chkAllowLwp = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowLwp";
            checkBox.Text = "LWP";
            return checkBox;
        }

        private LiteralControl __BuildControl__control1438()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        /// <summary>
        /// OD, like LWP and CO+, appears in the notice period row but not in the late mark note's
        /// list of allowed codes.
        /// </summary>
        private CheckBox __BuildControlchkAllowOD()
        {
            CheckBox checkBox = new CheckBox();
            this.chkAllowOD = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowOD";
            checkBox.Text = "OD";
            return checkBox;
        }

        private LiteralControl __BuildControl__control1439()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        /// <summary>
        /// Creates the last checkbox in the row; its text carries a plus sign, which is not a valid
        /// character in a server control ID, so the ID spells it out as "plus".
        /// </summary>
        private CheckBox __BuildControlchkAllowCOplus()
        {
            CheckBox checkBox = new CheckBox();
            this.chkAllowCOplus = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowCOplus";
            checkBox.Text = "CO+";
            return checkBox;
        }

        /// <summary>
        /// Closes the last notice period cell, the row, table and fieldset, adds a break, then
        /// opens the revoke email fieldset and the cell for its first checkbox.
        /// </summary>
        private LiteralControl __BuildControl__control1440()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </fieldset>\r\n                                            <br />\r\n                                            <fieldset>\r\n                                                <legend><b>Send Email Notification To Manager While Application Revoked</b></legend>\r\n                                                <table style=\"padding-top: 5px; padding-bottom: 5px\">\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Creates the leave encashment option of the revoke email section; per the legend above,
        /// its checked state stands for emailing the manager when such an application is revoked.
        /// </summary>
        private CheckBox __BuildControlchkSendRevokeMailLeaveEnch()
        {
            CheckBox checkBox = new CheckBox();
            this.chkSendRevokeMailLeaveEnch = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkSendRevokeMailLeaveEnch";
            checkBox.Text = "Leave Encashment";
            return checkBox;
        }

        private LiteralControl __BuildControl__control1441()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Creates the leave adjustment counterpart, in the second cell of the same row.
        /// </summary>
        private CheckBox __BuildControlchkSendRevokeMailLeaveAdj()
        {
            CheckBox checkBox = new CheckBox();
            this.chkSendRevokeMailLeaveAdj = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkSendRevokeMailLeaveAdj";
            checkBox.Text = "Leave Adjusment";
            return checkBox;
        }

        /// <summary>
        /// Closes the revoke email row, table and fieldset, then opens the late mark fieldset and a
        /// bold legend, so the next checkbox becomes the legend itself.
        /// </summary>
        private LiteralControl __BuildControl__control1442()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </fieldset>\r\n                                            <fieldset>\r\n                                                <legend>\r\n                                                    <b>\r\n                                                        ");
        }

        /// <summary>
        /// Creates the checkbox that serves as the late mark section's legend. The onclick
        /// attribute makes the browser call the client-side function ForLateMark each time the box
        /// is clicked; Font.Bold is set as well, even though the legend already wraps it in bold
        /// tags.
        /// </summary>
        private CheckBox __BuildControlchkForLateMark()
        {
            CheckBox checkBox = new CheckBox();
            this.chkForLateMark = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkForLateMark";
            checkBox.Attributes.Add("onclick", "ForLateMark();");
            checkBox.Text = "For LateMark";
            checkBox.Font.Bold = true;
            return checkBox;
        }

        /// <summary>
        /// Closes the bold tag and the legend opened before the late mark checkbox.
        /// </summary>
        private LiteralControl __BuildControl__control1443()
        {
            return new LiteralControl("\r\n                                                    </b>\r\n                                                </legend>");
        }

        /// <summary>
        /// Opens the late mark table and its note; the codes listed are the ones the note allows in
        /// the sequence box below.
        /// </summary>
        private LiteralControl __BuildControl__control1444()
        {
            return new LiteralControl("\r\n                                                <table style=\"padding-top: 5px; padding-bottom: 5px\">\r\n                                                    <tr>\r\n                                                        <td>Note:\r\n                                                            <br />\r\n                                                            1) For LateMark Leave Type can be any of the Following \"PL CL SL OL CO L1 L2 L3\r\n                                                            L4 L5.\" ");
        }

        /// <summary>
        /// Ends the note with the comma and no-spaces rules, then opens the row and cell that hold
        /// the caption and the sequence box.
        /// </summary>
        private LiteralControl __BuildControl__control1445()
        {
            return new LiteralControl("\r\n                                                            <br />\r\n                                                            2) For Multiple Leave Type use Comma.\r\n                                                            <br />\r\n                                                            3) Do not enter blank spaces between Leave types.\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Builds a caption label with no ID, and nothing here keeps a reference to it, so it only
        /// shows its fixed text.
        /// </summary>
        private Label __BuildControl__control1446()
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.Text = "Consider Leave Type:";
            return label;
        }

        /// <summary>
        /// Whitespace between the caption and the sequence box, so they render separated by a space
        /// on one line.
        /// </summary>
        private LiteralControl __BuildControl__control1447()
        {
            return new LiteralControl("\r\n                                                            ");
        }

        /// <summary>
        /// Creates the late mark leave type sequence box. MaxLength 40 leaves room for every
        /// allowed code at once: ten two-letter codes joined by nine commas,
        /// "PL,CL,SL,OL,CO,L1,L2,L3,L4,L5", take 10 × 2 + 9 = 29 characters. Its width comes from
        /// the input350 CSS class rather than a Width property.
        /// </summary>
        private TextBox __BuildControltxtLMSequence()
        {
            TextBox textBox = new TextBox();
            this.txtLMSequence = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtLMSequence";
            textBox.CssClass = "input350";
            textBox.MaxLength = 40;
            return textBox;
        }

        /// <summary>
        /// Closes the sequence row and opens the row for the not-confirmed employee option.
        /// </summary>
        private LiteralControl __BuildControl__control1448()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Creates the option to convert late marks to leave types for employees who are not
        /// confirmed. Text is set before ID here, unlike in the other builders; the order makes no
        /// difference, since both are plain property sets after the skin is applied.
        /// </summary>
        private CheckBox __BuildControlchkCLEmployeeNotConfirmed()
        {
            CheckBox checkBox = new CheckBox();
            this.chkCLEmployeeNotConfirmed = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.Text = "Convert Latemark(s) To Leave Types, even if Employee Not Confirmed";
            checkBox.ID = "chkCLEmployeeNotConfirmed";
            return checkBox;
        }

        /// <summary>
        /// Closes that option's row and opens the next one.
        /// </summary>
        private LiteralControl __BuildControl__control1449()
        {
            return new LiteralControl("\r\n                                                            \r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Creates the option to use future leave balance when generating the monthly summary; the
        /// note that follows says this fetches the balance for the full leave year.
        /// </summary>
        private CheckBox __BuildControlchkLMRealTimeLeaveBalance()
        {
            CheckBox checkBox = new CheckBox();
            this.chkLMRealTimeLeaveBalance = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.Text = "Consider future Leave balance while generating Monthly Summary";
            checkBox.ID = "chkLMRealTimeLeaveBalance";
            return checkBox;
        }

        /// <summary>
        /// Adds the indented note under that option, then closes the late mark table and fieldset
        /// and adds a break.
        /// </summary>
        private LiteralControl __BuildControl__control1450()
        {
            return new LiteralControl("\r\n                                                            <div style=\"padding-left: 20px\">\r\n                                                                <div class=\"NoteBody\">\r\n                                                                    Note : It will fetch Leave balance for full year (As per Leave year pattern).\r\n                                                                </div>\r\n                                                            </div>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </fieldset>\r\n                                            <br />\r\n                                            ");
        }

        /// <summary>
        /// Opens the virtual leave settings fieldset and leaves a table cell open; the cell, table
        /// and fieldset stay open at the end of this fragment, so later content must close them for
        /// the page to be valid markup.
        /// </summary>
        private LiteralControl __BuildControl__control1451()
        {
            return new LiteralControl("\r\n                                                <fieldset>\r\n                                                    <legend><b>Virtual Leave Settings </b>\r\n                                                    </legend>\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }
    }
}
