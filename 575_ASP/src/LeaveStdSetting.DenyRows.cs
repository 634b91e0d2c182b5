/*
 * Builds the server-side controls for two rows of leave-denial settings, plus a static note panel.
 * BuildCOMinusPreRow and BuildLWPPreRow follow the same five-cell pattern: a "before" text box, a
 * bold leave label, an "after" text box, then two ignore checkboxes. Each control is created
 * through a small factory that applies the page skin and fixes its ID. Each control is also stored
 * in the page's field of the same name, so later code reads the same instances.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;


public partial class LeaveStdSetting
{
    private const string DenyRowStyle = "height: 35px; background-color: #f9f9f9";
    private const string CenteredCellStyle = "text-align: center";

    /// <summary>
    /// Cell order within the row is fixed: pre-deny box, label, post-deny box, weekly-off checkbox,
    /// holiday checkbox.
    /// </summary>
    private HtmlTableRow BuildCOMinusPreRow()
    {
        txtCOMinus_PreDeny = CreateDenyTextBox("txtCOMinus_PreDeny");
        Td8 = CreateWideCell("Td8", txtCOMinus_PreDeny);

        Label62 = CreateLeaveLabel("Label62", "CO-");
        Td9 = CreateCenteredCell("Td9", Label62);

        txtCOMinus_PostDeny = CreateDenyTextBox("txtCOMinus_PostDeny");
        Td10 = CreateWideCell("Td10", txtCOMinus_PostDeny);

        chkIgnoreWO_COMinus = CreateIgnoreCheckBox("chkIgnoreWO_COMinus");
        // A null ID leaves this cell without an explicit ID, since only its checkbox is kept in a
        // field.
        HtmlTableCell ignoreWeeklyOffCell = CreateCenteredCell(null, chkIgnoreWO_COMinus);

        chkIgnorePH_COMinus = CreateIgnoreCheckBox("chkIgnorePH_COMinus");
        HtmlTableCell ignoreHolidayCell = CreateCenteredCell(null, chkIgnorePH_COMinus);

        trCOMinusPre = CreateDenyRow("trCOMinusPre");
        trCOMinusPre.Cells.Add(Td8);
        trCOMinusPre.Cells.Add(Td9);
        trCOMinusPre.Cells.Add(Td10);
        trCOMinusPre.Cells.Add(ignoreWeeklyOffCell);
        trCOMinusPre.Cells.Add(ignoreHolidayCell);
        return trCOMinusPre;
    }

    /// <summary>
    /// Same layout as the CO- row, with a separate set of IDs and fields.
    /// </summary>
    private HtmlTableRow BuildLWPPreRow()
    {
        txtLWP_PreDeny = CreateDenyTextBox("txtLWP_PreDeny");
        Td11 = CreateWideCell("Td11", txtLWP_PreDeny);

        Label63 = CreateLeaveLabel("Label63", "LWP");
        Td12 = CreateCenteredCell("Td12", Label63);

        txtLWP_PostDeny = CreateDenyTextBox("txtLWP_PostDeny");
        Td13 = CreateWideCell("Td13", txtLWP_PostDeny);

        chkIgnoreWO_LWP = CreateIgnoreCheckBox("chkIgnoreWO_LWP");
        HtmlTableCell ignoreWeeklyOffCell = CreateCenteredCell(null, chkIgnoreWO_LWP);

        chkIgnorePH_LWP = CreateIgnoreCheckBox("chkIgnorePH_LWP");
        HtmlTableCell ignoreHolidayCell = CreateCenteredCell(null, chkIgnorePH_LWP);

        trLWPPre = CreateDenyRow("trLWPPre");
        trLWPPre.Cells.Add(Td11);
        trLWPPre.Cells.Add(Td12);
        trLWPPre.Cells.Add(Td13);
        trLWPPre.Cells.Add(ignoreWeeklyOffCell);
        trLWPPre.Cells.Add(ignoreHolidayCell);
        return trLWPPre;
    }

    /// <summary>
    /// The literal first closes an enclosing table, two divs and a cell, then opens a new
    /// top-aligned cell holding the note panel, and finally closes a row, a table and a div. It is
    /// only well-formed if it is added right after controls that sit inside those open elements.
    /// </summary>
    private LiteralControl BuildDenyNote()
    {
        return new LiteralControl(
            "</table>\r\n" +
            "</div>\r\n" +
            "</div>\r\n" +
            "</td>\r\n" +
            "<td style=\"vertical-align: top\" align=\"left\">\r\n" +
            "<div class=\"panel panel-default\">\r\n" +
            "<div class=\"NoteBody panel-body\">\r\n" +
            "In this is opted employee will not be allowed to apply for type of leave you choose\r\n" +
            "in below BEFORE and AFTER box.<br />\r\n" +
            "Please put proper leave type separated by comma(“,”) eg. PL,CL<br />\r\n" +
            "Please note that application will check only rules which are defined for applied\r\n" +
            "leave type.\r\n" +
            "<br />\r\n" +
            "<b>i.e.</b> If you want that employee should not apply for CL after PL then you\r\n" +
            "need to define this in, After box of PL and Before box of CL. So when employee try\r\n" +
            "to apply CL after applying PL application will restrict him since the same is defined\r\n" +
            "in before BOX of CL, but in this case employee can first go for CL and then try\r\n" +
            "to apply PL prior to the dates of CL, than application will stop him/her if you\r\n" +
            "have defined in after BOX of PL.\r\n" +
            "</div>\r\n" +
            "</div>\r\n" +
            "</td>\r\n" +
            "</tr>\r\n" +
            "</table>\r\n" +
            "</div>\r\n");
    }

    private HtmlTableRow CreateDenyRow(string id)
    {
        HtmlTableRow row = new HtmlTableRow();
        row.ID = id;
        row.Attributes["style"] = DenyRowStyle;
        return row;
    }

    private HtmlTableCell CreateWideCell(string id, Control content)
    {
        // The explicit "td" tag name makes the cell render as a data cell.
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.ID = id;
        cell.Width = "160px";
        cell.Controls.Add(content);
        return cell;
    }

    private HtmlTableCell CreateCenteredCell(string id, Control content)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        // Callers pass null for cells whose ID they don't need.
        if (id != null)
        {
            cell.ID = id;
        }
        cell.Attributes["style"] = CenteredCellStyle;
        cell.Controls.Add(content);
        return cell;
    }

    private TextBox CreateDenyTextBox(string id)
    {
        TextBox textBox = new TextBox();
        // The skin is applied before the explicit settings, so MaxLength and Width below override
        // any skin values for them.
        textBox.ApplyStyleSheetSkin(this);
        textBox.ID = id;
        // Limits typed input to 100 characters, enough for a comma-separated list of leave types
        // such as "PL,CL".
        textBox.MaxLength = 100;
        textBox.Width = Unit.Pixel(140);
        return textBox;
    }

    private Label CreateLeaveLabel(string id, string text)
    {
        Label label = new Label();
        label.ApplyStyleSheetSkin(this);
        label.ID = id;
        label.Font.Bold = true;
        label.Text = text;
        return label;
    }

    private CheckBox CreateIgnoreCheckBox(string id)
    {
        CheckBox checkBox = new CheckBox();
        checkBox.ApplyStyleSheetSkin(this);
        checkBox.ID = id;
        return checkBox;
    }
}
