/*
 * Builds the server control tree for an expense voucher entry form, one piece at a time. Each
 * Build method creates a single control or a fragment of raw table markup, stores controls in the
 * page's matching field, applies the theme skin, and sets IDs, text and event handlers. The
 * fragments only form valid HTML when added in the right sequence, because one literal opens a row
 * or cell that a later literal closes. Panels add their children through
 * IParserAccessor.AddParsedSubObject, and the call order is the render order. Several controls
 * refer to each other only by ID string, so those IDs must stay in sync.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using AjaxControlToolkit;

namespace ASP
{
    public partial class expense_teentry_aspx : TEEntry, IHttpHandler
    {
        /// <summary>
        /// Wraps a markup string in a LiteralControl; every literal builder in this class goes
        /// through here, so the inTemplate flag is the only difference between them.
        /// </summary>
        private LiteralControl CreateLiteral(string html, bool inTemplate)
        {
            LiteralControl literal = new LiteralControl(html);
            // Only literals that sit inside template content get the page as their
            // TemplateControl; the false-flag builders leave it unset.
            if (inTemplate)
            {
                literal.TemplateControl = this;
            }
            return literal;
        }

        /// <summary>
        /// Opens a table row and its first cell; BuildAppDateTableEnd later closes the last cell,
        /// this row and the enclosing table, so the two must be emitted as a pair.
        /// </summary>
        private LiteralControl BuildAppDateRowStart()
        {
            return CreateLiteral("\r\n                            <tr>\r\n                                <td>\r\n                                    ", true);
        }

        /// <summary>
        /// Stores the new label in the page field before configuring it, so page code can reach the
        /// same instance through lblLabelApply once the tree is built.
        /// </summary>
        private Label BuildLblLabelApply()
        {
            Label label = new Label();
            lblLabelApply = label;
            label.TemplateControl = this;
            // Pulls any skin defined for Label in the page's theme, before the explicit settings
            // below are applied.
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblLabelApply";
            label.Text = "Application Date";
            return label;
        }

        private LiteralControl BuildAppDateCellBreak()
        {
            return CreateLiteral("\r\n                                </td>\r\n                                <td>\r\n                                    ", true);
        }

        /// <summary>
        /// Builds the bold value label shown in the cell next to the "Application Date" caption;
        /// page code can replace its text through the lblAppDate field.
        /// </summary>
        private Label BuildLblAppDate()
        {
            Label label = new Label();
            lblAppDate = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAppDate";
            label.Text = "010";
            label.Font.Bold = true;
            return label;
        }

        private LiteralControl BuildAppDateValueCellBreak()
        {
            return CreateLiteral("\r\n                                </td>\r\n                                <td>\r\n                                    ", true);
        }

        /// <summary>
        /// Caption for the voucher number, created hidden; it renders nothing until page code sets
        /// Visible to true.
        /// </summary>
        private Label BuildLblTransLabel()
        {
            Label label = new Label();
            lblTransLabel = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTransLabel";
            label.Text = "Voucher No.";
            // Writes a raw Style attribute onto the rendered span instead of using CssClass, so
            // the right alignment travels with the markup.
            label.Attributes["Style"] = "text-align: right";
            label.Visible = false;
            return label;
        }

        private LiteralControl BuildVoucherLabelCellBreak()
        {
            return CreateLiteral("\r\n                                </td>\r\n                                <td>\r\n                                    ", true);
        }

        /// <summary>
        /// Value label paired with lblTransLabel; it is also created hidden and bold, so both must
        /// be made visible together for the caption and value to appear side by side.
        /// </summary>
        private Label BuildLblVouchNo()
        {
            Label label = new Label();
            lblVouchNo = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblVouchNo";
            label.Text = "010";
            label.Visible = false;
            label.Font.Bold = true;
            return label;
        }

        /// <summary>
        /// Closes the last cell and the row, then the whole table that the application-date and
        /// voucher-number cells live in.
        /// </summary>
        private LiteralControl BuildAppDateTableEnd()
        {
            return CreateLiteral("\r\n                                </td>\r\n                            </tr>\r\n\r\n                        </table>\r\n                        ", true);
        }

        /// <summary>
        /// Adds a line break, closes the header cell and row, and opens a new row and cell for the
        /// content below.
        /// </summary>
        private LiteralControl BuildHeaderRowEnd()
        {
            return CreateLiteral("\r\n                        <br />\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ", true);
        }

        /// <summary>
        /// Whitespace-only literal with no TemplateControl, used around a container rather than
        /// inside template content.
        /// </summary>
        private LiteralControl BuildContainerOpenIndent()
        {
            return CreateLiteral("\r\n                            ", false);
        }

        private LiteralControl BuildContainerCloseIndent()
        {
            return CreateLiteral("\r\n                            ", false);
        }

        private LiteralControl BuildVoucherHeaderIndent()
        {
            return CreateLiteral("\r\n                                    ", true);
        }

        private LiteralControl BuildVoucherHeaderText()
        {
            return CreateLiteral("\r\n                                    Expense Voucher\r\n                                ", true);
        }

        /// <summary>
        /// Fills a template container with the header text: an indent followed by the "Expense
        /// Voucher" caption. Both literals carry the page as TemplateControl because they live
        /// inside the template.
        /// </summary>
        private void BuildVoucherHeaderTemplate(Control container)
        {
            // Adding children through IParserAccessor follows the same path the page parser uses,
            // so the container treats them as parsed markup.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildVoucherHeaderIndent());
            parser.AddParsedSubObject(BuildVoucherHeaderText());
        }

        private LiteralControl BuildVoucherContentIndent()
        {
            return CreateLiteral("\r\n                                    ", true);
        }

        private LiteralControl BuildVoucherTableStart()
        {
            return CreateLiteral("\r\n                                    <table>\r\n                                        ", true);
        }

        private LiteralControl BuildVoucherTableEnd()
        {
            return CreateLiteral("\r\n                                    </table>\r\n                                    ", true);
        }

        /// <summary>
        /// Opens the inner table that holds the entry rows; the literal includes an HTML comment,
        /// which is sent to the browser as part of the markup.
        /// </summary>
        private LiteralControl BuildEntryTableStart()
        {
            return CreateLiteral("\r\n                                        <table>\r\n                                            <!-- Commented By Alex 27-Dec-2018 Moved Above  -->\r\n                                            ", false);
        }

        /// <summary>
        /// The cell spans two columns so the travel-request choice sits across both the caption and
        /// value columns of the rows below.
        /// </summary>
        private LiteralControl BuildTravelRequestRowStart()
        {
            return CreateLiteral("\r\n                                            <tr>\r\n                                                <td colspan=\"2\">\r\n                                                    ", false);
        }

        private LiteralControl BuildTravelOptionsTableStart()
        {
            return CreateLiteral("\r\n                                                        <table>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ", false);
        }

        private LiteralControl BuildWithTravelIndent()
        {
            return CreateLiteral("\r\n                                                                    ", false);
        }

        /// <summary>
        /// First of the two travel-request radio buttons; AutoPostBack posts the form as soon as
        /// the selection changes, and the server then raises CheckedChanged into
        /// rdWithTravel_CheckedChanged.
        /// </summary>
        private RadioButton BuildRdWithTravel()
        {
            RadioButton radio = new RadioButton();
            rdWithTravel = radio;
            radio.ApplyStyleSheetSkin(this);
            radio.ID = "rdWithTravel";
            radio.AutoPostBack = true;
            radio.Text = "Voucher Against Travel Request";
            // Sharing the group name "TravelRequest" with rdWithoutTravel makes the browser treat
            // the two as mutually exclusive.
            radio.GroupName = "TravelRequest";
            radio.CheckedChanged += new EventHandler(rdWithTravel_CheckedChanged);
            return radio;
        }

        private LiteralControl BuildTravelOptionCellBreak()
        {
            return CreateLiteral("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ", false);
        }

        private LiteralControl BuildWithoutTravelIndent()
        {
            return CreateLiteral("\r\n                                                                    ", false);
        }

        /// <summary>
        /// Second radio in the "TravelRequest" group; selecting it unchecks rdWithTravel in the
        /// browser and, through AutoPostBack, runs rdWithoutTravel_CheckedChanged on the server.
        /// </summary>
        private RadioButton BuildRdWithoutTravel()
        {
            RadioButton radio = new RadioButton();
            rdWithoutTravel = radio;
            radio.ApplyStyleSheetSkin(this);
            radio.ID = "rdWithoutTravel";
            radio.AutoPostBack = true;
            radio.Text = "Voucher Without Travel Request";
            radio.GroupName = "TravelRequest";
            radio.CheckedChanged += new EventHandler(rdWithoutTravel_CheckedChanged);
            return radio;
        }

        private LiteralControl BuildTravelOptionsTableEnd()
        {
            return CreateLiteral("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    ", false);
        }

        /// <summary>
        /// Wraps the two radio buttons in their own small table inside a panel, so page code can
        /// show or hide the whole choice through pnlTravelReq. The seven children must stay in this
        /// order: table start, indent, radio, cell break, indent, radio, table end.
        /// </summary>
        private Panel BuildPnlTravelReq()
        {
            Panel panel = new Panel();
            pnlTravelReq = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlTravelReq";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(BuildTravelOptionsTableStart());
            parser.AddParsedSubObject(BuildWithTravelIndent());
            parser.AddParsedSubObject(BuildRdWithTravel());
            parser.AddParsedSubObject(BuildTravelOptionCellBreak());
            parser.AddParsedSubObject(BuildWithoutTravelIndent());
            parser.AddParsedSubObject(BuildRdWithoutTravel());
            parser.AddParsedSubObject(BuildTravelOptionsTableEnd());
            return panel;
        }

        /// <summary>
        /// Closes the two-column cell holding pnlTravelReq and its row, then opens the caption cell
        /// of the expense-category row.
        /// </summary>
        private LiteralControl BuildExpenseReasonRowStart()
        {
            return CreateLiteral("\r\n                                                </td>\r\n\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ", false);
        }

        private Label BuildLblExpenseReasonDisp()
        {
            Label label = new Label();
            lblExpenseReasonDisp = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblExpenseReasonDisp";
            label.Text = "Expense Category *";
            return label;
        }

        private LiteralControl BuildExpenseReasonCellBreak()
        {
            return CreateLiteral("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ", false);
        }

        private LiteralControl BuildExpenseReasonIndent()
        {
            return CreateLiteral("\r\n                                                        ", false);
        }

        /// <summary>
        /// Expense category picker, fixed at 400 pixels wide.
        /// </summary>
        private DropDownList BuildDrpExpenseReason()
        {
            DropDownList dropDown = new DropDownList();
            drpExpenseReason = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpExpenseReason";
            dropDown.Width = Unit.Pixel(400);
            // Binding is by ID string: the list draws its items from the data source control whose
            // ID is "SqlDataSource5", so renaming either side breaks the link.
            dropDown.DataSourceID = "SqlDataSource5";
            // Adds a client-side onchange handler that calls showMyText(); this runs in the
            // browser and causes no postback, since AutoPostBack is not set.
            dropDown.Attributes["onchange"] = "showMyText()";
            return dropDown;
        }

        /// <summary>
        /// Emits an empty div with the fixed id divExpenseReasonDisp beneath the drop-down, so
        /// client script can find it by that id.
        /// </summary>
        private LiteralControl BuildExpenseReasonDisplay()
        {
            return CreateLiteral("\r\n                                                        <div id=\"divExpenseReasonDisp\">\r\n                                                        </div>\r\n                                                    ", false);
        }

        /// <summary>
        /// Groups the category drop-down and its display div in a panel, so both can be shown or
        /// hidden through pnlExpenseReason.
        /// </summary>
        private Panel BuildPnlExpenseReason()
        {
            Panel panel = new Panel();
            pnlExpenseReason = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlExpenseReason";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(BuildExpenseReasonIndent());
            parser.AddParsedSubObject(BuildDrpExpenseReason());
            parser.AddParsedSubObject(BuildExpenseReasonDisplay());
            return panel;
        }

        private LiteralControl BuildExpenseReasonSourceIndent()
        {
            return CreateLiteral("\r\n                                                    ", false);
        }

        /// <summary>
        /// Creates the data source that drpExpenseReason refers to; only its ID is set here, and
        /// that ID must match the drop-down's DataSourceID.
        /// </summary>
        private SqlDataSource BuildSqlDataSource5()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource5 = dataSource;
            dataSource.ID = "SqlDataSource5";
            return dataSource;
        }

        private LiteralControl BuildFromDateRowStart()
        {
            return CreateLiteral("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ", false);
        }

        /// <summary>
        /// Caption for the from-date box; its text starts with a space, and the asterisk is part of
        /// the label text only.
        /// </summary>
        private Label BuildLabel3()
        {
            Label label = new Label();
            Label3 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label3";
            label.Text = " From Date *";
            return label;
        }

        private LiteralControl BuildFromDateCellBreak()
        {
            return CreateLiteral("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ", false);
        }

        /// <summary>
        /// From-date entry box; AutoPostBack together with the TextChanged handler means the page
        /// posts back and runs txtFromDate_TextChanged when the value changes and the box loses
        /// focus.
        /// </summary>
        private TextBox BuildTxtFromDate()
        {
            TextBox textBox = new TextBox();
            txtFromDate = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtFromDate";
            textBox.AutoPostBack = true;
            textBox.CssClass = "input100";
            // Nine characters fits the extender's "dd-MMM-yy" format: two-digit day, dash,
            // three-letter month, dash, two-digit year gives 2+1+3+1+2 = 9.
            textBox.MaxLength = 9;
            textBox.TextChanged += new EventHandler(txtFromDate_TextChanged);
            return textBox;
        }

        /// <summary>
        /// Attaches a pop-up calendar to txtFromDate; dates picked from it are written into the box
        /// in the format set below.
        /// </summary>
        private CalendarExtender BuildTxtFromDateCalendarExtender()
        {
            CalendarExtender extender = new CalendarExtender();
            txtFromDate_CalendarExtender = extender;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "txtFromDate_CalendarExtender";
            extender.Enabled = true;
            extender.Format = "dd-MMM-yy";
            // PopupButtonID and TargetControlID are plain ID strings, so they must match the IDs
            // given to imagebtn1 and txtFromDate for the calendar to open and fill the right box.
            extender.PopupButtonID = "imagebtn1";
            extender.TargetControlID = "txtFromDate";
            return extender;
        }

        private LiteralControl BuildFromDateButtonIndent()
        {
            return CreateLiteral("\r\n                                                    ", false);
        }

        /// <summary>
        /// Calendar icon for the from date; clicking it opens the pop-up through the extender's
        /// PopupButtonID.
        /// </summary>
        private HtmlInputImage BuildImagebtn1()
        {
            HtmlInputImage image = new HtmlInputImage();
            imagebtn1 = image;
            image.ID = "imagebtn1";
            image.Src = "../Images/dates.gif";
            image.Attributes["style"] = "border: 0; height: 15px; width: 18px";
            // Sets the type attribute explicitly to "image" on the rendered input, alongside the
            // fixed inline border and size.
            image.Attributes["type"] = "image";
            return image;
        }

        private LiteralControl BuildToDateRowStart()
        {
            return CreateLiteral("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ", false);
        }

        private Label BuildLabel4()
        {
            Label label = new Label();
            Label4 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label4";
            label.Text = "To Date *";
            return label;
        }

        private LiteralControl BuildToDateCellBreak()
        {
            return CreateLiteral("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ", false);
        }

        /// <summary>
        /// To-date entry box, built like txtFromDate: posts back on change into
        /// txtToDate_TextChanged, and is limited to the same nine characters.
        /// </summary>
        private TextBox BuildTxtToDate()
        {
            TextBox textBox = new TextBox();
            txtToDate = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtToDate";
            textBox.AutoPostBack = true;
            textBox.CssClass = "input100";
            textBox.MaxLength = 9;
            textBox.TextChanged += new EventHandler(txtToDate_TextChanged);
            return textBox;
        }

        /// <summary>
        /// Same pairing as the from-date extender, but wired by ID to txtToDate and imagebtn2;
        /// changing one date control's ID means updating these strings too.
        /// </summary>
        private CalendarExtender BuildTxtToDateCalendarExtender()
        {
            CalendarExtender extender = new CalendarExtender();
            txtToDate_CalendarExtender = extender;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "txtToDate_CalendarExtender";
            extender.Enabled = true;
            extender.Format = "dd-MMM-yy";
            extender.PopupButtonID = "imagebtn2";
            extender.TargetControlID = "txtToDate";
            return extender;
        }

        private LiteralControl BuildToDateButtonIndent()
        {
            return CreateLiteral("\r\n                                                    ", false);
        }

        /// <summary>
        /// Calendar icon for the to date, with the same image, size and type as imagebtn1 but its
        /// own ID, so each extender opens from its own button.
        /// </summary>
        private HtmlInputImage BuildImagebtn2()
        {
            HtmlInputImage image = new HtmlInputImage();
            imagebtn2 = image;
            image.ID = "imagebtn2";
            image.Src = "../Images/dates.gif";
            image.Attributes["style"] = "border: 0; height: 15px; width: 18px";
            image.Attributes["type"] = "image";
            return image;
        }

        /// <summary>
        /// Closes the to-date value cell and its row, then opens the caption cell for the
        /// claim-type row.
        /// </summary>
        private LiteralControl BuildClaimTypeRowStart()
        {
            return CreateLiteral("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ", false);
        }

        /// <summary>
        /// Caption for the claim-type row; unlike the date captions, its text carries no asterisk.
        /// </summary>
        private Label BuildLabel6()
        {
            Label label = new Label();
            Label6 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label6";
            label.Text = "Claim Type";
            return label;
        }

        /// <summary>
        /// Closes the claim-type caption cell and opens the value cell, leaving that cell open for
        /// whatever control is added after it.
        /// </summary>
        private LiteralControl BuildClaimTypeCellBreak()
        {
            return CreateLiteral("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ", false);
        }
    }
}
