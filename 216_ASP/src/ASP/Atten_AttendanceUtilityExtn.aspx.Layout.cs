/*
 * Builds by hand the server controls for one section of the attendance utility page: hidden table
 * rows for shift, leave type, cut-off minutes and grace late marks, plus a "do not update" check
 * box cell. Small static helpers produce whitespace literals and table cells, and the row builders
 * combine them with skinned labels, text boxes and drop-downs. Several builders also assign the
 * page's control fields (lShift, trShift, drpLeaveType, trIntime and others), so the page's own
 * code can only use those fields after these methods have run. The literal-markup builders emit
 * unbalanced table fragments and must be added in order.
 */
namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public partial class atten_attendanceutilityextn_aspx : global::Atten_AttendanceUtilityExtn, System.Web.IHttpHandler
    {
        #region Layout helpers

        /// <summary>
        /// Returns a CRLF followed by the given number of spaces, used only as formatting
        /// whitespace between controls; for example, Indent(4) gives "\r\n    ".
        /// </summary>
        private static string Indent(int spaces)
        {
            return "\r\n" + new string(' ', spaces);
        }

        /// <summary>
        /// Creates a td cell and adds the children through IParserAccessor.AddParsedSubObject, in
        /// argument order, the same way parsed markup would add them; with no arguments the cell is
        /// empty.
        /// </summary>
        private static HtmlTableCell BuildCell(params Control[] children)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            foreach (Control child in children)
            {
                parser.AddParsedSubObject(child);
            }
            return cell;
        }

        private Label BuildCaptionLabel(string id, string text)
        {
            Label label = new Label();
            // The skin is applied before ID and Text are set, so the values passed in override any
            // skin values for those properties.
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.Text = text;
            return label;
        }

        private TextBox BuildMinutesTextBox(string id, string text)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            // MaxLength 2 caps the typed value at two characters, so a minutes or count entry is
            // at most 99.
            textBox.MaxLength = 2;
            textBox.Attributes["Style"] = "text-align: right; width: 50px;";
            // The keypress handler returns the result of the client-side OnlyNumber function, so
            // that script must exist on the rendered page.
            textBox.Attributes["onkeypress"] = "return OnlyNumber()";
            textBox.Text = text;
            return textBox;
        }

        /// <summary>
        /// Each option row is a caption cell and an input cell, each wrapped in indent literals.
        /// </summary>
        private static HtmlTableRow BuildOptionRow(string id, Label label, TextBox textBox)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
            // Visible false means the row is not rendered at all until server code sets it to
            // true.
            row.Visible = false;
            row.Cells.Add(BuildCell(new LiteralControl(Indent(52)), label, new LiteralControl(Indent(48))));
            row.Cells.Add(BuildCell(new LiteralControl(Indent(52)), textBox, new LiteralControl(Indent(48))));
            return row;
        }

        #endregion Layout helpers

        #region Shift row

        private HtmlTableCell BuildShiftLabelCell()
        {
            HtmlTableCell cell = BuildCell(BuildShiftLabelPrefix(), BuildShiftLabel(), BuildShiftLabelSuffix());
            cell.Attributes["style"] = "width: 110px;";
            return cell;
        }

        private TextBox BuildShiftTextBox()
        {
            // Assigns the page field as well as returning it, so later code sees this exact
            // instance.
            lShift = new TextBox();
            lShift.ApplyStyleSheetSkin(this);
            lShift.CssClass = "input1";
            lShift.ID = "lShift";
            lShift.Width = Unit.Pixel(320);
            // Read-only because the value comes from the search popup opened by the link beside
            // it, not from typing.
            lShift.ReadOnly = true;
            return lShift;
        }

        private static LiteralControl BuildShiftSearchLink()
        {
            // The link calls openSearch with the ids 'HdnShift' and 'txtHFld' and the key
            // 'ShiftMasterInPunch'.
            return new LiteralControl("<a\r\n                                            href=\"javascript:openSearch('HdnShift','txtHFld','ShiftMasterInPunch')\">\r\n                                            <img id=\"Img3\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                width=\"16\" height=\"16\" />\r\n                                        </a>\r\n                                    ");
        }

        private HtmlTableCell BuildShiftTextCell()
        {
            return BuildCell(new LiteralControl(Indent(40)), BuildShiftTextBox(), BuildShiftSearchLink());
        }

        private HtmlTableRow BuildShiftRow()
        {
            trShift = new HtmlTableRow();
            trShift.ID = "trShift";
            trShift.Visible = false;
            trShift.Cells.Add(BuildShiftLabelCell());
            trShift.Cells.Add(BuildShiftTextCell());
            return trShift;
        }

        #endregion Shift row

        #region Leave type row

        private static LiteralControl BuildLeaveTypeRowIndent()
        {
            return new LiteralControl(Indent(32));
        }

        private HtmlTableRow BuildLeaveTypeRow()
        {
            drpLeaveType = new DropDownList();
            drpLeaveType.ApplyStyleSheetSkin(this);
            drpLeaveType.ID = "drpLeaveType";
            drpLeaveType.Width = Unit.Pixel(310);

            trLeaveType = new HtmlTableRow();
            trLeaveType.ID = "trLeaveType";
            trLeaveType.Visible = false;
            // The caption is plain literal text rather than a Label, so it has no ID and cannot be
            // changed from code.
            trLeaveType.Cells.Add(BuildCell(new LiteralControl("Leave Type" + Indent(36))));
            trLeaveType.Cells.Add(BuildCell(new LiteralControl(Indent(40)), drpLeaveType, new LiteralControl(Indent(36))));
            return trLeaveType;
        }

        #endregion Leave type row

        #region Cut-off time rows

        private static LiteralControl BuildCutoffTableOpening()
        {
            // Opens a row, a two-column cell and a nested table without closing them; the in-time
            // and out-time rows added next land inside it, and BuildGraceTableOpening closes it.
            return new LiteralControl("\r\n                                <tr>\r\n                                    <td colspan=\"2\">\r\n                                        <table>\r\n                                            ");
        }

        private HtmlTableRow BuildInTimeRow()
        {
            Label3 = BuildCaptionLabel("Label3", "In Time Minutes After Shift Cutoff Time");
            // The default is "1" minute for both the in-time and out-time fields.
            txtInTimeAfterCutoffTime = BuildMinutesTextBox("txtInTimeAfterCutoffTime", "1");
            trIntime = BuildOptionRow("trIntime", Label3, txtInTimeAfterCutoffTime);
            return trIntime;
        }

        private static LiteralControl BuildOutTimeRowIndent()
        {
            return new LiteralControl(Indent(44));
        }

        private HtmlTableRow BuildOutTimeRow()
        {
            Label1 = BuildCaptionLabel("Label1", "Out Time Minutes Before Shift Cutoff Time");
            txtOutTimeBeforeCutoffTime = BuildMinutesTextBox("txtOutTimeBeforeCutoffTime", "1");
            trOuttime = BuildOptionRow("trOuttime", Label1, txtOutTimeBeforeCutoffTime);
            return trOuttime;
        }

        #endregion Cut-off time rows

        #region Grace late mark row

        private static LiteralControl BuildGraceTableOpening()
        {
            // Closes the cut-off nested table and opens another one for the grace row; if it is
            // dropped or reordered, the rendered table tags no longer balance.
            return new LiteralControl("\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan=\"2\">\r\n                                        <table>\r\n                                            ");
        }

        private HtmlTableRow BuildGraceLateMarkRow()
        {
            Label6 = BuildCaptionLabel("Label6", "No Of Grace LateMark Waive Off");
            // The default count is 5, still limited to two digits by BuildMinutesTextBox.
            txtNoOfGraceLateMark = BuildMinutesTextBox("txtNoOfGraceLateMark", "5");
            trNoOfGraceLateMark = BuildOptionRow("trNoOfGraceLateMark", Label6, txtNoOfGraceLateMark);
            return trNoOfGraceLateMark;
        }

        private static LiteralControl BuildGraceTableClosing()
        {
            // Closes the grace-row nested table, its cell and its row.
            return new LiteralControl("\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                ");
        }

        #endregion Grace late mark row

        #region Do not update cell

        private HtmlTableCell BuildDoNotUpdateCell()
        {
            chkDoNotUpdate = new CheckBox();
            chkDoNotUpdate.ApplyStyleSheetSkin(this);
            chkDoNotUpdate.ID = "chkDoNotUpdate";
            chkDoNotUpdate.Text = "Do Not Update Old Data If Record Not Found";
            chkDoNotUpdate.CssClass = "chkDef";
            chkDoNotUpdate.Checked = false;

            HtmlTableCell cell = BuildCell(new LiteralControl(Indent(40)), chkDoNotUpdate, new LiteralControl(Indent(36)));
            // Spans three columns so the check box runs across the full table width.
            cell.ColSpan = 3;
            return cell;
        }

        #endregion Do not update cell
    }
}
