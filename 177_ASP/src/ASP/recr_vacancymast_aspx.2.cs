/*
 * Builds part of the vacancy form's server control tree: a details block with request date,
 * location, designation, job description links and vacancy type, a replacement-employee table row
 * and the start of a budget row. Each control builder creates one control, stores it in the page
 * field of the same name, sets its properties and returns it, while the LiteralControl builders
 * return the HTML that sits between those controls. The helpers do the shared work of tying a
 * control to the page, applying the theme skin, setting its ID and appending children to a
 * container. Cell and row builders call their child builders in render order, so the order of
 * arguments is the order of the output.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class recr_vacancymast_aspx : global::vacancyMast, System.Web.IHttpHandler
    {
        #region Helpers

        /// <summary>
        /// Wraps a fixed HTML fragment as a LiteralControl. The fragments open and close table rows
        /// and cells, so each one is only valid HTML together with the fragments and controls
        /// placed around it.
        /// </summary>
        private LiteralControl CreateMarkup(string html, bool ownedByPage)
        {
            LiteralControl literal = new LiteralControl(html);
            // When ownedByPage is true the literal's TemplateControl is set to this page; when
            // false it is left unset, which is how the replacement and budget rows build their
            // contents.
            if (ownedByPage)
            {
                literal.TemplateControl = this;
            }
            return literal;
        }

        /// <summary>
        /// Shared setup for every named control: optional page ownership, then the skin, then the
        /// ID. It returns the same instance, so a caller can assign it to a field and configure it
        /// in one statement.
        /// </summary>
        private T PrepareControl<T>(T control, string id, bool ownedByPage) where T : Control
        {
            if (ownedByPage)
            {
                control.TemplateControl = this;
            }
            // Applies the page theme's stylesheet skin before the builder sets its own properties,
            // so any value a builder assigns afterwards replaces the skin's value for that
            // property.
            control.ApplyStyleSheetSkin(this);
            // The ID is what other controls look up by string, such as the calendar extender's
            // TargetControlID and PopupButtonID, so changing an ID here means changing those
            // references too.
            control.ID = id;
            return control;
        }

        /// <summary>
        /// Appends each child to parent in the order given; a call with no children leaves the
        /// parent unchanged.
        /// </summary>
        private static void AddChildren(Control parent, params Control[] children)
        {
            // Control implements IParserAccessor.AddParsedSubObject explicitly and its own
            // AddParsedSubObject is protected, so going through this interface-typed local is what
            // lets a static helper reach it.
            IParserAccessor accessor = parent;
            foreach (Control child in children)
            {
                accessor.AddParsedSubObject(child);
            }
        }

        #endregion

        #region Vacancy details

        /// <summary>
        /// Red error label created with no text; the markup after it closes its cell and row.
        /// </summary>
        private Label __BuildControllblErrMsg()
        {
            lblErrMsg = PrepareControl(new Label(), "lblErrMsg", true);
            lblErrMsg.ForeColor = Color.Red;
            return lblErrMsg;
        }

        /// <summary>
        /// Closes the error message cell and row and opens the header cell that receives Label35.
        /// </summary>
        private LiteralControl __BuildControl__control263()
        {
            return CreateMarkup("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"VacanyTitleHeader\">\r\n                                                            ", true);
        }

        private Label __BuildControlLabel35()
        {
            Label35 = PrepareControl(new Label(), "Label35", true);
            Label35.Text = "Vacancy Details";
            return Label35;
        }

        /// <summary>
        /// Closes the header row and opens the info cell with nested tables; the left half is 50%
        /// wide and the first caption cell is 115px wide, where Label3 goes next.
        /// </summary>
        private LiteralControl __BuildControl__control264()
        {
            return CreateMarkup("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"vacancyInfoTd\">\r\n                                                            <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                                                                <tr>\r\n                                                                    <td align=\"left\" style=\"padding-left: 0px; width: 50%;\">\r\n                                                                        <table>\r\n                                                                            <tr>\r\n                                                                                <td style=\"width: 115px\">\r\n                                                                                    ", true);
        }

        private Label __BuildControlLabel3()
        {
            Label3 = PrepareControl(new Label(), "Label3", true);
            Label3.Text = "Vacancy Request Date *";
            return Label3;
        }

        private LiteralControl __BuildControl__control265()
        {
            return CreateMarkup("\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    <table>\r\n                                                                                        <tr>\r\n                                                                                            <td style=\"padding-left: 0\">\r\n                                                                                                ", true);
        }

        /// <summary>
        /// Request date box. MaxLength 9 matches the calendar extender's "dd-MMM-yy" format:
        /// two-digit day, hyphen, three-letter month, hyphen, two-digit year, 2 + 1 + 3 + 1 + 2 = 9
        /// characters.
        /// </summary>
        private TextBox __BuildControltxtPostDate()
        {
            txtPostDate = PrepareControl(new TextBox(), "txtPostDate", true);
            txtPostDate.CssClass = "input85";
            txtPostDate.MaxLength = 9;
            return txtPostDate;
        }

        private LiteralControl __BuildControl__control266()
        {
            return CreateMarkup("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"padding-left: 0\">\r\n                                                                                                ", true);
        }

        /// <summary>
        /// Calendar trigger image. The extender finds it by the ID "imageBtn1", so the two must
        /// stay in step.
        /// </summary>
        private ImageButton __BuildControlimageBtn1()
        {
            imageBtn1 = PrepareControl(new ImageButton(), "imageBtn1", true);
            imageBtn1.AlternateText = "Click to show calendar";
            imageBtn1.ImageUrl = "~/Images/dates.gif";
            return imageBtn1;
        }

        private LiteralControl __BuildControl__control267()
        {
            return CreateMarkup("\r\n                                                                                                ", true);
        }

        /// <summary>
        /// Attaches the AjaxControlToolkit pop-up calendar to txtPostDate, opened by imageBtn1 and
        /// writing dates as "dd-MMM-yy". Both links are by ID string rather than by reference to
        /// the fields, so renaming either control's ID silently breaks the pairing.
        /// </summary>
        private CalendarExtender __BuildControltxtPostDate_CalendarExtender()
        {
            txtPostDate_CalendarExtender = PrepareControl(new CalendarExtender(), "txtPostDate_CalendarExtender", true);
            txtPostDate_CalendarExtender.Enabled = true;
            txtPostDate_CalendarExtender.Format = "dd-MMM-yy";
            txtPostDate_CalendarExtender.PopupButtonID = "imageBtn1";
            txtPostDate_CalendarExtender.TargetControlID = "txtPostDate";
            return txtPostDate_CalendarExtender;
        }

        private LiteralControl __BuildControl__control268()
        {
            return CreateMarkup("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                    </table>\r\n                                                                                </td>\r\n                                                                                <td></td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td>\r\n                                                                                    ", true);
        }

        private Label __BuildControlLabel1()
        {
            Label1 = PrepareControl(new Label(), "Label1", true);
            Label1.Text = "Location *";
            return Label1;
        }

        private LiteralControl __BuildControl__control269()
        {
            return CreateMarkup("\r\n                                                                                </td>\r\n                                                                                <td colspan=\"28\">\r\n                                                                                    ", true);
        }

        /// <summary>
        /// Location list with AutoPostBack, so each selection change submits the form and raises
        /// drpLocation_SelectedIndexChanged on the server.
        /// </summary>
        private DropDownList __BuildControldrpLocation()
        {
            drpLocation = PrepareControl(new DropDownList(), "drpLocation", true);
            drpLocation.AutoPostBack = true;
            drpLocation.SelectedIndexChanged += drpLocation_SelectedIndexChanged;
            return drpLocation;
        }

        private LiteralControl __BuildControl__control270()
        {
            return CreateMarkup("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td>\r\n                                                                                    ", true);
        }

        private Label __BuildControlLabel18()
        {
            Label18 = PrepareControl(new Label(), "Label18", true);
            Label18.Text = "Designation *";
            return Label18;
        }

        private LiteralControl __BuildControl__control271()
        {
            return CreateMarkup("\r\n                                                                                </td>\r\n                                                                                <td colspan=\"28\">\r\n                                                                                    ", true);
        }

        /// <summary>
        /// Designation list filled from the data source control whose ID is "SqlDataSource2";
        /// DesigName is the shown text and Desig_Id the posted value. AutoPostBack sends each
        /// change to drpDesig_SelectedIndexChanged.
        /// </summary>
        private DropDownList __BuildControldrpDesig()
        {
            drpDesig = PrepareControl(new DropDownList(), "drpDesig", true);
            drpDesig.Width = Unit.Pixel(450);
            drpDesig.DataSourceID = "SqlDataSource2";
            drpDesig.DataTextField = "DesigName";
            drpDesig.DataValueField = "Desig_Id";
            drpDesig.AutoPostBack = true;
            drpDesig.SelectedIndexChanged += drpDesig_SelectedIndexChanged;
            return drpDesig;
        }

        /// <summary>
        /// The line break puts the job description links under the designation list.
        /// </summary>
        private LiteralControl __BuildControl__control272()
        {
            return CreateMarkup("\r\n                                                                                    <br />\r\n                                                                                    ", true);
        }

        /// <summary>
        /// Link with a fixed caption; no NavigateUrl is set in this builder.
        /// </summary>
        private HyperLink __BuildControllnkView()
        {
            lnkView = PrepareControl(new HyperLink(), "lnkView", true);
            lnkView.Font.Bold = false;
            lnkView.Text = "View Document of Job Description";
            lnkView.ForeColor = Color.FromArgb(0, 102, 102);
            lnkView.Font.Underline = true;
            return lnkView;
        }

        private LiteralControl __BuildControl__control273()
        {
            return CreateMarkup("\r\n                                                                                    ", true);
        }

        /// <summary>
        /// Second link with the same color, weight and underline as lnkView, but with neither Text
        /// nor NavigateUrl set here.
        /// </summary>
        private HyperLink __BuildControllnkJDDoc()
        {
            lnkJDDoc = PrepareControl(new HyperLink(), "lnkJDDoc", true);
            lnkJDDoc.Font.Bold = false;
            lnkJDDoc.ForeColor = Color.FromArgb(0, 102, 102);
            lnkJDDoc.Font.Underline = true;
            return lnkJDDoc;
        }

        /// <summary>
        /// Closes the designation row and opens the Type row, whose caption is plain markup text
        /// rather than a Label.
        /// </summary>
        private LiteralControl __BuildControl__control274()
        {
            return CreateMarkup("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td>Type *\r\n                                                                                </td>\r\n                                                                                <td colspan=\"28\">\r\n                                                                                    ", true);
        }

        /// <summary>
        /// Vacancy type list that posts back on change to drpVacancyType_SelectedIndexChanged.
        /// </summary>
        private DropDownList __BuildControldrpVacancyType()
        {
            drpVacancyType = PrepareControl(new DropDownList(), "drpVacancyType", true);
            drpVacancyType.AutoPostBack = true;
            drpVacancyType.SelectedIndexChanged += drpVacancyType_SelectedIndexChanged;
            return drpVacancyType;
        }

        /// <summary>
        /// Closes the Type row; the replacement row follows as its own HtmlTableRow rather than as
        /// literal markup.
        /// </summary>
        private LiteralControl __BuildControl__control275()
        {
            return CreateMarkup("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            ", true);
        }

        #endregion

        #region Replacement employee row

        /// <summary>
        /// The literals and controls in this row pass false for ownedByPage, so their
        /// TemplateControl is left unset; only trEmpReplace itself is tied to the page.
        /// </summary>
        private LiteralControl __BuildControl__control278()
        {
            return CreateMarkup("\r\n                                                                                    ", false);
        }

        private Label __BuildControllblDispEmpReplace()
        {
            lblDispEmpReplace = PrepareControl(new Label(), "lblDispEmpReplace", false);
            lblDispEmpReplace.Text = "Replacement Employee *";
            return lblDispEmpReplace;
        }

        private LiteralControl __BuildControl__control279()
        {
            return CreateMarkup("\r\n                                                                                ", false);
        }

        /// <summary>
        /// Caption cell of the replacement row, rendered as a td with class tdAlignTop; its
        /// children are whitespace, the caption label and whitespace, in that order.
        /// </summary>
        private HtmlTableCell __BuildControl__control277()
        {
            HtmlTableCell captionCell = new HtmlTableCell("td");
            captionCell.Attributes["class"] = "tdAlignTop";
            AddChildren(captionCell,
                __BuildControl__control278(),
                __BuildControllblDispEmpReplace(),
                __BuildControl__control279());
            return captionCell;
        }

        /// <summary>
        /// Opens a nested table so the read-only box and the search image button share one line,
        /// with the note in the row beneath.
        /// </summary>
        private LiteralControl __BuildControl__control281()
        {
            return CreateMarkup("\r\n                                                                                    <table>\r\n                                                                                        <tr>\r\n                                                                                            <td style=\"padding-left: 0\">\r\n                                                                                                ", false);
        }

        /// <summary>
        /// Read-only, 355px box for the chosen replacement employee; users cannot type into it on
        /// the page.
        /// </summary>
        private TextBox __BuildControllEmpReplace()
        {
            lEmpReplace = PrepareControl(new TextBox(), "lEmpReplace", false);
            lEmpReplace.CssClass = "input1";
            lEmpReplace.Width = Unit.Pixel(355);
            lEmpReplace.ReadOnly = true;
            return lEmpReplace;
        }

        private LiteralControl __BuildControl__control282()
        {
            return CreateMarkup("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"padding-left: 0\">\r\n                                                                                                ", false);
        }

        /// <summary>
        /// 16×16 image button whose client click calls OpenSingleSearchWithFilter with five quoted
        /// strings, the first being 'hdnEmpReplace'.
        /// </summary>
        private ImageButton __BuildControlimgReplaceEmp()
        {
            imgReplaceEmp = PrepareControl(new ImageButton(), "imgReplaceEmp", false);
            imgReplaceEmp.Height = Unit.Pixel(16);
            imgReplaceEmp.ImageUrl = "../Images/emp1.gif";
            imgReplaceEmp.OnClientClick = "javascript:OpenSingleSearchWithFilter('hdnEmpReplace','txtHFld','EmployeeWithFilterVacancyMast','hdnFilterCond1','hdnFilterCond2')";
            imgReplaceEmp.Width = Unit.Pixel(16);
            return imgReplaceEmp;
        }

        private LiteralControl __BuildControl__control283()
        {
            return CreateMarkup("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                        <tr>\r\n                                                                                            <td class=\"RepNote\" colspan=\"2\">\r\n                                                                                                ", false);
        }

        /// <summary>
        /// Note under the picker. Label writes its Text without encoding, so the br tag inside it
        /// renders as a line break.
        /// </summary>
        private Label __BuildControllblRepEmpNote()
        {
            lblRepEmpNote = PrepareControl(new Label(), "lblRepEmpNote", false);
            lblRepEmpNote.CssClass = "vacReplaceNote";
            lblRepEmpNote.Text = "Note : Employees which have been already used for replacement <br/>will not be available for selection";
            return lblRepEmpNote;
        }

        private LiteralControl __BuildControl__control284()
        {
            return CreateMarkup("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                    </table>\r\n                                                                                ", false);
        }

        /// <summary>
        /// Input cell: the nested table opening, then box, button, note and closing markup, in the
        /// order they must render.
        /// </summary>
        private HtmlTableCell __BuildControl__control280()
        {
            HtmlTableCell inputCell = new HtmlTableCell("td");
            AddChildren(inputCell,
                __BuildControl__control281(),
                __BuildControllEmpReplace(),
                __BuildControl__control282(),
                __BuildControlimgReplaceEmp(),
                __BuildControl__control283(),
                __BuildControllblRepEmpNote(),
                __BuildControl__control284());
            return inputCell;
        }

        /// <summary>
        /// Fills the row's Cells collection with the caption cell first and the input cell second;
        /// swapping the calls swaps the columns.
        /// </summary>
        private void __BuildControl__control276(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control277());
            cells.Add(__BuildControl__control280());
        }

        /// <summary>
        /// Builds the replacement row as one server control with the ID "trEmpReplace". It does not
        /// go through PrepareControl, so TemplateControl is set directly and no skin is applied to
        /// the row.
        /// </summary>
        private HtmlTableRow __BuildControltrEmpReplace()
        {
            trEmpReplace = new HtmlTableRow();
            trEmpReplace.TemplateControl = this;
            trEmpReplace.ID = "trEmpReplace";
            __BuildControl__control276(trEmpReplace.Cells);
            return trEmpReplace;
        }

        /// <summary>
        /// Whitespace after the replacement row, owned by the page like the details block.
        /// </summary>
        private LiteralControl __BuildControl__control285()
        {
            return CreateMarkup("\r\n                                                                            ", true);
        }

        #endregion

        #region Budget row

        /// <summary>
        /// Start of the budget caption cell contents, again built with ownedByPage false.
        /// </summary>
        private LiteralControl __BuildControl__control287()
        {
            return CreateMarkup("\r\n                                                                                    ", false);
        }

        private Label __BuildControllblDispBudget()
        {
            lblDispBudget = PrepareControl(new Label(), "lblDispBudget", false);
            lblDispBudget.Text = "Budget *";
            return lblDispBudget;
        }

        private LiteralControl __BuildControl__control288()
        {
            return CreateMarkup("\r\n                                                                                ", false);
        }

        /// <summary>
        /// Budget caption cell with the server ID "Td1", holding the "Budget *" label between two
        /// whitespace literals; unlike the replacement caption cell it has no class attribute.
        /// </summary>
        private HtmlTableCell __BuildControlTd1()
        {
            Td1 = new HtmlTableCell("td");
            Td1.ID = "Td1";
            AddChildren(Td1,
                __BuildControl__control287(),
                __BuildControllblDispBudget(),
                __BuildControl__control288());
            return Td1;
        }

        /// <summary>
        /// Opens the nested one-row table for the budget input, the same layout as the replacement
        /// input cell.
        /// </summary>
        private LiteralControl __BuildControl__control289()
        {
            return CreateMarkup("\r\n                                                                                    <table>\r\n                                                                                        <tr>\r\n                                                                                            <td style=\"padding-left: 0\">\r\n                                                                                                ", false);
        }

        /// <summary>
        /// Read-only 355px budget box; unlike lEmpReplace it gets no CssClass, so only the skin and
        /// default styles apply to it.
        /// </summary>
        private TextBox __BuildControllBudget()
        {
            lBudget = PrepareControl(new TextBox(), "lBudget", false);
            lBudget.Width = Unit.Pixel(355);
            lBudget.ReadOnly = true;
            return lBudget;
        }

        #endregion
    }
}
