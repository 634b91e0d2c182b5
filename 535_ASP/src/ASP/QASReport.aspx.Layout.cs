/*
 * Builds the server-side control tree for the QAS report page. Most methods create one control or
 * one run of literal HTML, store named controls in the page's fields, and return them to a parent
 * builder that adds children in the order they render. Literal fragments open and close HTML tags
 * across method boundaries, so the order in which parents add children decides whether the final
 * markup is well formed. The page body holds a script manager, a title label, a note panel, an
 * error label and a filter table with rows for report type, module, company, grade and branch.
 * Filter rows pair a read-only text box with an image or link that calls a browser search
 * function, and the report drop-down posts back when its selection changes.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class qas_qasreport_aspx : global::QASReport, System.Web.IHttpHandler
    {
        /// <summary>
        /// Fills the header container with three built controls in a fixed order; the container
        /// renders its children in the order they are added, so swapping these calls reorders the
        /// header output.
        /// </summary>
        private void __BuildControlHeaderContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control2());
            parser.AddParsedSubObject(__BuildControl__control3());
            parser.AddParsedSubObject(__BuildControl__control4());
        }

        /// <summary>
        /// Opens the wrapping div that later fragments sit inside; the closing tag must come from a
        /// literal added after all body controls.
        /// </summary>
        private LiteralControl __BuildControl__control5()
        {
            LiteralControl literal = new LiteralControl("\r\n    <div>\r\n        ");
            // Links the literal to this page as its template control; some literal builders below
            // skip this and just return the new literal.
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Creates the page's script manager; ASP.NET AJAX allows only one per page, so no other
        /// builder may add a second one.
        /// </summary>
        private ScriptManager __BuildControlScriptManager1()
        {
            ScriptManager manager = new ScriptManager();
            // The control goes into the page field before it is configured, so page code reaches
            // this same instance through the field.
            ScriptManager1 = manager;
            manager.TemplateControl = this;
            manager.ID = "ScriptManager1";
            return manager;
        }

        private LiteralControl __BuildControl__control6()
        {
            LiteralControl literal = new LiteralControl("\r\n        ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control8()
        {
            LiteralControl literal = new LiteralControl("\r\n                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Opens the 750px outer table plus its first row and cell; the next literal closes that
        /// cell, so these fragments only form valid HTML when added in sequence.
        /// </summary>
        private LiteralControl __BuildControl__control9()
        {
            return new LiteralControl("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" width=\"750px\" class=\"SpineTabBody\">\r\n                        <tr>\r\n                            <td class=\"SpineTD\">\r\n                                ");
        }

        /// <summary>
        /// Builds the title label that sits in the first cell of the outer table.
        /// </summary>
        private Label __BuildControlLabel2()
        {
            Label label = new Label();
            Label2 = label;
            // The theme skin is applied first, so the properties set after it override any skin
            // values for the same property.
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label2";
            label.Text = "QAS Report";
            return label;
        }

        private LiteralControl __BuildControl__control10()
        {
            return new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
        }

        /// <summary>
        /// Opens the note header and the note body div; the body div stays open until the fragment
        /// added last to the panel closes it.
        /// </summary>
        private LiteralControl __BuildControl__control11()
        {
            return new LiteralControl("\r\n                                    <div class=\"NoteHead\">\r\n                                        Note *\r\n                                    </div>\r\n                                    <div class=\"NoteBody\">\r\n                                        ");
        }

        private LiteralControl __BuildControl__control12()
        {
            return new LiteralControl("\r\n                                       ");
        }

        private LiteralControl __BuildControl__control13()
        {
            return new LiteralControl("For Manager QAS Sheet, Manager Employee Field selection is mandatory.");
        }

        /// <summary>
        /// Wraps the fixed mandatory-field message in a server-side span so page code can reach it
        /// through its field and ID.
        /// </summary>
        private HtmlGenericControl __BuildControlspNote()
        {
            HtmlGenericControl span = new HtmlGenericControl("span");
            spNote = span;
            span.ID = "spNote";
            ((IParserAccessor)span).AddParsedSubObject(__BuildControl__control13());
            return span;
        }

        private LiteralControl __BuildControl__control14()
        {
            return new LiteralControl("\r\n                                    </div>\r\n                                ");
        }

        /// <summary>
        /// Puts the whole note block, header through closing div, inside one panel, so hiding the
        /// panel hides the note and its message together.
        /// </summary>
        private Panel __BuildControlpnlNote()
        {
            Panel panel = new Panel();
            pnlNote = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlNote";
            // Children are added as header fragment, spacing, message span, then closing fragment;
            // any other order breaks the body div.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control11());
            parser.AddParsedSubObject(__BuildControl__control12());
            parser.AddParsedSubObject(__BuildControlspNote());
            parser.AddParsedSubObject(__BuildControl__control14());
            return panel;
        }

        /// <summary>
        /// Closes the note row and opens a 40px-high cell, which keeps a fixed height for the error
        /// label below whether or not it has text.
        /// </summary>
        private LiteralControl __BuildControl__control15()
        {
            return new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"height: 40px;\">\r\n                                ");
        }

        /// <summary>
        /// Builds the error label with no initial text, so it renders nothing visible until page
        /// code sets a message.
        /// </summary>
        private Label __BuildControllblErrMsg()
        {
            Label label = new Label();
            lblErrMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblErrMsg";
            // Red, non-bold styling is set after the skin, so it wins over any skin font or
            // colour.
            label.Font.Bold = false;
            label.ForeColor = Color.Red;
            return label;
        }

        /// <summary>
        /// Closes the error row and opens the nested filter table whose first row holds the Report
        /// caption and a two-column cell for the drop-down.
        /// </summary>
        private LiteralControl __BuildControl__control16()
        {
            return new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"padding-left: 0px;\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <td style=\"width: 120px;\">Report\r\n                                        </td>\r\n                                        <td colspan=\"2\">\r\n                                            ");
        }

        /// <summary>
        /// Builds the report type drop-down at the same 327px width as the filter text boxes, so
        /// the columns line up.
        /// </summary>
        private DropDownList __BuildControldrpReportType()
        {
            DropDownList dropDown = new DropDownList();
            drpReportType = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpReportType";
            // Each change of selection submits the form at once rather than waiting for another
            // button.
            dropDown.AutoPostBack = true;
            dropDown.Width = Unit.Pixel(327);
            // The server raises this handler on the postback that a selection change causes, after
            // the page rebuilds this control.
            dropDown.SelectedIndexChanged += drpReportType_SelectedIndexChanged;
            return dropDown;
        }

        private LiteralControl __BuildControl__control17()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        /// <summary>
        /// Builds the Module Name caption; the asterisk matches the marking used for required
        /// fields in the note.
        /// </summary>
        private Label __BuildControlLabel3()
        {
            Label label = new Label();
            Label3 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label3";
            label.Text = "Module Name *";
            return label;
        }

        private LiteralControl __BuildControl__control18()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }

        /// <summary>
        /// Builds the module text box; ReadOnly renders the readonly attribute, so the user cannot
        /// type into it directly.
        /// </summary>
        private TextBox __BuildControltxtModule()
        {
            TextBox textBox = new TextBox();
            txtModule = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtModule";
            textBox.Width = Unit.Pixel(327);
            textBox.ReadOnly = true;
            return textBox;
        }

        private LiteralControl __BuildControl__control19()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }

        /// <summary>
        /// Builds the image button beside the module box.
        /// </summary>
        private ImageButton __BuildControlImage1()
        {
            ImageButton button = new ImageButton();
            Image1 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "Image1";
            // The client click handler calls the browser search function with a hidden field name,
            // a field name and the search kind as arguments.
            button.OnClientClick = " openSearch('hdnModule','txtHFld','QuestionModule'); ";
            // The tilde makes the path relative to the application root, resolved on the server
            // when the button renders.
            button.ImageUrl = "~/Images/emp1.gif";
            return button;
        }

        private LiteralControl __BuildControl__control20()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    ");
        }

        private LiteralControl __BuildControl__control23()
        {
            return new LiteralControl("\r\n                                            ");
        }

        /// <summary>
        /// Builds the company caption label placed in the first cell of the company row.
        /// </summary>
        private Label __BuildControllblCompany()
        {
            Label label = new Label();
            lblCompany = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCompany";
            label.Text = "Company Name";
            label.ToolTip = "Compnay Name";
            return label;
        }

        private LiteralControl __BuildControl__control24()
        {
            return new LiteralControl("\r\n                                        ");
        }

        /// <summary>
        /// First company cell; its LabelWidth class sets the caption column width, while the grade
        /// row sets a width inline instead.
        /// </summary>
        private HtmlTableCell __BuildControl__control22()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "LabelWidth";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control23());
            parser.AddParsedSubObject(__BuildControllblCompany());
            parser.AddParsedSubObject(__BuildControl__control24());
            return cell;
        }

        private LiteralControl __BuildControl__control26()
        {
            return new LiteralControl("\r\n                                            ");
        }

        private TextBox __BuildControltxtCompanyName()
        {
            TextBox textBox = new TextBox();
            txtCompanyName = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "txtCompanyName";
            textBox.Width = Unit.Pixel(327);
            textBox.ReadOnly = true;
            return textBox;
        }

        private LiteralControl __BuildControl__control27()
        {
            return new LiteralControl("                                    \r\n                                        ");
        }

        /// <summary>
        /// Second company cell, holding the read-only company name box between spacing literals.
        /// </summary>
        private HtmlTableCell __BuildControl__control25()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control26());
            parser.AddParsedSubObject(__BuildControltxtCompanyName());
            parser.AddParsedSubObject(__BuildControl__control27());
            return cell;
        }

        /// <summary>
        /// Raw link markup calls openSearchSingle for the company search; its image path is
        /// relative to the page's folder and is resolved by the browser, not the server.
        /// </summary>
        private LiteralControl __BuildControl__control29()
        {
            return new LiteralControl("\r\n                                           <a href=\"javascript:openSearchSingle('HdnCompany','txtHFld','Company')\">\r\n                                            <img id=\"imgc\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                       ");
        }

        private HtmlTableCell __BuildControl__control28()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IParserAccessor)cell).AddParsedSubObject(__BuildControl__control29());
            return cell;
        }

        /// <summary>
        /// Adds the caption, text box and link cells to the company row in column order; the row's
        /// cell collection only takes HtmlTableCell objects, so no whitespace literals sit between
        /// cells.
        /// </summary>
        private void __BuildControl__control21(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control22());
            cells.Add(__BuildControl__control25());
            cells.Add(__BuildControl__control28());
        }

        /// <summary>
        /// Builds the company row as a server control with an ID so page code can reach the whole
        /// row, caption and box together, through the trcompany field.
        /// </summary>
        private HtmlTableRow __BuildControltrcompany()
        {
            HtmlTableRow row = new HtmlTableRow();
            trcompany = row;
            row.ID = "trcompany";
            // Cells are added through the row's Cells collection instead of the parsed-child path
            // the other builders use.
            __BuildControl__control21(row.Cells);
            return row;
        }

        /// <summary>
        /// Whitespace between the company and grade rows inside the filter table.
        /// </summary>
        private LiteralControl __BuildControl__control30()
        {
            return new LiteralControl("\r\n                                    ");
        }

        private LiteralControl __BuildControl__control33()
        {
            return new LiteralControl("\r\n                                            ");
        }

        /// <summary>
        /// Builds the grade caption label, whose tooltip gives a longer name for the field.
        /// </summary>
        private Label __BuildControllblGrade()
        {
            Label label = new Label();
            lblGrade = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblGrade";
            label.Text = "Grade";
            label.ToolTip = "Grade Name";
            return label;
        }

        private LiteralControl __BuildControl__control34()
        {
            return new LiteralControl("\r\n                                        ");
        }

        /// <summary>
        /// First grade cell; its width comes from an inline 100px style rather than a CSS class.
        /// </summary>
        private HtmlTableCell __BuildControl__control32()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 100px";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control33());
            parser.AddParsedSubObject(__BuildControllblGrade());
            parser.AddParsedSubObject(__BuildControl__control34());
            return cell;
        }

        private LiteralControl __BuildControl__control36()
        {
            return new LiteralControl("\r\n                                            ");
        }

        /// <summary>
        /// Builds the read-only grade text box with the same input1 class and 327px width as the
        /// company box.
        /// </summary>
        private TextBox __BuildControllGrade()
        {
            TextBox textBox = new TextBox();
            lGrade = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "lGrade";
            textBox.CssClass = "input1";
            textBox.ReadOnly = true;
            textBox.Width = Unit.Pixel(327);
            return textBox;
        }

        private LiteralControl __BuildControl__control37()
        {
            return new LiteralControl("\r\n                                        ");
        }

        private HtmlTableCell __BuildControl__control35()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control36());
            parser.AddParsedSubObject(__BuildControllGrade());
            parser.AddParsedSubObject(__BuildControl__control37());
            return cell;
        }

        /// <summary>
        /// Link markup calls openSearch1 with the grade hidden field name; like the company link,
        /// its image uses a page-relative path.
        /// </summary>
        private LiteralControl __BuildControl__control39()
        {
            return new LiteralControl("<a href=\"javascript:openSearch1('HdnGrade','txtHFld','Grade')\">\r\n                                            <img id=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                        </a>");
        }

        private HtmlTableCell __BuildControl__control38()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IParserAccessor)cell).AddParsedSubObject(__BuildControl__control39());
            return cell;
        }

        /// <summary>
        /// Adds the grade caption, text box and link cells in column order, following the same
        /// cell-only rule as the company row.
        /// </summary>
        private void __BuildControl__control31(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control32());
            cells.Add(__BuildControl__control35());
            cells.Add(__BuildControl__control38());
        }

        /// <summary>
        /// Builds the grade row with an ID so page code can reach the whole row through the trGrade
        /// field.
        /// </summary>
        private HtmlTableRow __BuildControltrGrade()
        {
            HtmlTableRow row = new HtmlTableRow();
            trGrade = row;
            row.ID = "trGrade";
            __BuildControl__control31(row.Cells);
            return row;
        }

        /// <summary>
        /// Whitespace between the grade row and the branch row that follows.
        /// </summary>
        private LiteralControl __BuildControl__control40()
        {
            return new LiteralControl("\r\n                                    ");
        }

        private LiteralControl __BuildControl__control43()
        {
            return new LiteralControl("\r\n                                            ");
        }

        /// <summary>
        /// Builds the branch caption label, set up the same way as the company and grade captions.
        /// </summary>
        private Label __BuildControllblBranch()
        {
            Label label = new Label();
            lblBranch = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblBranch";
            label.Text = "Branch";
            label.ToolTip = "Branch Name";
            return label;
        }

        /// <summary>
        /// Trailing whitespace for the branch caption cell, matching the pattern used in the
        /// company and grade caption cells.
        /// </summary>
        private LiteralControl __BuildControl__control44()
        {
            return new LiteralControl("\r\n                                        ");
        }
    }
}
