/*
 * Builds part of the confirmation request page's server control tree: the status drop-down, the
 * extended probation date box with its calendar popup and image button, the feedback link, the
 * Save and Cancel buttons, and a panel whose repeater lists previous approvers. Most builder
 * methods create a control, assign it to the page field of the same ID, apply the theme skin, set
 * properties and wire events to handlers on ConfirmationReq. LiteralControl builders return fixed
 * HTML fragments placed between controls. Callers add children in sequence through
 * IParserAccessor.AddParsedSubObject, so the call order fixes the rendered markup. The repeater's
 * header, item and footer templates are rebuilt on each instantiation, and item labels fill
 * themselves from the current data row during binding.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class confirmationreq_aspx : global::ConfirmationReq, System.Web.IHttpHandler
    {
        /// <summary>
        /// Assigns the new list to drpStatus before configuring it, so page code and this builder
        /// share one instance. AutoPostBack makes every selection change post back and run
        /// drpStatus_SelectedIndexChanged, which shows or hides the extended date controls.
        /// </summary>
        private DropDownList __BuildControldrpStatus()
        {
            DropDownList statusList = new DropDownList();
            drpStatus = statusList;
            // ApplyStyleSheetSkin runs before the ID and local properties are set, so anything
            // assigned below overrides the skin's values for this list.
            statusList.ApplyStyleSheetSkin(this);
            statusList.ID = "drpStatus";
            statusList.AutoPostBack = true;
            statusList.SelectedIndexChanged += new EventHandler(drpStatus_SelectedIndexChanged);
            return statusList;
        }

        private LiteralControl __BuildControl__control126()
        {
            // Closes the status row and opens the row that holds the extended date label and box;
            // these fragments only make valid table markup when added in the same order as the
            // controls between them.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Label sets no encoding, so the br tag in Text renders as a real line break. Its
        /// visibility is toggled by drpStatus_SelectedIndexChanged together with the text box and
        /// calendar button.
        /// </summary>
        private Label __BuildControllblDispExtConfDate()
        {
            Label extConfDateLabel = new Label();
            lblDispExtConfDate = extConfDateLabel;
            extConfDateLabel.ApplyStyleSheetSkin(this);
            extConfDateLabel.ID = "lblDispExtConfDate";
            extConfDateLabel.Text = "Extended<br/>Probation Date *";
            return extConfDateLabel;
        }

        private LiteralControl __BuildControl__control127()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// MaxLength 9 fits the calendar's dd-MMM-yy output exactly: two day digits, dash, three
        /// month letters, dash, two year digits gives 2 + 1 + 3 + 1 + 2 = 9 characters. The text is
        /// passed as typed to the approval insert and the remark in btnSave_Click.
        /// </summary>
        private TextBox __BuildControltxtExtConfDate()
        {
            TextBox extConfDateBox = new TextBox();
            txtExtConfDate = extConfDateBox;
            extConfDateBox.ApplyStyleSheetSkin(this);
            extConfDateBox.CssClass = "input1";
            extConfDateBox.ID = "txtExtConfDate";
            extConfDateBox.MaxLength = 9;
            extConfDateBox.Width = new Unit(100d, UnitType.Pixel);
            return extConfDateBox;
        }

        private LiteralControl __BuildControl__control128()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// The extender finds its partners by ID string: TargetControlID must equal the text box ID
        /// and PopupButtonID the image button ID, so renaming either control without changing these
        /// strings breaks the popup. Format decides the text written into txtExtConfDate.
        /// </summary>
        private CalendarExtender __BuildControltxtExtConfDate_CalendarExtender()
        {
            CalendarExtender calendar = new CalendarExtender();
            txtExtConfDate_CalendarExtender = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "txtExtConfDate_CalendarExtender";
            calendar.Enabled = true;
            calendar.Format = "dd-MMM-yy";
            calendar.PopupButtonID = "imagebtn2";
            calendar.TargetControlID = "txtExtConfDate";
            return calendar;
        }

        private LiteralControl __BuildControl__control129()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// HtmlInputImage has no skin call; its inline style and input type are written as raw
        /// attributes through IAttributeAccessor, so they render exactly as given.
        /// </summary>
        private HtmlInputImage __BuildControlimagebtn2()
        {
            HtmlInputImage calendarButton = new HtmlInputImage();
            imagebtn2 = calendarButton;
            calendarButton.ID = "imagebtn2";
            calendarButton.Src = "Images/dates.gif";
            IAttributeAccessor attributes = calendarButton;
            attributes.SetAttribute("style", "border: 0; height: 15px; width: 18px");
            attributes.SetAttribute("type", "image");
            return calendarButton;
        }

        private LiteralControl __BuildControl__control130()
        {
            // Ends the date row and opens a padded row whose second cell holds the feedback link.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"padding-top: 5px; padding-bottom: 5px\"></td>\r\n                                            <td style=\"padding-bottom: 8px\">\r\n                                                ");
        }

        private LiteralControl __BuildControl__control131()
        {
            return new LiteralControl("Feedback");
        }

        /// <summary>
        /// The link's caption is added as a parsed child literal rather than through Text, so it
        /// renders as inner content. Click is wired to lnkQAS_Click, which redirects to the
        /// questionnaire form for this employee and alert; ForeColor is RGB 0, 102, 153.
        /// </summary>
        private LinkButton __BuildControllnkFeedBack()
        {
            LinkButton feedbackLink = new LinkButton();
            lnkFeedBack = feedbackLink;
            feedbackLink.ApplyStyleSheetSkin(this);
            feedbackLink.ID = "lnkFeedBack";
            feedbackLink.Font.Bold = false;
            feedbackLink.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            feedbackLink.Font.Underline = true;
            IParserAccessor parser = feedbackLink;
            parser.AddParsedSubObject(__BuildControl__control131());
            feedbackLink.Click += new EventHandler(lnkQAS_Click);
            return feedbackLink;
        }

        private LiteralControl __BuildControl__control132()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td></td>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// OnClientClick returns the browser-side ValidateData result, so a false return cancels
        /// the submit and btnSave_Click runs only when that check passes.
        /// </summary>
        private Button __BuildControlbtnSave()
        {
            Button saveButton = new Button();
            btnSave = saveButton;
            saveButton.ApplyStyleSheetSkin(this);
            saveButton.ID = "btnSave";
            saveButton.Text = "Save";
            saveButton.OnClientClick = "return ValidateData()";
            saveButton.Click += new EventHandler(btnSave_Click);
            return saveButton;
        }

        private LiteralControl __BuildControl__control133()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Cancel's client script is called without return, so the postback always follows and
        /// btnCancel_Click then redirects to Default.aspx.
        /// </summary>
        private Button __BuildControlbtnCancel()
        {
            Button cancelButton = new Button();
            btnCancel = cancelButton;
            cancelButton.ApplyStyleSheetSkin(this);
            cancelButton.ID = "btnCancel";
            cancelButton.Text = "Cancel";
            cancelButton.OnClientClick = "ResetFields()";
            cancelButton.Click += new EventHandler(btnCancel_Click);
            return cancelButton;
        }

        private LiteralControl __BuildControl__control134()
        {
            // Closes the form table and adds a break before the previous-approver panel.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                    <br />\r\n                                    ");
        }

        private LiteralControl __BuildControl__control135()
        {
            return new LiteralControl("\r\n                                        ");
        }

        /// <summary>
        /// Header fragments set TemplateControl to the page so that, when the repeater instantiates
        /// its header, the controls resolve against this page.
        /// </summary>
        private LiteralControl __BuildControl__control137()
        {
            LiteralControl headerOpen = new LiteralControl("\r\n                                                <table width=\"98%\" style=\"background-color: #f1f1f1; margin-top: 8px\">\r\n                                                    <tr style=\"background-color: #ffffee;\">\r\n                                                        <td style=\"padding-bottom: 5px\">\r\n                                                            ");
            headerOpen.TemplateControl = this;
            return headerOpen;
        }

        /// <summary>
        /// Builds a new label each time the header is instantiated and does not assign it to a page
        /// field; it is reachable only through FindControl on the header item. Font size is fixed
        /// at 13 pixels.
        /// </summary>
        private Label __BuildControl__control138()
        {
            Label commentLabel = new Label();
            commentLabel.TemplateControl = this;
            commentLabel.ApplyStyleSheetSkin(this);
            commentLabel.ID = "lblPrevApproverComment";
            commentLabel.Text = "Previous Manager's status";
            commentLabel.Font.Size = new FontUnit(new Unit(13d, UnitType.Pixel));
            return commentLabel;
        }

        private LiteralControl __BuildControl__control139()
        {
            LiteralControl headerClose = new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                            ");
            headerClose.TemplateControl = this;
            return headerClose;
        }

        /// <summary>
        /// Header template body: adds the opening table and shaded heading cell, the heading label
        /// and the closing row, in that order, into the container the repeater passes in.
        /// </summary>
        private void __BuildControl__control136(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control137());
            parser.AddParsedSubObject(__BuildControl__control138());
            parser.AddParsedSubObject(__BuildControl__control139());
        }

        private LiteralControl __BuildControl__control141()
        {
            LiteralControl levelOpen = new LiteralControl("\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            levelOpen.TemplateControl = this;
            return levelOpen;
        }

        /// <summary>
        /// Bold level label whose text comes from the DataBinding handler below, so it is empty
        /// until the repeater item is data bound.
        /// </summary>
        private Label __BuildControl__control142()
        {
            Label levelLabel = new Label();
            levelLabel.TemplateControl = this;
            levelLabel.ApplyStyleSheetSkin(this);
            levelLabel.Font.Bold = true;
            levelLabel.ID = "lblDispPrevApproverLevel";
            levelLabel.DataBinding += new EventHandler(__DataBinding__control142);
            return levelLabel;
        }

        /// <summary>
        /// Eval reads Apr_level_Name from the repeater item being bound, one row of the table bound
        /// in BindPrevApproverStatus. Convert.ToString turns a DBNull column into an empty string
        /// rather than throwing.
        /// </summary>
        public void __DataBinding__control142(object sender, EventArgs e)
        {
            Label levelLabel = (Label)sender;
            levelLabel.Text = Convert.ToString(Eval("Apr_level_Name"), CultureInfo.CurrentCulture);
        }

        private LiteralControl __BuildControl__control143()
        {
            LiteralControl remarkOpen = new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            remarkOpen.TemplateControl = this;
            return remarkOpen;
        }

        /// <summary>
        /// Remark label is limited to 80 percent width so long feedback text wraps within the cell.
        /// </summary>
        private Label __BuildControl__control144()
        {
            Label remarkLabel = new Label();
            remarkLabel.TemplateControl = this;
            remarkLabel.ApplyStyleSheetSkin(this);
            remarkLabel.Width = new Unit(80d, UnitType.Percentage);
            remarkLabel.ID = "lblDispPrevApproverRemark";
            remarkLabel.DataBinding += new EventHandler(__DataBinding__control144);
            return remarkLabel;
        }

        /// <summary>
        /// Shows the Feedback_Apr column of the current row, empty when the column is DBNull.
        /// </summary>
        public void __DataBinding__control144(object sender, EventArgs e)
        {
            Label remarkLabel = (Label)sender;
            remarkLabel.Text = Convert.ToString(Eval("Feedback_Apr"), CultureInfo.CurrentCulture);
        }

        private LiteralControl __BuildControl__control145()
        {
            LiteralControl statusOpen = new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            statusOpen.TemplateControl = this;
            return statusOpen;
        }

        private Label __BuildControl__control146()
        {
            Label statusLabel = new Label();
            statusLabel.TemplateControl = this;
            statusLabel.ApplyStyleSheetSkin(this);
            statusLabel.ID = "lblDispPrevApproverStatus";
            statusLabel.DataBinding += new EventHandler(__DataBinding__control146);
            return statusLabel;
        }

        /// <summary>
        /// Shows the Action_ID column as stored, converted to text with the current culture.
        /// </summary>
        public void __DataBinding__control146(object sender, EventArgs e)
        {
            Label statusLabel = (Label)sender;
            statusLabel.Text = Convert.ToString(Eval("Action_ID"), CultureInfo.CurrentCulture);
        }

        private LiteralControl __BuildControl__control147()
        {
            // Opens the last row of each entry; its bottom border separates one approver's block
            // from the next.
            LiteralControl extConfDateOpen = new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td style=\"border-bottom: 1px solid #cccccc\">\r\n                                                        ");
            extConfDateOpen.TemplateControl = this;
            return extConfDateOpen;
        }

        private Label __BuildControl__control148()
        {
            Label extConfDateLabel = new Label();
            extConfDateLabel.TemplateControl = this;
            extConfDateLabel.ApplyStyleSheetSkin(this);
            extConfDateLabel.ID = "lblDispPrevApproverExtConfDate";
            extConfDateLabel.DataBinding += new EventHandler(__DataBinding__control148);
            return extConfDateLabel;
        }

        /// <summary>
        /// Shows the ExtConfDate column of the current row; a date value is rendered with
        /// current-culture formatting, not the dd-MMM-yy used by the input box.
        /// </summary>
        public void __DataBinding__control148(object sender, EventArgs e)
        {
            Label extConfDateLabel = (Label)sender;
            extConfDateLabel.Text = Convert.ToString(Eval("ExtConfDate"), CultureInfo.CurrentCulture);
        }

        private LiteralControl __BuildControl__control149()
        {
            LiteralControl itemClose = new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            ");
            itemClose.TemplateControl = this;
            return itemClose;
        }

        /// <summary>
        /// Item template body, run once per data row: level, remark, status and extended date
        /// labels, each in its own table row, separated by fixed markup fragments in this exact
        /// order.
        /// </summary>
        private void __BuildControl__control140(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control141());
            parser.AddParsedSubObject(__BuildControl__control142());
            parser.AddParsedSubObject(__BuildControl__control143());
            parser.AddParsedSubObject(__BuildControl__control144());
            parser.AddParsedSubObject(__BuildControl__control145());
            parser.AddParsedSubObject(__BuildControl__control146());
            parser.AddParsedSubObject(__BuildControl__control147());
            parser.AddParsedSubObject(__BuildControl__control148());
            parser.AddParsedSubObject(__BuildControl__control149());
        }

        private LiteralControl __BuildControl__control151()
        {
            LiteralControl footer = new LiteralControl("\r\n                                                </table>\r\n                                            ");
            footer.TemplateControl = this;
            return footer;
        }

        /// <summary>
        /// Footer template only closes the table the header template opened, so header and footer
        /// markup must stay paired.
        /// </summary>
        private void __BuildControl__control150(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control151());
        }

        /// <summary>
        /// Wraps the three template builder methods in CompiledTemplateBuilder delegates; the
        /// repeater calls them on each DataBind to create the header, one item per row and the
        /// footer. ItemDataBound is routed to Repeater1_ItemDataBound for per-item icon setup.
        /// </summary>
        private Repeater __BuildControlRepeater1()
        {
            Repeater approverRepeater = new Repeater();
            Repeater1 = approverRepeater;
            approverRepeater.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control136));
            approverRepeater.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control140));
            approverRepeater.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control150));
            approverRepeater.ID = "Repeater1";
            approverRepeater.ItemDataBound += new RepeaterItemEventHandler(Repeater1_ItemDataBound);
            return approverRepeater;
        }

        private LiteralControl __BuildControl__control152()
        {
            return new LiteralControl("\r\n                                    ");
        }

        /// <summary>
        /// Panel groups whitespace literals around the repeater so the whole previous-approver
        /// section can be shown or hidden as one control.
        /// </summary>
        private Panel __BuildControlpnlPrevApprovalStatus()
        {
            Panel statusPanel = new Panel();
            pnlPrevApprovalStatus = statusPanel;
            statusPanel.ApplyStyleSheetSkin(this);
            statusPanel.ID = "pnlPrevApprovalStatus";
            IParserAccessor parser = statusPanel;
            parser.AddParsedSubObject(__BuildControl__control135());
            parser.AddParsedSubObject(__BuildControlRepeater1());
            parser.AddParsedSubObject(__BuildControl__control152());
            return statusPanel;
        }

        private LiteralControl __BuildControl__control153()
        {
            return new LiteralControl("\r\n                                    <br />\r\n                                    ");
        }

        /// <summary>
        /// Literal has no text here and renders its Text with no wrapping element; FillControls
        /// writes the questionnaire-completed message into it.
        /// </summary>
        private Literal __BuildControlltrApplicationStatus()
        {
            Literal applicationStatus = new Literal();
            ltrApplicationStatus = applicationStatus;
            applicationStatus.ID = "ltrApplicationStatus";
            return applicationStatus;
        }

        private LiteralControl __BuildControl__control154()
        {
            return new LiteralControl("\r\n                                ");
        }
    }
}
