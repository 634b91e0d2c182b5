/*
 * Builds, in code, the server control tree for the muster utility section of the page. It produces
 * a full-width table whose second row holds an upload cell and a static import-format reference
 * table, followed by a row of action buttons, status placeholders and client script. Where the
 * page keeps a reference (tblMusterUtility, lnkDoc, imgDelFile, lnkErrorLog, tdbtnVisible, btnok,
 * btnStart, btnReset), each builder assigns the new control to that page field before configuring
 * it, so the code-behind handlers can later read, fill or hide it. Container builders add their
 * children through IParserAccessor.AddParsedSubObject, and the order of those calls is the order
 * in which the children render. Ok and Start Process both post back to btnok_Click, and Reset
 * posts back to btnReset_Click.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class atten_attendanceutilityextn_aspx : global::Atten_AttendanceUtilityExtn, System.Web.IHttpHandler
    {
        /// <summary>
        /// Creates the link that shows the uploaded file's name. The upload handler sets its Text
        /// and NavigateUrl after a file is saved, and reset and btnok_Click blank its Text again.
        /// </summary>
        private HyperLink BuildDocumentLink()
        {
            HyperLink link = new HyperLink();
            lnkDoc = link;
            // Applies the page's stylesheet-theme skin first, so the font and color values set
            // below take precedence over whatever the skin defines.
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnkDoc";
            link.Font.Bold = false;
            // RGB (0, 102, 102), a dark teal, combined with an underline so the file name reads as
            // a link.
            link.ForeColor = Color.FromArgb(0, 102, 102);
            link.Font.Underline = true;
            return link;
        }

        /// <summary>
        /// Emits the line break placed between the document link and the remove icon, so the icon
        /// starts on the next line.
        /// </summary>
        private LiteralControl BuildLineBreakLiteral()
        {
            return new LiteralControl("\r\n                            <br />\r\n                            ");
        }

        /// <summary>
        /// Creates the 14 by 14 pixel remove icon that sits beside the attached file name; no click
        /// handler is attached to it in this builder.
        /// </summary>
        private ImageButton BuildDeleteFileButton()
        {
            ImageButton button = new ImageButton();
            imgDelFile = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imgDelFile";
            button.ImageUrl = "../images/remove.jpg";
            button.Height = new Unit(14d, UnitType.Pixel);
            button.Width = new Unit(14d, UnitType.Pixel);
            // Set as a raw style attribute so the small icon lines up vertically with the
            // surrounding text.
            button.Attributes["Style"] = "vertical-align: middle;";
            button.ToolTip = "Remove Attachment";
            return button;
        }

        private LiteralControl BuildFileCellSpacer()
        {
            return new LiteralControl("\r\n                            ");
        }

        private LiteralControl BuildErrorLogText()
        {
            return new LiteralControl("Error log");
        }

        /// <summary>
        /// Creates the error-log link. HyperLink takes a parsed literal as its Text when it has no
        /// child controls, so the "Error log" literal added here becomes the link caption. The
        /// upload handler points NavigateUrl at a popup and shows the link only when validation
        /// fails.
        /// </summary>
        private HyperLink BuildErrorLogLink()
        {
            HyperLink link = new HyperLink();
            lnkErrorLog = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnkErrorLog";
            IParserAccessor parser = link;
            parser.AddParsedSubObject(BuildErrorLogText());
            return link;
        }

        private LiteralControl BuildFileCellEnd()
        {
            return new LiteralControl("\r\n                        ");
        }

        /// <summary>
        /// Assembles the upload cell in render order: the __control238, __control239 and
        /// __control240 literals interleaved with FileUpload1 and btnUpload, then the document
        /// link, line break, remove icon and error-log link. Reordering these calls moves the
        /// controls on the page.
        /// </summary>
        private HtmlTableCell BuildFileCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // Top alignment keeps the upload controls at the head of the cell when the format
            // table in the neighbouring cell is much taller.
            cell.Attributes["style"] = "vertical-align: top";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control238());
            parser.AddParsedSubObject(__BuildControlFileUpload1());
            parser.AddParsedSubObject(__BuildControl__control239());
            parser.AddParsedSubObject(__BuildControlbtnUpload());
            parser.AddParsedSubObject(__BuildControl__control240());
            parser.AddParsedSubObject(BuildDocumentLink());
            parser.AddParsedSubObject(BuildLineBreakLiteral());
            parser.AddParsedSubObject(BuildDeleteFileButton());
            parser.AddParsedSubObject(BuildFileCellSpacer());
            parser.AddParsedSubObject(BuildErrorLogLink());
            parser.AddParsedSubObject(BuildFileCellEnd());
            return cell;
        }

        /// <summary>
        /// Opens the format reference table: a title row, a legend row using the divMandatoryFld
        /// marker, the header row, then fields 1 and 2 (Employee Code as Text (10), Date as
        /// dd-MMM-yyyy), both shaded #DFFFDF.
        /// </summary>
        private LiteralControl BuildFormatTableHead()
        {
            return new LiteralControl("\r\n                            <table class='tableBordered' width='400px'>\r\n                                <tr>\r\n                                    <td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>\r\n                                        <span style='font-size: 15px'>Muster Data Import File Format </span>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan='4'>\r\n                                        <div class='divMandatoryFld'>\r\n                                        </div>\r\n                                        Mandatory Fields\r\n                                    </td>\r\n                                </tr>\r\n                                <tr style='font-weight: bold;'>\r\n                                    <td style=\"white-space: nowrap;\">No.\r\n                                    </td>\r\n                                    <td>Field\r\n                                    </td>\r\n                                    <td>Type and Size\r\n                                    </td>\r\n                                </tr>\r\n                                <tr style='background-color: #DFFFDF;'>\r\n                                    <td>1\r\n                                    </td>\r\n                                    <td>Employee Code\r\n                                    </td>\r\n                                    <td>Text (10)\r\n                                    </td>\r\n                                </tr>\r\n                                <tr style='background-color: #DFFFDF;'>\r\n                                    <td>2\r\n                                    </td>\r\n                                    <td>Date\r\n                                    </td>\r\n                                    <td>dd-MMM-yyyy\r\n                                    </td>\r\n                                </tr>\r\n                               ");
        }

        /// <summary>
        /// Supplies format rows 3 to 13, Division Name as Text (50) and AF1 to AF10 as Number,
        /// followed by the closing table tag.
        /// </summary>
        private LiteralControl BuildFormatTableFields()
        {
            return new LiteralControl("\r\n                                <tr>\r\n                                    <td>3\r\n                                    </td>\r\n                                    <td>Division Name\r\n                                    </td>\r\n                                    <td>Text (50)\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>4\r\n                                    </td>\r\n                                    <td>AF1\r\n                                    </td>\r\n                                    <td>Number\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>5\r\n                                    </td>\r\n                                    <td>AF2\r\n                                    </td>\r\n                                    <td>Number\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>6\r\n                                    </td>\r\n                                    <td>AF3\r\n                                    </td>\r\n                                    <td>Number\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>7\r\n                                    </td>\r\n                                    <td>AF4\r\n                                    </td>\r\n                                    <td>Number\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>8\r\n                                    </td>\r\n                                    <td>AF5\r\n                                    </td>\r\n                                    <td>Number\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>9\r\n                                    </td>\r\n                                    <td>AF6\r\n                                    </td>\r\n                                    <td>Number\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>10\r\n                                    </td>\r\n                                    <td>AF7\r\n                                    </td>\r\n                                    <td>Number\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>11\r\n                                    </td>\r\n                                    <td>AF8\r\n                                    </td>\r\n                                    <td>Number\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>12\r\n                                    </td>\r\n                                    <td>AF9\r\n                                    </td>\r\n                                    <td>Number\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>13\r\n                                    </td>\r\n                                    <td>AF10\r\n                                    </td>\r\n                                    <td>Number\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
        }

        /// <summary>
        /// The two literals together form one HTML table, since the head opens it and the fields
        /// literal closes it, so they must stay adjacent and in this order.
        /// </summary>
        private HtmlTableCell BuildFormatCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(BuildFormatTableHead());
            parser.AddParsedSubObject(BuildFormatTableFields());
            return cell;
        }

        /// <summary>
        /// The row has three cells, in this column order: __control234, the upload cell and the
        /// format reference cell.
        /// </summary>
        private void BuildUtilityRowCells(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control234());
            cells.Add(BuildFileCell());
            cells.Add(BuildFormatCell());
        }

        private HtmlTableRow BuildUtilityRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            BuildUtilityRowCells(row.Cells);
            return row;
        }

        /// <summary>
        /// __control220 becomes the first row of the table and the upload row the second.
        /// </summary>
        private void BuildUtilityTableRows(HtmlTableRowCollection rows)
        {
            rows.Add(__BuildControl__control220());
            rows.Add(BuildUtilityRow());
        }

        /// <summary>
        /// Builds tblMusterUtility at 100% width. The field is assigned before configuration so
        /// code-behind can reach it, and TemplateControl = this makes this page the table's owning
        /// template.
        /// </summary>
        private HtmlTable __BuildControltblMusterUtility()
        {
            HtmlTable table = new HtmlTable();
            tblMusterUtility = table;
            table.TemplateControl = this;
            table.Width = "100%";
            table.ID = "tblMusterUtility";
            BuildUtilityTableRows(table.Rows);
            return table;
        }

        /// <summary>
        /// Opens a table and its first row. The matching &lt;/tr&gt; comes from __control253 and
        /// the &lt;/table&gt; from __control254, so these literals and the button cell between them
        /// must be added together.
        /// </summary>
        private LiteralControl __BuildControl__control248()
        {
            LiteralControl literal = new LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl BuildButtonCellStart()
        {
            return new LiteralControl("\r\n                            ");
        }

        /// <summary>
        /// OnClientClick returns the result of ValidateForm(), so a false value cancels the submit
        /// and btnok_Click runs only after the browser-side check passes.
        /// </summary>
        private Button BuildOkButton()
        {
            Button button = new Button();
            btnok = button;
            button.ApplyStyleSheetSkin(this);
            button.Text = "Ok";
            button.ID = "btnok";
            button.OnClientClick = "return ValidateForm()";
            button.Click += btnok_Click;
            return button;
        }

        private LiteralControl BuildOkSpacer()
        {
            return new LiteralControl("\r\n                            ");
        }

        /// <summary>
        /// Uses the same server handler as Ok (btnok_Click), but is gated on the client by
        /// startUtility(); a false return cancels the submit. The data-disable attribute is
        /// rendered onto the input element as given.
        /// </summary>
        private Button BuildStartButton()
        {
            Button button = new Button();
            btnStart = button;
            button.ApplyStyleSheetSkin(this);
            button.Text = "Start Process";
            button.ID = "btnStart";
            button.OnClientClick = "return startUtility()";
            button.Attributes["data-disable"] = "default";
            button.Click += btnok_Click;
            return button;
        }

        private LiteralControl BuildStartSpacer()
        {
            return new LiteralControl("\r\n                            ");
        }

        /// <summary>
        /// Reset posts back without any client-side check and runs btnReset_Click.
        /// </summary>
        private Button BuildResetButton()
        {
            Button button = new Button();
            btnReset = button;
            button.ApplyStyleSheetSkin(this);
            button.Text = "Reset";
            button.ID = "btnReset";
            button.Click += btnReset_Click;
            return button;
        }

        private LiteralControl BuildButtonCellEnd()
        {
            return new LiteralControl("\r\n                        ");
        }

        /// <summary>
        /// Holds Ok, Start Process and Reset, separated by whitespace literals. Code-behind sets
        /// tdbtnVisible.Visible to false in reset and btnok_Click, and a control that is not
        /// visible is not rendered, so all three buttons leave the output at once.
        /// </summary>
        private HtmlTableCell __BuildControltdbtnVisible()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            tdbtnVisible = cell;
            cell.TemplateControl = this;
            cell.ID = "tdbtnVisible";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(BuildButtonCellStart());
            parser.AddParsedSubObject(BuildOkButton());
            parser.AddParsedSubObject(BuildOkSpacer());
            parser.AddParsedSubObject(BuildStartButton());
            parser.AddParsedSubObject(BuildStartSpacer());
            parser.AddParsedSubObject(BuildResetButton());
            parser.AddParsedSubObject(BuildButtonCellEnd());
            return cell;
        }

        private LiteralControl __BuildControl__control253()
        {
            LiteralControl literal = new LiteralControl("\r\n                    </tr>\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control254()
        {
            // Adds a row of empty elements identified by id (dataspn, statusBorder holding
            // statusFill and status, and myDiv). It then closes the inner table and the enclosing
            // cell, row and outer table, whose opening tags come from earlier literals.
            LiteralControl literal = new LiteralControl("\r\n                    <tr>\r\n                        <td>\r\n                            <div style=\"padding: 6px;\">\r\n                                <p>\r\n                                </p>\r\n                            </div>\r\n                            <span id=\"dataspn\"></span>\r\n                            <div id=\"statusBorder\">\r\n                                <div id=\"statusFill\">\r\n                                    <div id=\"status\">\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                            <div id=\"myDiv\">\r\n                            </div>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control255()
        {
            // On document ready, every element with class Select2 becomes a select2 dropdown 150px
            // wide with a --Select-- placeholder and a clear button. getTemplate returns plain
            // text for entries without an id, such as the placeholder, and otherwise wraps the
            // text in a jQuery span. getTemplate is a const arrow function, but it is only read
            // when applySelect2 runs at document ready, after the whole script has been evaluated.
            LiteralControl literal = new LiteralControl("\r\n\r\n    <script type=\"text/javascript\">\r\n\r\n        $(document).ready(function () {\r\n            applySelect2();\r\n        });\r\n\r\n        function applySelect2() {\r\n            $('.Select2').select2({\r\n                width: '150px',\r\n                placeholder: \"--Select--\",\r\n                allowClear: true,\r\n                templateResult: getTemplate,\r\n            });\r\n        }\r\n\r\n\r\n        const getTemplate = (group) => {\r\n            if (!group.id) {\r\n                return group.text;\r\n            }\r\n\r\n            let select2Tempalte = '';\r\n\r\n            select2Tempalte = ` <span>${group.text}</span>`\r\n\r\n            const $group = $(select2Tempalte);\r\n            return $group;\r\n        };\r\n\r\n    </script>\r\n");
            literal.TemplateControl = this;
            return literal;
        }
    }
}
