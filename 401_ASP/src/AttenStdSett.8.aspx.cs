/*
 * Builds part of the attendance settings page's control tree by hand, interleaving checkboxes,
 * labels, a rich-text editor and two server-side table rows with literal HTML fragments that open
 * and close the surrounding table rows and cells. BuildSwipeAndOtherSettings drives the whole
 * sequence and appends each piece to the given parser accessor in document order, so the tag text
 * in the literals and the controls between them must stay in step for the rendered markup to nest
 * correctly. Each created control is also kept in a page field. CreateCheckBox, CreateLabel and
 * AddLiteral are small helpers for that sequence, while the two row builders return complete
 * HtmlTableRow objects with their own cells.
 */
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit.HTMLEditor;

public partial class AttenStdSett : System.Web.UI.Page
{
    /// <summary>
    /// Opens a row and a cell with the fixed checkbox-height class; each use is closed by RowEnd,
    /// so the two constants always appear as a pair around one control.
    /// </summary>
    private const string CheckBoxRowStart = "\r\n<tr>\r\n<td class=\"AttenSettChkBoxHeight\">\r\n";
    private const string RowEnd = "\r\n</td>\r\n</tr>";

    /// <summary>
    /// Every AddParsedSubObject call appends to the end of the parent, so moving a step reorders
    /// the rendered page. For example, the CheckBoxRowStart added first is closed by the RowEnd at
    /// the start of the next literal, which then opens the following row in the same string.
    /// </summary>
    private void BuildSwipeAndOtherSettings(IParserAccessor parent)
    {
        AddLiteral(parent, CheckBoxRowStart);
        chkSendInOutDetailsToApprover = CreateCheckBox("chkSendInOutDetailsToApprover", "Send attendance In/Out details in email to manager for Swipe Request");
        parent.AddParsedSubObject(chkSendInOutDetailsToApprover);

        AddLiteral(parent, RowEnd + CheckBoxRowStart);
        chkHideInOutTimeforSwipeReq = CreateCheckBox("chkHideInOutTimeforSwipeReq", "Hide In Time and Out Time in Swipe Request for Regularization");
        parent.AddParsedSubObject(chkHideInOutTimeforSwipeReq);

        // Only whitespace surrounds the two regularization rows because they are full HtmlTableRow
        // controls that render their own tr and td tags.
        AddLiteral(parent, RowEnd + "\r\n");
        parent.AddParsedSubObject(BuildRegularizationRow());

        AddLiteral(parent, "\r\n");
        parent.AddParsedSubObject(BuildRegularizationNotesRow());

        AddLiteral(parent, CheckBoxRowStart);
        chkSwipeArrpReq = CreateCheckBox("chkSwipeArrpReq", "Attendance swipe approval  required while fetching data from attendance API");
        parent.AddParsedSubObject(chkSwipeArrpReq);

        // This row's cell has no height class, unlike the CheckBoxRowStart rows around it.
        AddLiteral(parent, RowEnd + "\r\n<tr>\r\n<td>\r\n");
        chkApprRemarkmand = CreateCheckBox("chkApprRemarkmand", "Manager Remark mandatory while approving Shift Change Request");
        parent.AddParsedSubObject(chkApprRemarkmand);

        AddLiteral(parent, RowEnd + CheckBoxRowStart);
        chkEmailSameStgAppr_Swipe = CreateCheckBox("chkEmailSameStgAppr_Swipe", "Send Email to Manager(s) of same stage for action(Approved/Rejected) taken by other Manager(Swipe).");
        parent.AddParsedSubObject(chkEmailSameStgAppr_Swipe);

        AddLiteral(parent, RowEnd + "\r\n<tr>\r\n<td class=\"AttenSettChkBoxHeight\">");
        AddLiteral(parent, "\r\n");
        chkEmailSameStgAppr_ShiftChg = CreateCheckBox("chkEmailSameStgAppr_ShiftChg", "Send Email to Manager(s) of same stage for action(Approved/Rejected) taken by other Manager(Shift Change).");
        parent.AddParsedSubObject(chkEmailSameStgAppr_ShiftChg);

        AddLiteral(parent, RowEnd + CheckBoxRowStart);
        chkAttachDocSwipe = CreateCheckBox("chkAttachDocSwipe", "Attach Document while applying for Swipe Request.");
        parent.AddParsedSubObject(chkAttachDocSwipe);

        // The editor's row is hidden with an inline display none style, so the editor is still
        // rendered into the page but not shown.
        AddLiteral(parent, RowEnd + "\r\n<tr style=\"display: none;\">\r\n<td>\r\n<fieldset>\r\n<legend>Swipe Note</legend>\r\n");
        txtSwipeNote = new Editor();
        // Applies the page's stylesheet-theme skin first, so the ID and pixel sizes set afterwards
        // take precedence over any skin values.
        txtSwipeNote.ApplyStyleSheetSkin(this);
        txtSwipeNote.ID = "txtSwipeNote";
        txtSwipeNote.Height = Unit.Pixel(120);
        txtSwipeNote.Width = Unit.Pixel(735);
        parent.AddParsedSubObject(txtSwipeNote);

        AddLiteral(parent, "\r\n</fieldset>" + RowEnd + CheckBoxRowStart);
        chkAttenCycleEmp = CreateCheckBox("chkAttenCycleEmp", "Consider Attendance Cycle for Maximum No. of Swipe Request allowed in a Month for the Employee");
        parent.AddParsedSubObject(chkAttenCycleEmp);

        AddLiteral(parent, RowEnd + CheckBoxRowStart);
        chkAttenCycleSwipeCat = CreateCheckBox("chkAttenCycleSwipeCat", "Consider Attendance Cycle for Maximum No. of Swipe Request allowed in a Month as per Swipe Category");
        parent.AddParsedSubObject(chkAttenCycleSwipeCat);

        AddLiteral(parent, RowEnd + CheckBoxRowStart);
        chkAllowManualMarking = CreateCheckBox("chkAllowManualMarking", "Allow Manual Marking While Capturing Attendance By Face");
        parent.AddParsedSubObject(chkAllowManualMarking);

        AddLiteral(parent, RowEnd + CheckBoxRowStart);
        chkAllowSwipeReqPunches = CreateCheckBox("chkAllowSwipeReqPunches", "Do not allow swipe request on the day when punch not available.");
        parent.AddParsedSubObject(chkAllowSwipeReqPunches);

        // Closes the inner settings table along with its containing cell and row, then opens the
        // cell that holds the Other Settings heading.
        AddLiteral(parent, RowEnd + "\r\n</table>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td class=\"SpineTDLight\">\r\n");
        Label3 = CreateLabel("Label3", "Other Settings");
        parent.AddParsedSubObject(Label3);

        // Opens a nested table for the other settings; its first cell is hidden, so the Show
        // Effective Hrs checkbox renders but is not visible.
        AddLiteral(parent, "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td height=\"20\"></td>\r\n</tr>\r\n<tr>\r\n<td style=\"padding-bottom: 15px;\">\r\n<table>\r\n<tr>\r\n<td style=\"height: 20px; display: none;\">\r\n");
        chkShowEffHrs = CreateCheckBox("chkShowEffHrs", "Show Effective Hrs in My Attendance");
        parent.AddParsedSubObject(chkShowEffHrs);

        AddLiteral(parent, RowEnd + "\r\n<tr>\r\n<td>\r\n");
        chkCalcDayInstWebAtten = CreateCheckBox("chkCalcDayInstWebAtten", "Calculate Day Instance while making Web Attendance");
        parent.AddParsedSubObject(chkCalcDayInstWebAtten);

        // As at the effective-hours row, this cell is hidden, so the OT hours checkbox is rendered
        // but not displayed.
        AddLiteral(parent, RowEnd + "\r\n<tr>\r\n<td style=\"height: 20px; display: none;\">\r\n");
        chkShowOTHrsMyAtten = CreateCheckBox("chkShowOTHrsMyAtten", "Show OT hours in My Attendance");
        parent.AddParsedSubObject(chkShowOTHrsMyAtten);

        AddLiteral(parent, RowEnd + "\r\n<tr>\r\n<td style=\"height: 20px\">\r\n");
        // The tooltip gives extra detail on hover, while the visible text stays short.
        Label1 = CreateLabel("Label1", "Shift Selection will be restricted based on master (Cost Center) ");
        Label1.ToolTip = "( selection of ( Cost Centre is provided in SHIFT MASTER )";
        parent.AddParsedSubObject(Label1);

        AddLiteral(parent, "\r\n&nbsp;");
    }

    /// <summary>
    /// Builds the row as a server control with an ID and keeps it in trRegularization. Its cell
    /// wraps the shift-selection checkbox between two newline literals.
    /// </summary>
    private HtmlTableRow BuildRegularizationRow()
    {
        trRegularization = new HtmlTableRow();
        trRegularization.ID = "trRegularization";

        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["class"] = "AttenSettChkBoxHeight";
        cell.Controls.Add(new LiteralControl("\r\n"));
        chkAllowShiftSelectForRegularization = CreateCheckBox("chkAllowShiftSelectForRegularization", "Allow employee to select Shift while Regularization");
        cell.Controls.Add(chkAllowShiftSelectForRegularization);
        cell.Controls.Add(new LiteralControl("\r\n"));

        trRegularization.Cells.Add(cell);
        return trRegularization;
    }

    /// <summary>
    /// Unlike BuildRegularizationRow, this row starts hidden through an inline style. Its single
    /// cell spans two columns and holds the Autoshift note inside divAutoShift.
    /// </summary>
    private HtmlTableRow BuildRegularizationNotesRow()
    {
        trRegularizationNotes = new HtmlTableRow();
        trRegularizationNotes.ID = "trRegularizationNotes";
        trRegularizationNotes.Attributes["style"] = "display: none;";

        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["style"] = "padding-left: 0px; padding-top: 0px;";
        cell.ColSpan = 2;
        cell.Controls.Add(new LiteralControl("\r\n"));

        divAutoShift = new HtmlGenericControl("div");
        divAutoShift.ID = "divAutoShift";
        divAutoShift.Attributes["class"] = "NoteBody";
        divAutoShift.Attributes["style"] = "border-top: none; padding-top: 0px; padding-left: 20px;";
        divAutoShift.Controls.Add(new LiteralControl("\r\n<b>NOTE *</b> Shifts which are opted for Autoshift, only those shifts will be available\r\nfor selection.\r\n"));
        cell.Controls.Add(divAutoShift);
        cell.Controls.Add(new LiteralControl("\r\n"));

        trRegularizationNotes.Cells.Add(cell);
        return trRegularizationNotes;
    }

    /// <summary>
    /// Skin is applied before the ID and Text are set, so the caller's text overrides any value a
    /// stylesheet skin supplies.
    /// </summary>
    private CheckBox CreateCheckBox(string id, string text)
    {
        CheckBox checkBox = new CheckBox();
        checkBox.ApplyStyleSheetSkin(this);
        checkBox.ID = id;
        checkBox.Text = text;
        return checkBox;
    }

    /// <summary>
    /// Same pattern as CreateCheckBox: skin first, then ID and text.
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
    /// Static because it uses no page state; it wraps a raw HTML fragment in a LiteralControl, so
    /// the string is emitted unencoded and must itself be valid markup.
    /// </summary>
    private static void AddLiteral(IParserAccessor parent, string html)
    {
        parent.AddParsedSubObject(new LiteralControl(html));
    }
}
