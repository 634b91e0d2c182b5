/*
 * Builds two panels of server controls for a qualification form: one with the input fields and one
 * with the save options and buttons. Each builder creates its controls, stores them in the page's
 * fields so other page code can read them, and appends them to a parent in order through
 * AddParsed. The literal HTML strings between the controls open and close the table rows and
 * cells. Reordering the arguments therefore changes the rendered table structure, not just the
 * order of the fields.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class updateempdetails_aspx : global::UpdateEmpDetails, IHttpHandler
    {
        #region Qualification details panel

        /// <summary>
        /// Builds the details panel and returns it. Each field is filled in as its control is
        /// created, so the panel's fields are usable once this method returns.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlPnlQualiDetails()
        {
            System.Web.UI.WebControls.Panel panel = new System.Web.UI.WebControls.Panel();
            // Stores the panel in the page field before its children are added, so the field and
            // the rendered panel are the same object.
            PnlQualiDetails = panel;
            // Applies the theme skin first, so the ID and any later property settings override the
            // skin's values.
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "PnlQualiDetails";

            // Argument order is render order. Each literal closes the previous cell and row and
            // opens the next label and value cell. The assignment expressions, such as
            // txtInstitute = CreateInputBox(...), store the control in its field and also pass it
            // on to be added.
            AddParsed(panel,
                __BuildControl__control493(),
                __BuildControlQualblMsg(),
                __BuildControl__control494(),
                __BuildControllblQualiDetailsErr(),
                __BuildControl__control495(),
                __BuildControl__control496(),
                __BuildControl__control497(),
                __BuildControldpDegree(),
                __BuildControl__control498(),
                __BuildControltxtSpecification(),
                __BuildControl__control499(),
                __BuildControl__control500(),
                __BuildControl__control501(),
                BuildUniversityCombo(),
                new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Institute\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "),
                txtInstitute = CreateInputBox("txtInstitute", 50),
                new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Passing Year *\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "),
                txtYear = CreateInputBox("txtYear", 10),
                new LiteralControl("\r\n                                                                &nbsp;&nbsp;e.g. 2015-Apr\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        "),
                BuildGradeRow(),
                new LiteralControl("\r\n                                                        <tr>\r\n                                                            <td>Location\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "),
                txtLocation = CreateInputBox("txtLocation", 50),
                new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Duration\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "),
                txtDuration = CreateInputBox("txtDuration", 30),
                new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        "),
                BuildTypeRow(),
                new LiteralControl("\r\n                                                    </table>\r\n                                                "));

            // The final literal closes the table, so the panel's children end with balanced table
            // markup.
            return panel;
        }

        /// <summary>
        /// Creates the university combo box, which allows both picking from the list and typing new
        /// text.
        /// </summary>
        private ComboBox BuildUniversityCombo()
        {
            ComboBox combo = new ComboBox();
            // Stored in the page field, so the selected or typed university can be read on
            // postback.
            dpUniv = combo;
            ((Control)combo).ApplyStyleSheetSkin(this);
            ((Control)combo).ID = "dpUniv";
            ((ListControl)combo).AutoPostBack = false;
            ((IAttributeAccessor)combo).SetAttribute("onKeyUp", "ValidLength('dpUniv_TextBox', 100)");
            // DropDown style lets the user type free text as well as pick an item.
            combo.DropDownStyle = ComboBoxStyle.DropDown;
            ((IAttributeAccessor)combo).SetAttribute("onChange", "ValidLength('dpUniv_TextBox', 100)");
            // With SuggestAppend and case-insensitive matching, typing "del" offers and completes
            // an item such as "Delhi".
            combo.AutoCompleteMode = ComboBoxAutoCompleteMode.SuggestAppend;
            combo.CaseSensitive = false;
            ((WebControl)combo).CssClass = "ajx";
            ((WebControl)combo).Width = Unit.Pixel(300);
            // This matches the limit of 100 in the ValidLength script calls. The script strings
            // also embed the "dpUniv" ID, so changing the ID or the limit means updating those
            // strings too.
            combo.MaxLength = 100;
            // Text that is not already in the list is appended at the end of the item list.
            combo.ItemInsertLocation = ComboBoxItemInsertLocation.Append;
            ((IAttributeAccessor)combo).SetAttribute("Style", "margin-left: -4px; margin-bottom: 0px; margin-top: 5px; top: 215px !important");
            return combo;
        }

        /// <summary>
        /// Builds the Grade row as a single HtmlTableRow, so the whole row (label and box) can be
        /// reached through trGrade rather than only the text box.
        /// </summary>
        private HtmlTableRow BuildGradeRow()
        {
            // The first cell holds the label and the second holds the 15-character grade box,
            // wrapped in whitespace literals.
            trGrade = CreateRow("trGrade",
                CreateCell(new LiteralControl("Grade\r\n                                                            ")),
                CreateCell(
                    new LiteralControl("\r\n                                                                "),
                    txtGrade = CreateInputBox("txtGrade", 15),
                    new LiteralControl("\r\n                                                            ")));
            return trGrade;
        }

        /// <summary>
        /// Builds the Type row, which holds two drop-down lists in one value cell: the university
        /// type, then a "Course Type" label and the course type list.
        /// </summary>
        private HtmlTableRow BuildTypeRow()
        {
            trType = CreateRow("trType",
                CreateCell(new LiteralControl("Type\r\n                                                            ")),
                CreateCell(
                    new LiteralControl("\r\n                                                                "),
                    dpUniType = CreateList("dpUniType",
                        new ListItem("Govt", "1"),
                        new ListItem("Deemed", "2"),
                        new ListItem("Pvt", "3")),
                    new LiteralControl("\r\n                                                                Course Type *\r\n                                                                "),
                    dpCourseType = CreateList("dpCourseType",
                        new ListItem("Full Time", "1"),
                        new ListItem("Part Time", "2"),
                        new ListItem("Correspondence", "3")),
                    new LiteralControl("\r\n                                                            ")));
            // The row is returned after being stored in trType, so it is added to the panel and
            // kept addressable.
            return trType;
        }

        #endregion

        /// <summary>
        /// Returns a whitespace-only literal, which affects only the spacing in the rendered HTML.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control530()
        {
            return new LiteralControl("\r\n                                                ");
        }

        #region Qualification save panel

        /// <summary>
        /// Builds the save panel: a two-option radio list above Save and Cancel buttons, all inside
        /// a small table.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlPnlQualiSave()
        {
            System.Web.UI.WebControls.Panel panel = new System.Web.UI.WebControls.Panel();
            PnlQualiSave = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "PnlQualiSave";

            LiteralControl tableStart = new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr style=\"height: 10px\">\r\n                                                            <td></td>\r\n                                                        </tr>\r\n\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");

            rdbQuali = new RadioButtonList();
            rdbQuali.ApplyStyleSheetSkin(this);
            rdbQuali.ID = "rdbQuali";
            rdbQuali.RepeatDirection = RepeatDirection.Horizontal;
            rdbQuali.Items.Add(new ListItem("Continue adding new entry", "0"));
            // "Back to list" (value "1") is preselected, so a save with no change to the choice
            // uses that option rather than "Continue adding new entry" (value "0").
            rdbQuali.Items.Add(new ListItem("Back to list", "1") { Selected = true });

            LiteralControl buttonRowStart = new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");

            Button3 = new Button();
            Button3.ApplyStyleSheetSkin(this);
            Button3.ID = "Button3";
            Button3.CssClass = "input1";
            Button3.Text = "Save";
            // If the client-side validateEntry() returns false, the browser cancels the postback
            // and btnSave_Click is not raised.
            Button3.OnClientClick = "return validateEntry()";
            Button3.Click += btnSave_Click;

            LiteralControl buttonGap = new LiteralControl("\r\n                                                                ");

            Button4 = new Button();
            Button4.ApplyStyleSheetSkin(this);
            Button4.ID = "Button4";
            Button4.CssClass = "input1";
            Button4.Text = "Cancel";
            // Cancel has no OnClientClick, so it always posts back to btnCancel_Click without
            // client validation.
            Button4.Click += btnCancel_Click;

            LiteralControl tableEnd = new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");

            // The parts are added in the order they were built: table start, radio list, button
            // row, Save, gap, Cancel, table end.
            AddParsed(panel, tableStart, rdbQuali, buttonRowStart, Button3, buttonGap, Button4, tableEnd);
            return panel;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Creates a 300-pixel text box with the input1 class. maxLength caps typed input; for
        /// example, txtYear gets 10, which fits a value like "2015-Apr" (8 characters).
        /// </summary>
        private TextBox CreateInputBox(string id, int maxLength)
        {
            TextBox box = new TextBox();
            box.ApplyStyleSheetSkin(this);
            box.ID = id;
            box.Width = Unit.Pixel(300);
            box.CssClass = "input1";
            box.MaxLength = maxLength;
            return box;
        }

        /// <summary>
        /// The items keep the given order. If none is marked selected, a DropDownList shows the
        /// first item, so dpUniType defaults to "Govt" and dpCourseType to "Full Time".
        /// </summary>
        private DropDownList CreateList(string id, params ListItem[] items)
        {
            DropDownList list = new DropDownList();
            list.ApplyStyleSheetSkin(this);
            list.ID = id;
            list.Items.AddRange(items);
            return list;
        }

        /// <summary>
        /// Cells are added in the order given, so the first argument becomes the leftmost column.
        /// </summary>
        private static HtmlTableRow CreateRow(string id, params HtmlTableCell[] cells)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
            foreach (HtmlTableCell cell in cells)
            {
                row.Cells.Add(cell);
            }
            return row;
        }

        /// <summary>
        /// Takes plain objects so literals and controls can be mixed freely; each is handed to
        /// AddParsed in order.
        /// </summary>
        private static HtmlTableCell CreateCell(params object[] children)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            AddParsed(cell, children);
            return cell;
        }

        /// <summary>
        /// Adds the children through the parser interface, so each parent's own AddParsedSubObject
        /// decides how a child is accepted, in argument order. Passing no children adds nothing.
        /// </summary>
        private static void AddParsed(Control parent, params object[] children)
        {
            IParserAccessor accessor = parent;
            foreach (object child in children)
            {
                accessor.AddParsedSubObject(child);
            }
        }

        #endregion
    }
}
