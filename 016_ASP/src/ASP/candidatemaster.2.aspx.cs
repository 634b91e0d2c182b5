/*
 * Builds one stretch of the candidate form: the link and remove icon for the fifth candidate
 * document, the Save and Cancel buttons, and a hidden error label, with literal HTML between them.
 * Each builder creates its control, stores it in the page field of the same name, sets its look
 * and event handlers, and returns it. The caller adds each returned control to the page in order,
 * so the literals and controls must keep this sequence for the table markup to nest correctly.
 */
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace ASP
{
    public partial class recr_candidatemaster_aspx : global::CandidateMasterfrm, IHttpHandler
    {
        /// <summary>
        /// The field is set before any styling, so page code reading hlCanDoc5 gets this same
        /// instance. The link opens in a new browser window, and the control from
        /// __BuildControl__control233 becomes its inner content.
        /// </summary>
        private HyperLink __BuildControlhlCanDoc5()
        {
            hlCanDoc5 = new HyperLink();
            hlCanDoc5.ApplyStyleSheetSkin(this);
            hlCanDoc5.ID = "hlCanDoc5";
            hlCanDoc5.Target = "_blank";
            hlCanDoc5.Font.Bold = false;
            hlCanDoc5.ForeColor = Color.FromArgb(0, 102, 153);
            ((IParserAccessor)hlCanDoc5).AddParsedSubObject(__BuildControl__control233());
            return hlCanDoc5;
        }

        private LiteralControl __BuildControl__control234()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        private ImageButton __BuildControlimgbtnCanDoc5()
        {
            imgbtnCanDoc5 = new ImageButton();
            imgbtnCanDoc5.ApplyStyleSheetSkin(this);
            imgbtnCanDoc5.ID = "imgbtnCanDoc5";
            imgbtnCanDoc5.ImageUrl = "../images/remove.jpg";
            imgbtnCanDoc5.Height = Unit.Pixel(14);
            imgbtnCanDoc5.Width = Unit.Pixel(14);
            imgbtnCanDoc5.ToolTip = "Remove Attachment";
            imgbtnCanDoc5.Attributes["Style"] = "vertical-align: middle;";
            // A click on this 14×14 icon posts back and runs imgbtnCanDoc5_Click.
            imgbtnCanDoc5.Click += imgbtnCanDoc5_Click;
            return imgbtnCanDoc5;
        }

        private LiteralControl __BuildControl__control235()
        {
            // Closes the document cell, row and inner table, then opens a new bordered row whose
            // cell holds the Save and Cancel buttons.
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"padding-top: 5px; border-top: 1px solid #D3D3D3;\">\r\n                                        ");
        }

        private Button __BuildControlbtnSave()
        {
            btnSave = new Button();
            btnSave.ApplyStyleSheetSkin(this);
            btnSave.ID = "btnSave";
            btnSave.Text = "Save";
            // If ValidateForm() returns false, the browser cancels the postback and btnSave_Click
            // never runs. On the server, only validators in "groupSave" are checked for this
            // button.
            btnSave.OnClientClick = "return ValidateForm();";
            btnSave.ValidationGroup = "groupSave";
            btnSave.Click += btnSave_Click;
            return btnSave;
        }

        private LiteralControl __BuildControl__control236()
        {
            return new LiteralControl("\r\n                                        ");
        }

        private Button __BuildControlButton1()
        {
            Button1 = new Button();
            Button1.ApplyStyleSheetSkin(this);
            Button1.ID = "Button1";
            Button1.Text = "Cancel";
            // There is no client-side script here, so a click posts straight back to
            // Button1_Click.
            Button1.Click += Button1_Click;
            return Button1;
        }

        private LiteralControl __BuildControl__control237()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
        }

        private Label __BuildControllblErrMsg2()
        {
            lblErrMsg2 = new Label();
            lblErrMsg2.ApplyStyleSheetSkin(this);
            lblErrMsg2.ID = "lblErrMsg2";
            // The inline display:none keeps the red label out of the layout until its style is
            // changed.
            lblErrMsg2.Attributes["style"] = "display:none;";
            lblErrMsg2.ForeColor = Color.Red;
            return lblErrMsg2;
        }

        private LiteralControl __BuildControl__control238()
        {
            // Closes the error-message row and the outer form table.
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
        }
    }
}
