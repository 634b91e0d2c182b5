/*
 * Builds one form of the update page as a tree of server controls. Each Build method creates a
 * control, stores it in the matching protected field of UpdateEmpDetails, applies the page's
 * stylesheet skin and sets its ID, size and style. __BuildControlPnlPrevExpDetails calls those
 * builders in display order and places their results, between literal HTML, into a Panel laid out
 * as a table of labeled input rows. Two calendar extenders attach date pickers to the joining and
 * left date boxes. Other builders return a two-option radio list, Save and Cancel buttons wired to
 * the page's click handlers, and literal fragments that frame them in a second table.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class updateempdetails_aspx : global::UpdateEmpDetails
    {
        /// <summary>
        /// Creates the message label for the panel's top row and returns it. Its text starts empty,
        /// so the row shows nothing until some code sets it.
        /// </summary>
        private Label BuildPrevExplblMsg()
        {
            Label label = new Label();
            // The field is assigned to the same instance the panel receives, so code working
            // through PrevExplblMsg changes the rendered label; the field stays null until this
            // builder runs.
            PrevExplblMsg = label;
            // The skin is applied before the explicit settings below, so those settings override
            // any value the theme skin gives for the same property.
            label.ApplyStyleSheetSkin(this);
            label.ID = "PrevExplblMsg";
            label.Text = "";
            return label;
        }

        /// <summary>
        /// Creates the second label in the top row, red and with the spnErrMsg class. Unlike
        /// PrevExplblMsg it sets no Text, so it renders empty until assigned.
        /// </summary>
        private Label BuildLblPrevExpDetailsErr()
        {
            Label label = new Label();
            lblPrevExpDetailsErr = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblPrevExpDetailsErr";
            label.CssClass = "spnErrMsg";
            label.ForeColor = System.Drawing.Color.Red;
            return label;
        }

        /// <summary>
        /// Company name box. MaxLength is rendered as the input's maxlength attribute, a limit of
        /// 60 characters that the browser applies while typing.
        /// </summary>
        private TextBox BuildTxtCompName()
        {
            TextBox textBox = new TextBox();
            txtCompName = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCompName";
            textBox.Width = new Unit(300d, UnitType.Pixel);
            textBox.CssClass = "input1";
            textBox.MaxLength = 60;
            return textBox;
        }

        /// <summary>
        /// The three address boxes share one layout: 300 px wide, class input1 and 40 characters
        /// each. They fill the Address row and the two unlabeled rows below it.
        /// </summary>
        private TextBox BuildTxtCompAddr1()
        {
            TextBox textBox = new TextBox();
            txtCompAddr1 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCompAddr1";
            textBox.Width = new Unit(300d, UnitType.Pixel);
            textBox.CssClass = "input1";
            textBox.MaxLength = 40;
            return textBox;
        }

        /// <summary>
        /// Second address line, with the same settings as the first.
        /// </summary>
        private TextBox BuildTxtCompAddr2()
        {
            TextBox textBox = new TextBox();
            txtCompAddr2 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCompAddr2";
            textBox.Width = new Unit(300d, UnitType.Pixel);
            textBox.CssClass = "input1";
            textBox.MaxLength = 40;
            return textBox;
        }

        /// <summary>
        /// Third address line, with the same settings as the other two.
        /// </summary>
        private TextBox BuildTxtCompAddr3()
        {
            TextBox textBox = new TextBox();
            txtCompAddr3 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCompAddr3";
            textBox.CssClass = "input1";
            textBox.Width = new Unit(300d, UnitType.Pixel);
            textBox.MaxLength = 40;
            return textBox;
        }

        /// <summary>
        /// Joining date box, 100 px wide. Its MaxLength of 9 fits the dd-MMM-yy text that
        /// CalendarExtender8 writes with three-letter month names: 2 day digits + hyphen + 3
        /// letters + hyphen + 2 year digits = 9 characters.
        /// </summary>
        private TextBox BuildTxtJoinDt()
        {
            TextBox textBox = new TextBox();
            txtJoinDt = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtJoinDt";
            textBox.CssClass = "input1";
            textBox.MaxLength = 9;
            textBox.Width = new Unit(100d, UnitType.Pixel);
            return textBox;
        }

        /// <summary>
        /// Attaches a date picker to the control whose ID is txtJoinDt, so a picked date is written
        /// into that box. PopupButtonID refers to imgbtnPrevExpJoinDt, the ID of the image input
        /// that the panel writes as literal HTML right after this extender.
        /// </summary>
        private CalendarExtender BuildCalendarExtender8()
        {
            CalendarExtender calendar = new CalendarExtender();
            CalendarExtender8 = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "CalendarExtender8";
            calendar.Enabled = true;
            // This format must stay in step with txtJoinDt's MaxLength. For example, dd-MMM-yyyy
            // gives 2+1+3+1+4 = 11 characters, which a 9-character limit would cut off.
            calendar.Format = "dd-MMM-yy";
            calendar.PopupButtonID = "imgbtnPrevExpJoinDt";
            calendar.TargetControlID = "txtJoinDt";
            return calendar;
        }

        /// <summary>
        /// Left date box, set up like txtJoinDt, with the same 9-character limit for the dd-MMM-yy
        /// text that CalendarExtender9 writes.
        /// </summary>
        private TextBox BuildTxtLeftDt()
        {
            TextBox textBox = new TextBox();
            txtLeftDt = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtLeftDt";
            textBox.CssClass = "input1";
            textBox.MaxLength = 9;
            textBox.Width = new Unit(100d, UnitType.Pixel);
            return textBox;
        }

        /// <summary>
        /// Same setup as CalendarExtender8, but it targets txtLeftDt and refers to the
        /// imgbtnPrevExpLeftDt image input. The two extenders need distinct IDs, because duplicate
        /// control IDs under one naming container cause an error.
        /// </summary>
        private CalendarExtender BuildCalendarExtender9()
        {
            CalendarExtender calendar = new CalendarExtender();
            CalendarExtender9 = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "CalendarExtender9";
            calendar.Enabled = true;
            calendar.Format = "dd-MMM-yy";
            calendar.PopupButtonID = "imgbtnPrevExpLeftDt";
            calendar.TargetControlID = "txtLeftDt";
            return calendar;
        }

        /// <summary>
        /// Salary box, limited to 14 characters, including any separators the user types.
        /// </summary>
        private TextBox BuildTxtSalary()
        {
            TextBox textBox = new TextBox();
            txtSalary = textBox;
            textBox.ApplyStyleSheetSkin(this);
            // The style is set through Attributes rather than through the shared input1 class, so
            // right alignment applies to this box only.
            textBox.Attributes["Style"] = "text-align: right;";
            textBox.ID = "txtSalary";
            textBox.CssClass = "input1";
            textBox.Width = new Unit(300d, UnitType.Pixel);
            textBox.MaxLength = 14;
            return textBox;
        }

        /// <summary>
        /// Caption placed right after the salary box in the same cell, showing that the figure is
        /// per annum.
        /// </summary>
        private Label BuildLabel5()
        {
            Label label = new Label();
            Label5 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label5";
            label.Text = "(Per annum)";
            return label;
        }

        /// <summary>
        /// Designation box, with the same width and class as the address boxes and a 40-character
        /// limit.
        /// </summary>
        private TextBox BuildTxtDesignation()
        {
            TextBox textBox = new TextBox();
            txtDesignation = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtDesignation";
            textBox.CssClass = "input1";
            textBox.Width = new Unit(300d, UnitType.Pixel);
            textBox.MaxLength = 40;
            return textBox;
        }

        /// <summary>
        /// Caption for the attachment row. The other row captions are literal text in the panel
        /// markup, but this one is a server control, so code can change its text.
        /// </summary>
        private Label BuildLblAttDoc()
        {
            Label label = new Label();
            lblAttDoc = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAttDoc";
            label.Text = "Attach Document";
            return label;
        }

        /// <summary>
        /// File picker for the attachment row. At 308 px it is slightly wider than the 300 px text
        /// boxes above it.
        /// </summary>
        private FileUpload BuildFileUpAttachDoc()
        {
            FileUpload upload = new FileUpload();
            FileUpAttachDoc = upload;
            upload.ApplyStyleSheetSkin(this);
            upload.ID = "FileUpAttachDoc";
            upload.Width = new Unit(308d, UnitType.Pixel);
            return upload;
        }

        /// <summary>
        /// Assembles the panel. Each AddParsedSubObject call appends one child, so the order of
        /// calls is the rendered order, and each literal must close the HTML that the literal
        /// before it opened around the control in between. The rows run: message and error labels,
        /// company name, three address lines, joining date with its picker, left date with its
        /// picker, salary with its per-annum caption, designation, then the attachment caption with
        /// the file picker.
        /// </summary>
        private Panel __BuildControlPnlPrevExpDetails()
        {
            Panel panel = new Panel();
            PnlPrevExpDetails = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "PnlPrevExpDetails";
            // Control implements AddParsedSubObject as an explicit IParserAccessor member, which
            // is why the panel is used through this interface.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td style=\"height: 40px\" colspan=\"4\">\r\n                                                                "));
            parser.AddParsedSubObject(BuildPrevExplblMsg());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                "));
            parser.AddParsedSubObject(BuildLblPrevExpDetailsErr());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Company Name *\r\n                                                            </td>\r\n                                                            <td colspan=\"3\">\r\n                                                                "));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                "));
            parser.AddParsedSubObject(BuildTxtCompName());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Address\r\n                                                            </td>\r\n                                                            <td colspan=\"3\">\r\n                                                                "));
            parser.AddParsedSubObject(BuildTxtCompAddr1());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>&nbsp;\r\n                                                            </td>\r\n                                                            <td colspan=\"3\">\r\n                                                                "));
            parser.AddParsedSubObject(BuildTxtCompAddr2());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>&nbsp;\r\n                                                            </td>\r\n                                                            <td colspan=\"3\">\r\n                                                                "));
            parser.AddParsedSubObject(BuildTxtCompAddr3());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Joining Date&nbsp; *\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            parser.AddParsedSubObject(BuildTxtJoinDt());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                "));
            // The extender sits right after its text box. It adds no visible input of its own and
            // works on txtJoinDt through its TargetControlID.
            parser.AddParsedSubObject(BuildCalendarExtender8());
            // This literal ends the joining date cell with the image input named by
            // CalendarExtender8's PopupButtonID. Renaming this input means changing PopupButtonID
            // to match.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                <input id=\"imgbtnPrevExpJoinDt\" src=\"Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                    type=\"image\" />\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Left Date *\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            parser.AddParsedSubObject(BuildTxtLeftDt());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                "));
            parser.AddParsedSubObject(BuildCalendarExtender9());
            // The left date row follows the same pattern: its image input ID matches
            // CalendarExtender9's PopupButtonID.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                <input id=\"imgbtnPrevExpLeftDt\" src=\"Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                    type=\"image\" />\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Salary *\r\n                                                            </td>\r\n                                                            <td colspan=\"3\">\r\n                                                                "));
            parser.AddParsedSubObject(BuildTxtSalary());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                "));
            parser.AddParsedSubObject(BuildLabel5());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Designation\r\n                                                            </td>\r\n                                                            <td colspan=\"3\">\r\n                                                                "));
            parser.AddParsedSubObject(BuildTxtDesignation());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                "));
            parser.AddParsedSubObject(BuildLblAttDoc());
            // Opens a nested table with zero padding and spacing, so the file picker sits flush
            // left in its cell.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n                                                                    <tr>\r\n                                                                        <td style=\"padding-left: 0px\" align=\"left\">\r\n                                                                            "));
            parser.AddParsedSubObject(BuildFileUpAttachDoc());
            // Closes the nested table, the attachment row and the outer table opened by the first
            // literal, which leaves the panel's markup balanced.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                "));
            return panel;
        }

        /// <summary>
        /// Holds only a line break and indentation.
        /// </summary>
        private LiteralControl __BuildControl__control594()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Starts a second table with a 10 px spacer row, then opens a row and a cell without
        /// closing them. The fragments from __BuildControl__control599 and
        /// __BuildControl__control601 must follow for this table to close.
        /// </summary>
        private LiteralControl __BuildControl__control595()
        {
            return new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr style=\"height: 10px\">\r\n                                                            <td></td>\r\n                                                        </tr>\r\n\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Fills the list with two options: "Continue adding new entry" with value "0", and "Back
        /// to list" with value "1". Value "1" is preselected, so on a postback where the user
        /// changed nothing, SelectedValue is "1".
        /// </summary>
        private void BuildPrevExpOptions(ListItemCollection items)
        {
            items.Add(new ListItem { Value = "0", Text = "Continue adding new entry" });
            items.Add(new ListItem { Value = "1", Selected = true, Text = "Back to list" });
        }

        /// <summary>
        /// Radio list laid out in one row. Its options come from BuildPrevExpOptions, which adds
        /// them to the list's own Items collection.
        /// </summary>
        private RadioButtonList __BuildControlrdbPrevExp()
        {
            RadioButtonList list = new RadioButtonList();
            rdbPrevExp = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rdbPrevExp";
            list.RepeatDirection = RepeatDirection.Horizontal;
            BuildPrevExpOptions(list.Items);
            return list;
        }

        /// <summary>
        /// Closes the cell and row opened by __BuildControl__control595, then opens a new row and
        /// cell.
        /// </summary>
        private LiteralControl __BuildControl__control599()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Save button. The browser first runs validateEntry() from OnClientClick; if that returns
        /// false, the postback is cancelled and btnSave_Click does not run on the server.
        /// </summary>
        private Button __BuildControlbtnPrevExpSave()
        {
            Button button = new Button();
            btnPrevExpSave = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnPrevExpSave";
            button.CssClass = "input1";
            button.Text = "Save";
            button.OnClientClick = "return validateEntry()";
            button.Click += btnSave_Click;
            return button;
        }

        /// <summary>
        /// Holds only a line break and indentation.
        /// </summary>
        private LiteralControl __BuildControl__control600()
        {
            return new LiteralControl("\r\n                                                                ");
        }

        /// <summary>
        /// Cancel button. It has no OnClientClick, so a click posts back to btnCancel_Click without
        /// the validateEntry() check.
        /// </summary>
        private Button __BuildControlbtnPrevExpCancel()
        {
            Button button = new Button();
            btnPrevExpCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnPrevExpCancel";
            button.CssClass = "input1";
            button.Text = "Cancel";
            button.Click += btnCancel_Click;
            return button;
        }

        private LiteralControl __BuildControl__control601()
        {
            // Closes the last open cell and row and the table opened by
            // __BuildControl__control595.
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
        }
    }
}
