/*
 * Builds the server-side control tree for rows of the exit report's filter table, pairing caption
 * cells with date-entry cells. A small set of factory helpers applies the page skin and sets IDs
 * and properties, and each __BuildControl method calls one of them and stores the result in the
 * matching page field, such as txtLstWrkDtFrm, so the page's own code can later read the entered
 * text. A date cell holds literal whitespace, a text box, an AJAX CalendarExtender and a literal
 * image input. The extender's PopupButtonID must equal the id written into that literal markup,
 * because the image input is plain HTML rather than a server control. Row builders add their cells
 * left to right, and the order of Controls.Add calls is the rendered order.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class mishr_empexitreport_aspx : global::MISHR_EmpExitReport, IHttpHandler
    {
        /// <summary>
        /// A CRLF followed by 48 spaces, placed before cell content to reproduce the page markup's
        /// indentation; CellEndIndent uses 44 spaces so the closing td lines up four columns
        /// further left.
        /// </summary>
        private static readonly string CellContentIndent = "\r\n" + new string(' ', 48);
        private static readonly string CellEndIndent = "\r\n" + new string(' ', 44);

        /// <summary>
        /// Returns raw HTML for the image input that opens the calendar. The id passed here must
        /// match the popupButtonId given to CreateCalendarExtender for the same cell, or the popup
        /// has no trigger.
        /// </summary>
        private static string DateImageButtonMarkup(string imageId)
        {
            return CellContentIndent
                + "<input id=\"" + imageId + "\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n"
                + new string(' ', 52) + "type=\"image\" />"
                + CellEndIndent;
        }

        /// <summary>
        /// ApplyStyleSheetSkin(this) runs first, so the ID and Text assigned afterwards take
        /// precedence over any values from the page's stylesheet theme.
        /// </summary>
        private Label CreateLabel(string id, string text)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.Text = text;
            return label;
        }

        /// <summary>
        /// MaxLength 9 fits the dd-MMM-yy format the calendar writes: 2 digits + hyphen + 3-letter
        /// month + hyphen + 2 digits = 9 characters.
        /// </summary>
        private TextBox CreateDateTextBox(string id)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.CssClass = "inputDate";
            textBox.MaxLength = 9;
            return textBox;
        }

        /// <summary>
        /// When setEnabled is false, Enabled is left at whatever the skin or default gives rather
        /// than being set to false. The date is written into the text box named by targetControlId
        /// as dd-MMM-yy, which the report code parses with Convert.ToDateTime.
        /// </summary>
        private CalendarExtender CreateCalendarExtender(string id, string popupButtonId, string targetControlId, bool setEnabled)
        {
            CalendarExtender extender = new CalendarExtender();
            extender.ApplyStyleSheetSkin(this);
            extender.ID = id;
            if (setEnabled)
            {
                extender.Enabled = true;
            }
            extender.Format = "dd-MMM-yy";
            extender.PopupButtonID = popupButtonId;
            extender.TargetControlID = targetControlId;
            return extender;
        }

        /// <summary>
        /// The literals before and after the label carry only the indentation whitespace; the
        /// LabelWidth class sets the caption column's styling.
        /// </summary>
        private HtmlTableCell CreateLabelCell(LiteralControl before, Label label, LiteralControl after)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "LabelWidth";
            cell.Controls.Add(before);
            cell.Controls.Add(label);
            cell.Controls.Add(after);
            return cell;
        }

        /// <summary>
        /// The extender is added after the text box, and the image input markup comes last, so the
        /// button renders to the right of the field.
        /// </summary>
        private HtmlTableCell CreateDateCell(LiteralControl before, TextBox textBox, CalendarExtender extender, LiteralControl after)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(before);
            cell.Controls.Add(textBox);
            cell.Controls.Add(extender);
            cell.Controls.Add(after);
            return cell;
        }

        private LiteralControl __BuildControl__control73()
        {
            return new LiteralControl(CellContentIndent);
        }

        /// <summary>
        /// Saving the label in lblTo lets page code reach it through the field after the tree is
        /// built.
        /// </summary>
        private Label __BuildControllblTo()
        {
            Label label = CreateLabel("lblTo", "Resig. proposed To Date");
            lblTo = label;
            return label;
        }

        private LiteralControl __BuildControl__control74()
        {
            return new LiteralControl(CellEndIndent);
        }

        private HtmlTableCell __BuildControl__control72()
        {
            // Arguments are evaluated left to right, so the leading whitespace, label and trailing
            // whitespace are created in render order.
            return CreateLabelCell(__BuildControl__control73(), __BuildControllblTo(), __BuildControl__control74());
        }

        private LiteralControl __BuildControl__control76()
        {
            return new LiteralControl(CellContentIndent);
        }

        private TextBox __BuildControltxtResiProDtTo()
        {
            // Assigning txtResiProDtTo here is what makes the field non-null for page code that
            // reads it.
            TextBox textBox = CreateDateTextBox("txtResiProDtTo");
            txtResiProDtTo = textBox;
            return textBox;
        }

        private CalendarExtender __BuildControltxtResiProDtTo_CalendarExtender()
        {
            // Opened by the literal input imagebtn2 built in __BuildControl__control77; both
            // strings must change together.
            CalendarExtender extender = CreateCalendarExtender("txtResiProDtTo_CalendarExtender", "imagebtn2", "txtResiProDtTo", true);
            txtResiProDtTo_CalendarExtender = extender;
            return extender;
        }

        private LiteralControl __BuildControl__control77()
        {
            return new LiteralControl(DateImageButtonMarkup("imagebtn2"));
        }

        private HtmlTableCell __BuildControl__control75()
        {
            return CreateDateCell(__BuildControl__control76(), __BuildControltxtResiProDtTo(),
                __BuildControltxtResiProDtTo_CalendarExtender(), __BuildControl__control77());
        }

        /// <summary>
        /// Four cells added left to right; the last two are the proposed-to-date caption and its
        /// date picker.
        /// </summary>
        private HtmlTableRow __BuildControl__control64()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(__BuildControl__control66());
            row.Cells.Add(__BuildControl__control69());
            row.Cells.Add(__BuildControl__control72());
            row.Cells.Add(__BuildControl__control75());
            return row;
        }

        private LiteralControl __BuildControl__control81()
        {
            return new LiteralControl(CellContentIndent);
        }

        private Label __BuildControlLabel1()
        {
            Label label = CreateLabel("Label1", "Last working from date");
            Label1 = label;
            return label;
        }

        private LiteralControl __BuildControl__control82()
        {
            return new LiteralControl(CellEndIndent);
        }

        private HtmlTableCell __BuildControl__control80()
        {
            return CreateLabelCell(__BuildControl__control81(), __BuildControlLabel1(), __BuildControl__control82());
        }

        private LiteralControl __BuildControl__control84()
        {
            return new LiteralControl(CellContentIndent);
        }

        private TextBox __BuildControltxtLstWrkDtFrm()
        {
            TextBox textBox = CreateDateTextBox("txtLstWrkDtFrm");
            txtLstWrkDtFrm = textBox;
            return textBox;
        }

        private CalendarExtender __BuildControltxtLstWrkDtFrm_CalendarExtender()
        {
            // Linked to image2 from __BuildControl__control85 and writes into txtLstWrkDtFrm,
            // which becomes the start of the last-working-date range.
            CalendarExtender extender = CreateCalendarExtender("txtLstWrkDtFrm_CalendarExtender", "image2", "txtLstWrkDtFrm", true);
            txtLstWrkDtFrm_CalendarExtender = extender;
            return extender;
        }

        private LiteralControl __BuildControl__control85()
        {
            return new LiteralControl(DateImageButtonMarkup("image2"));
        }

        private HtmlTableCell __BuildControl__control83()
        {
            return CreateDateCell(__BuildControl__control84(), __BuildControltxtLstWrkDtFrm(),
                __BuildControltxtLstWrkDtFrm_CalendarExtender(), __BuildControl__control85());
        }

        private LiteralControl __BuildControl__control87()
        {
            return new LiteralControl(CellContentIndent);
        }

        private Label __BuildControlLabel2()
        {
            Label label = CreateLabel("Label2", "Last working to date");
            Label2 = label;
            return label;
        }

        private LiteralControl __BuildControl__control88()
        {
            return new LiteralControl(CellEndIndent);
        }

        private HtmlTableCell __BuildControl__control86()
        {
            return CreateLabelCell(__BuildControl__control87(), __BuildControlLabel2(), __BuildControl__control88());
        }

        private LiteralControl __BuildControl__control90()
        {
            return new LiteralControl(CellContentIndent);
        }

        private TextBox __BuildControltxtLstWrkDtTo()
        {
            TextBox textBox = CreateDateTextBox("txtLstWrkDtTo");
            txtLstWrkDtTo = textBox;
            return textBox;
        }

        private CalendarExtender __BuildControltxtLstWrkDtTo_CalendarExtender()
        {
            // Linked to image3 from __BuildControl__control91; fills txtLstWrkDtTo, the end of the
            // last-working-date range.
            CalendarExtender extender = CreateCalendarExtender("txtLstWrkDtTo_CalendarExtender", "image3", "txtLstWrkDtTo", true);
            txtLstWrkDtTo_CalendarExtender = extender;
            return extender;
        }

        private LiteralControl __BuildControl__control91()
        {
            return new LiteralControl(DateImageButtonMarkup("image3"));
        }

        private HtmlTableCell __BuildControl__control89()
        {
            return CreateDateCell(__BuildControl__control90(), __BuildControltxtLstWrkDtTo(),
                __BuildControltxtLstWrkDtTo_CalendarExtender(), __BuildControl__control91());
        }

        /// <summary>
        /// Row holding the last-working from and to captions and date fields, added in that
        /// left-to-right order.
        /// </summary>
        private HtmlTableRow __BuildControl__control78()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(__BuildControl__control80());
            row.Cells.Add(__BuildControl__control83());
            row.Cells.Add(__BuildControl__control86());
            row.Cells.Add(__BuildControl__control89());
            return row;
        }

        private LiteralControl __BuildControl__control95()
        {
            return new LiteralControl(CellContentIndent);
        }

        private Label __BuildControlLabel7()
        {
            Label label = CreateLabel("Label7", "Approved From Date");
            Label7 = label;
            return label;
        }

        private LiteralControl __BuildControl__control96()
        {
            return new LiteralControl(CellEndIndent);
        }

        private HtmlTableCell __BuildControl__control94()
        {
            return CreateLabelCell(__BuildControl__control95(), __BuildControlLabel7(), __BuildControl__control96());
        }

        private LiteralControl __BuildControl__control98()
        {
            return new LiteralControl(CellContentIndent);
        }

        private TextBox __BuildControltxtApprovedFrmDate()
        {
            // txtApprovedFrmDate is read when the approved-from report parameter is built; a blank
            // value there is replaced by the earliest SQL date.
            TextBox textBox = CreateDateTextBox("txtApprovedFrmDate");
            txtApprovedFrmDate = textBox;
            return textBox;
        }

        private LiteralControl __BuildControl__control99()
        {
            return new LiteralControl(CellContentIndent);
        }

        private CalendarExtender __BuildControlCalendarExtender1()
        {
            // Passes false, so Enabled is not set explicitly, unlike the extenders for the
            // resignation and last-working dates.
            CalendarExtender extender = CreateCalendarExtender("CalendarExtender1", "image6", "txtApprovedFrmDate", false);
            CalendarExtender1 = extender;
            return extender;
        }

        /// <summary>
        /// Unlike DateImageButtonMarkup, this input is styled by the EmpExitRptImg class instead of
        /// inline border and size; its id image6 must match the PopupButtonID in
        /// __BuildControlCalendarExtender1.
        /// </summary>
        private LiteralControl __BuildControl__control100()
        {
            return new LiteralControl(CellContentIndent
                + "<input id=\"image6\" src=\"../Images/dates.gif\" class=\"EmpExitRptImg\" type=\"image\" />"
                + CellEndIndent);
        }

        /// <summary>
        /// Built by hand rather than with CreateDateCell because an extra indentation literal sits
        /// between the text box and the extender, and that helper accepts only one leading literal.
        /// </summary>
        private HtmlTableCell __BuildControl__control97()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(__BuildControl__control98());
            cell.Controls.Add(__BuildControltxtApprovedFrmDate());
            cell.Controls.Add(__BuildControl__control99());
            cell.Controls.Add(__BuildControlCalendarExtender1());
            cell.Controls.Add(__BuildControl__control100());
            return cell;
        }

        private LiteralControl __BuildControl__control102()
        {
            return new LiteralControl(CellContentIndent);
        }

        private Label __BuildControlLabel8()
        {
            Label label = CreateLabel("Label8", "Approved To Date");
            Label8 = label;
            return label;
        }

        private LiteralControl __BuildControl__control103()
        {
            return new LiteralControl(CellEndIndent);
        }

        private HtmlTableCell __BuildControl__control101()
        {
            // Same caption-cell pattern as the other labels; Label8 is the caption for the
            // approved-to date field.
            return CreateLabelCell(__BuildControl__control102(), __BuildControlLabel8(), __BuildControl__control103());
        }

        private LiteralControl __BuildControl__control105()
        {
            return new LiteralControl(CellContentIndent);
        }

        private TextBox __BuildControltxtApprovedToDate()
        {
            TextBox textBox = CreateDateTextBox("txtApprovedToDate");
            txtApprovedToDate = textBox;
            return textBox;
        }

        private LiteralControl __BuildControl__control106()
        {
            return new LiteralControl(CellContentIndent);
        }

        private CalendarExtender __BuildControlCalendarExtender2()
        {
            // Opens from the element whose client id is image7 and writes into txtApprovedToDate;
            // Enabled is left unset as with CalendarExtender1.
            CalendarExtender extender = CreateCalendarExtender("CalendarExtender2", "image7", "txtApprovedToDate", false);
            CalendarExtender2 = extender;
            return extender;
        }
    }
}
