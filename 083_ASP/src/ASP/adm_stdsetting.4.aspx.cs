/*
 * Builds part of an ASP.NET page's control tree for a settings screen. View6 is assembled by
 * calling a long chain of builder methods and adding each result, in order, as a child; literal
 * HTML fragments are interleaved between them. Each control builder creates one control, stores it
 * in a page field, applies the page's style sheet skin and then sets its ID, text and behaviour.
 * After View6 come the opening markup of an authentication settings section, a heading label, two
 * message labels and a captcha checkbox. The table, row and cell tags are opened in one literal
 * and closed in a later one, so the order in which fragments are added has to stay exactly as it
 * is.
 */
using System.Web.UI;
using System.Web.Security;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net.Configuration;
using System.Net.Mime;
using System.Drawing;

using System.Drawing.Drawing2D;
using P = System.Reflection;


namespace ASP
{
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler
    {
        /// <summary>
        /// Closes the table cell and row opened by an earlier fragment, then opens a new row with a
        /// padded cell. In View6 this literal is added just before the save button, so the button
        /// renders inside that cell.
        /// </summary>
        private LiteralControl __BuildControl__control960()
        {
            return new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-left: 12px; padding-bottom: 20px; padding-top: 10px;\">\r\n                    ");
        }

        /// <summary>
        /// Creates the save button for the email and notification settings, keeps it in the page
        /// field btnSaveSendEmailToHr, and wires both a client-side check and a server-side
        /// handler.
        /// </summary>
        private Button __BuildControlbtnSaveSendEmailToHr()
        {
            Button button = new Button();
            // The field is assigned before any property is set, so server code such as the click
            // handler reaches this same instance through btnSaveSendEmailToHr.
            btnSaveSendEmailToHr = button;
            // The skin is applied before ID, Text and the click settings are assigned. Values set
            // afterwards therefore take precedence over anything the theme skin supplies for a
            // Button.
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSaveSendEmailToHr";
            button.Text = "Save";
            // The browser runs ValidateSendEmailToHr first. If it returns false, the form is not
            // submitted, and the server Click event is not raised for that click.
            button.OnClientClick = "return ValidateSendEmailToHr();";
            // The handler runs on the server only after a postback that the client script allowed
            // through.
            button.Click += btnSaveSendEmailToHr_Click;
            return button;
        }

        /// <summary>
        /// Closes the cell, the row and the whole table opened at the start of this view's markup.
        /// It is the last child added to View6, so the view's table is complete.
        /// </summary>
        private LiteralControl __BuildControl__control961()
        {
            return new LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");
        }

        /// <summary>
        /// Builds View6 by adding every child through the parser interface, one call at a time. The
        /// order of the calls is the render order. Literal fragments carry unbalanced opening and
        /// closing table tags between the controls. Moving, removing or inserting a call without
        /// its matching literal would break the HTML nesting or move a control into the wrong cell.
        /// </summary>
        private View __BuildControlView6()
        {
            // The new View is stored in the View6 field before its children are added, so page
            // code can reach it by that field.
            View view = new View();
            View6 = view;
            view.ID = "View6";
            // AddParsedSubObject is reached through IParserAccessor, the public interface that
            // Control implements for adding parsed children.
            IParserAccessor parser = view;
            // Each literal from the __BuildControl__control builders is markup placed between two
            // controls. The controls that follow it render inside whatever row or cell that
            // literal leaves open.
            parser.AddParsedSubObject(__BuildControl__control730());
            parser.AddParsedSubObject(__BuildControlLabel52());
            parser.AddParsedSubObject(__BuildControl__control731());
            parser.AddParsedSubObject(__BuildControl__control732());
            parser.AddParsedSubObject(__BuildControllblMsgEmailHr());
            parser.AddParsedSubObject(__BuildControl__control733());
            parser.AddParsedSubObject(__BuildControlchkLapsedUtility());
            parser.AddParsedSubObject(__BuildControl__control734());
            parser.AddParsedSubObject(__BuildControlchkRestrictGeneralHR());
            parser.AddParsedSubObject(__BuildControl__control735());
            parser.AddParsedSubObject(__BuildControl__control736());
            parser.AddParsedSubObject(__BuildControlimgCategory());
            parser.AddParsedSubObject(__BuildControl__control737());
            parser.AddParsedSubObject(__BuildControlLabel56());
            parser.AddParsedSubObject(__BuildControl__control739());
            parser.AddParsedSubObject(__BuildControltxtRetiringEmailDayBefore());
            parser.AddParsedSubObject(__BuildControl__control740());
            parser.AddParsedSubObject(__BuildControlchkRetiringEmailHR());
            parser.AddParsedSubObject(__BuildControl__control741());
            parser.AddParsedSubObject(__BuildControlchkSendApprDetails());
            parser.AddParsedSubObject(__BuildControl__control742());
            parser.AddParsedSubObject(__BuildControlchkRetiringEmailEmp());
            parser.AddParsedSubObject(__BuildControl__control743());
            parser.AddParsedSubObject(__BuildControllblDispRetireMail());
            parser.AddParsedSubObject(__BuildControl__control744());
            parser.AddParsedSubObject(__BuildControllblDispRetireMailDT());
            parser.AddParsedSubObject(__BuildControl__control745());
            parser.AddParsedSubObject(__BuildControlLabel57());
            parser.AddParsedSubObject(__BuildControl__control747());
            parser.AddParsedSubObject(__BuildControltxtConfirmEmailDayBefore());
            parser.AddParsedSubObject(__BuildControl__control748());
            parser.AddParsedSubObject(__BuildControlchkConfirmEmailHR());
            parser.AddParsedSubObject(__BuildControl__control749());
            parser.AddParsedSubObject(__BuildControlchkConfirmEmailEmp());
            parser.AddParsedSubObject(__BuildControl__control750());
            parser.AddParsedSubObject(__BuildControlchkConfirmEmailHOD());
            parser.AddParsedSubObject(__BuildControl__control751());
            parser.AddParsedSubObject(__BuildControllblDispConfirmMail());
            parser.AddParsedSubObject(__BuildControl__control752());
            parser.AddParsedSubObject(__BuildControllblDispConfirmMailDT());
            parser.AddParsedSubObject(__BuildControl__control753());
            parser.AddParsedSubObject(__BuildControlLabel58());
            parser.AddParsedSubObject(__BuildControl__control755());
            parser.AddParsedSubObject(__BuildControltxtPassportEmailDayBefore());
            parser.AddParsedSubObject(__BuildControl__control756());
            parser.AddParsedSubObject(__BuildControlchkPassportEmailHR());
            parser.AddParsedSubObject(__BuildControl__control757());
            parser.AddParsedSubObject(__BuildControlchkPassportEmailEmp());
            parser.AddParsedSubObject(__BuildControl__control758());
            parser.AddParsedSubObject(__BuildControllblDispPassportMail());
            parser.AddParsedSubObject(__BuildControl__control759());
            parser.AddParsedSubObject(__BuildControllblDispPassportMailDT());
            parser.AddParsedSubObject(__BuildControl__control760());
            parser.AddParsedSubObject(__BuildControllblDriveLic());
            parser.AddParsedSubObject(__BuildControl__control762());
            parser.AddParsedSubObject(__BuildControltxtDriveLicEmailDayBefore());
            parser.AddParsedSubObject(__BuildControl__control763());
            parser.AddParsedSubObject(__BuildControlchkDriveLicEmailHR());
            parser.AddParsedSubObject(__BuildControl__control764());
            parser.AddParsedSubObject(__BuildControlchkDriveLicEmailEmp());
            parser.AddParsedSubObject(__BuildControl__control765());
            parser.AddParsedSubObject(__BuildControllblDispDriveLicMail());
            parser.AddParsedSubObject(__BuildControl__control766());
            parser.AddParsedSubObject(__BuildControllblDispDriveLicMailDT());
            parser.AddParsedSubObject(__BuildControl__control767());
            parser.AddParsedSubObject(__BuildControltrQatarQID());
            parser.AddParsedSubObject(__BuildControl__control778());
            parser.AddParsedSubObject(__BuildControltrIqama());
            parser.AddParsedSubObject(__BuildControl__control789());
            parser.AddParsedSubObject(__BuildControltrAramcoId());
            parser.AddParsedSubObject(__BuildControl__control800());
            parser.AddParsedSubObject(__BuildControltrAramcoCarSticker());
            parser.AddParsedSubObject(__BuildControl__control811());
            parser.AddParsedSubObject(__BuildControlLabel59());
            parser.AddParsedSubObject(__BuildControl__control813());
            parser.AddParsedSubObject(__BuildControltxtVisaEmailDayBefore());
            parser.AddParsedSubObject(__BuildControl__control814());
            parser.AddParsedSubObject(__BuildControlchkVisaEmailHR());
            parser.AddParsedSubObject(__BuildControl__control815());
            parser.AddParsedSubObject(__BuildControlchkVisaEmailEmp());
            parser.AddParsedSubObject(__BuildControl__control816());
            parser.AddParsedSubObject(__BuildControllblDispVisaEmail());
            parser.AddParsedSubObject(__BuildControl__control817());
            parser.AddParsedSubObject(__BuildControllblDispVisaEmailDT());
            parser.AddParsedSubObject(__BuildControl__control818());
            parser.AddParsedSubObject(__BuildControlLabel60());
            parser.AddParsedSubObject(__BuildControl__control820());
            parser.AddParsedSubObject(__BuildControltxtPolicyEmailDayBefore());
            parser.AddParsedSubObject(__BuildControl__control821());
            parser.AddParsedSubObject(__BuildControlchkPolicyEmailHR());
            parser.AddParsedSubObject(__BuildControl__control822());
            parser.AddParsedSubObject(__BuildControlchkPolicyEmailEmp());
            parser.AddParsedSubObject(__BuildControl__control823());
            parser.AddParsedSubObject(__BuildControllblDispInsuranceMail());
            parser.AddParsedSubObject(__BuildControl__control824());
            parser.AddParsedSubObject(__BuildControllblDispInsuranceMailDT());
            parser.AddParsedSubObject(__BuildControl__control825());
            // Panels are added as single children, so each one carries its own nested controls and
            // is shown or hidden as a unit.
            parser.AddParsedSubObject(__BuildControlpnlExitClearanceEmail());
            parser.AddParsedSubObject(__BuildControl__control835());
            parser.AddParsedSubObject(__BuildControlpnlBirthdayAnniversaryEmail());
            parser.AddParsedSubObject(__BuildControl__control842());
            parser.AddParsedSubObject(__BuildControlPanel6());
            parser.AddParsedSubObject(__BuildControl__control849());
            parser.AddParsedSubObject(__BuildControlLabel126());
            parser.AddParsedSubObject(__BuildControl__control851());
            parser.AddParsedSubObject(__BuildControltxtAssetsDueEmailDayBefore());
            parser.AddParsedSubObject(__BuildControl__control852());
            parser.AddParsedSubObject(__BuildControllblAssetsDueEMail());
            parser.AddParsedSubObject(__BuildControl__control853());
            parser.AddParsedSubObject(__BuildControllblAssetsDueDate());
            parser.AddParsedSubObject(__BuildControl__control854());
            parser.AddParsedSubObject(__BuildControlPanel7());
            parser.AddParsedSubObject(__BuildControl__control864());
            parser.AddParsedSubObject(__BuildControlchkAddedEmpEmailHR());
            parser.AddParsedSubObject(__BuildControl__control865());
            parser.AddParsedSubObject(__BuildControlchkFNFEmpEmailHR());
            parser.AddParsedSubObject(__BuildControl__control866());
            parser.AddParsedSubObject(__BuildControlchkFNFSendApprDetails());
            parser.AddParsedSubObject(__BuildControl__control867());
            parser.AddParsedSubObject(__BuildControl__control868());
            parser.AddParsedSubObject(__BuildControlchkDialyPendingAppsMailHOD());
            parser.AddParsedSubObject(__BuildControl__control869());
            parser.AddParsedSubObject(__BuildControlchkAppMovementMailEmp());
            parser.AddParsedSubObject(__BuildControl__control870());
            parser.AddParsedSubObject(__BuildControlchkFinalAppMailHOD());
            parser.AddParsedSubObject(__BuildControl__control871());
            parser.AddParsedSubObject(__BuildControlchkYesterdayMadeAppsMailHR());
            parser.AddParsedSubObject(__BuildControl__control872());
            parser.AddParsedSubObject(__BuildControlchkYesterdayApprovedAppsMailHR());
            parser.AddParsedSubObject(__BuildControl__control873());
            parser.AddParsedSubObject(__BuildControl__control874());
            parser.AddParsedSubObject(__BuildControlchkYesterdayABSMailHOD());
            parser.AddParsedSubObject(__BuildControl__control875());
            parser.AddParsedSubObject(__BuildControltxtYesterdayABSMailHOD());
            parser.AddParsedSubObject(__BuildControl__control876());
            parser.AddParsedSubObject(__BuildControlchkCOplusExpiryMailEmp());
            parser.AddParsedSubObject(__BuildControl__control877());
            parser.AddParsedSubObject(__BuildControltxtCOplusExpiryMailEmp());
            parser.AddParsedSubObject(__BuildControl__control878());
            parser.AddParsedSubObject(__BuildControlchkSendEmailtoHRAttenAPI());
            parser.AddParsedSubObject(__BuildControl__control879());
            parser.AddParsedSubObject(__BuildControlchkSendEmailtoHRReCalculateAPI());
            parser.AddParsedSubObject(__BuildControl__control880());
            parser.AddParsedSubObject(__BuildControlchkXDaysABSMailHOD());
            parser.AddParsedSubObject(__BuildControl__control881());
            parser.AddParsedSubObject(__BuildControltxtXDaysABSMailHOD());
            parser.AddParsedSubObject(__BuildControl__control882());
            parser.AddParsedSubObject(__BuildControlchkXDaysABSMailHR());
            parser.AddParsedSubObject(__BuildControl__control883());
            parser.AddParsedSubObject(__BuildControltxtXDaysABSMailHR());
            parser.AddParsedSubObject(__BuildControl__control884());
            parser.AddParsedSubObject(__BuildControlchkReqDeskPendingCount());
            parser.AddParsedSubObject(__BuildControl__control885());
            parser.AddParsedSubObject(__BuildControllblAutoRunUtilityhead());
            parser.AddParsedSubObject(__BuildControl__control886());
            parser.AddParsedSubObject(__BuildControlchkAutoRunUtilities());
            // Every builder call creates a fresh control. Building View6 twice would replace each
            // stored field with a new instance.
            parser.AddParsedSubObject(__BuildControl__control900());
            parser.AddParsedSubObject(__BuildControldrpUtilityNotes());
            parser.AddParsedSubObject(__BuildControl__control901());
            parser.AddParsedSubObject(__BuildControlpnlR2Days());
            parser.AddParsedSubObject(__BuildControl__control905());
            parser.AddParsedSubObject(__BuildControl__control906());
            parser.AddParsedSubObject(__BuildControlchkBirthdyMail());
            parser.AddParsedSubObject(__BuildControl__control907());
            parser.AddParsedSubObject(__BuildControlchkAnniversaryMail());
            parser.AddParsedSubObject(__BuildControl__control908());
            parser.AddParsedSubObject(__BuildControlchkworkAnniversayEmail());
            parser.AddParsedSubObject(__BuildControl__control909());
            parser.AddParsedSubObject(__BuildControlchkSendSMSToEmployee());
            parser.AddParsedSubObject(__BuildControl__control910());
            parser.AddParsedSubObject(__BuildControlpnlR7());
            parser.AddParsedSubObject(__BuildControl__control926());
            parser.AddParsedSubObject(__BuildControlpnlR9Utility());
            parser.AddParsedSubObject(__BuildControl__control932());
            parser.AddParsedSubObject(__BuildControlpnlR10Utility());
            parser.AddParsedSubObject(__BuildControl__control955());
            parser.AddParsedSubObject(__BuildControldivUtilityNotesR10());
            parser.AddParsedSubObject(__BuildControl__control957());
            parser.AddParsedSubObject(__BuildControldivUtilityNotes());
            parser.AddParsedSubObject(__BuildControl__control959());
            // The message label lblMsgEmailHrF is placed below the settings and just above the
            // save button's cell, near the point where the user submits.
            parser.AddParsedSubObject(__BuildControllblMsgEmailHrF());
            parser.AddParsedSubObject(__BuildControl__control960());
            parser.AddParsedSubObject(__BuildControlbtnSaveSendEmailToHr());
            parser.AddParsedSubObject(__BuildControl__control961());
            // The View is returned fully populated. Its parent adds it wherever the views are
            // collected, and the view only renders when that container makes it the active view.
            return view;
        }

        /// <summary>
        /// A whitespace-only literal, a newline and indentation. It keeps the rendered HTML spaced
        /// between the previous view's markup and the next section.
        /// </summary>
        private LiteralControl __BuildControl__control962()
        {
            return new LiteralControl("\r\n    ");
        }

        /// <summary>
        /// Opens a full-width table with the SpineTabBody class, its first row and a cell with the
        /// SpineTD class. These tags are closed by later fragments, so the header label that
        /// follows renders inside this cell.
        /// </summary>
        private LiteralControl __BuildControl__control963()
        {
            return new LiteralControl("\r\n        <table cellspacing=\"0\" border=\"0\" class=\"SpineTabBody\" width=\"100%\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
        }

        /// <summary>
        /// Creates the heading label for the authentication section and stores it in Label63.
        /// </summary>
        private Label __BuildControlLabel63()
        {
            Label label = new Label();
            Label63 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label63";
            // The heading text is fixed here and is not changed by anything in these builders.
            label.Text = "Authentication Settings";
            // Keys in the Attributes collection are written unchanged into the rendered element as
            // data-newfeature="stdSettAuthSett". Script or CSS can select the element by that
            // attribute even though Label has no property for it.
            label.Attributes["data-newfeature"] = "stdSettAuthSett";
            return label;
        }

        /// <summary>
        /// Closes the heading cell and row, then opens a 40-pixel-high row whose cell holds the two
        /// message labels that follow, one after the other.
        /// </summary>
        private LiteralControl __BuildControl__control964()
        {
            return new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 40px; padding-left: 6px;\">\r\n                    ");
        }

        /// <summary>
        /// Creates the informational message label for the authentication section and stores it in
        /// lblAuthMsg. No Text is set here, so it renders with no content until code assigns a
        /// message.
        /// </summary>
        private Label __BuildControllblAuthMsg()
        {
            Label label = new Label();
            lblAuthMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAuthMsg";
            label.CssClass = "spnMsg";
            // Color.FromArgb with three arguments gives full opacity, so (0, 102, 153) is #006699.
            // Label renders ForeColor as an inline color style, which takes precedence over a
            // color set by the spnMsg class.
            label.ForeColor = Color.FromArgb(0, 102, 153);
            return label;
        }

        /// <summary>
        /// A newline-and-indent literal placed between the two message labels, so they sit side by
        /// side in the same cell.
        /// </summary>
        private LiteralControl __BuildControl__control965()
        {
            return new LiteralControl("\r\n                    ");
        }

        /// <summary>
        /// Creates the error message label for the same section and stores it in lblAuthErrMsg.
        /// Like lblAuthMsg it starts with no Text, so an empty label takes up no visible space
        /// until code sets it.
        /// </summary>
        private Label __BuildControllblAuthErrMsg()
        {
            Label label = new Label();
            lblAuthErrMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAuthErrMsg";
            label.CssClass = "spnErrMsg";
            // Red is written as an inline style, so it wins over the color from the spnErrMsg
            // class. This keeps error text visually distinct from the blue message in lblAuthMsg.
            label.ForeColor = Color.Red;
            return label;
        }

        /// <summary>
        /// Closes the message row and opens a row with a 6-pixel left indent for the captcha
        /// checkbox.
        /// </summary>
        private LiteralControl __BuildControl__control966()
        {
            return new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-left: 6px\">\r\n                    ");
        }

        /// <summary>
        /// Creates the captcha option checkbox and stores it in chkCaptchaCode. Checked is not set
        /// here, so it starts unchecked unless later code sets it or ASP.NET restores the posted
        /// value.
        /// </summary>
        private CheckBox __BuildControlchkCaptchaCode()
        {
            CheckBox checkBox = new CheckBox();
            chkCaptchaCode = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkCaptchaCode";
            checkBox.Text = "Set Captcha code for Authentication";
            // Font.Bold renders as a bold inline style on the checkbox's label text.
            checkBox.Font.Bold = true;
            return checkBox;
        }

        /// <summary>
        /// Closes the checkbox row, opens another row and starts a fieldset with a reddish border.
        /// The legend and its bold tag are left open, so whatever control or text is added next
        /// renders as the fieldset's bold caption until a later fragment closes those tags.
        /// </summary>
        private LiteralControl __BuildControl__control967()
        {
            return new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-left: 4px\">\r\n                    <fieldset style=\"border: 1px solid #D8A3A3;\">\r\n                        <legend><b>\r\n                            ");
        }
    }
}
