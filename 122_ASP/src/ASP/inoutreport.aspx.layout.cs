/*
 * Builds the controls for one part of the In/Out report's filter table. The parts are the to-time
 * filter, the machine-name lookup, the In/Out selector, the fence row, the user-day-type list and
 * the option checkboxes. Each builder creates one control, stores it in the page field the
 * code-behind reads, applies the page skin, sets its ID and properties, and returns it. The
 * literal builders return the table markup and whitespace that sit between those controls, so the
 * order in which the results are added decides the HTML. The fence and user-day-type rows are
 * server-side table rows put together by nested cell helpers, so code-behind can toggle the whole
 * row.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class atten_inoutreport_aspx : global::InOutReport
    {
        private LiteralControl __BuildControl__control79()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Restricts typing in txtToInTime to digits plus the characters in ValidChars. Custom must
        /// be in the flag set or ValidChars is ignored, so a value like "09:30" is accepted and
        /// letters are rejected.
        /// </summary>
        private FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender2()
        {
            FilteredTextBoxExtender extender = new FilteredTextBoxExtender();
            // The field is assigned before configuration so the code-behind member points at this
            // same instance. Page_Load sets Enabled on it again when fence management is on.
            FilteredTextBoxExtender2 = extender;
            // The skin is applied first so the explicit property values set below override any
            // matching values from the theme skin.
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "FilteredTextBoxExtender2";
            extender.Enabled = true;
            extender.FilterType = FilterTypes.Custom | FilterTypes.Numbers;
            // Resolved by ID at render time, so a TextBox with exactly this ID must exist in the
            // same naming container.
            extender.TargetControlID = "txtToInTime";
            extender.ValidChars = ":";
            return extender;
        }

        private LiteralControl __BuildControl__control80()
        {
            return new LiteralControl("\r\n                                                            ");
        }

        private LiteralControl __BuildControl__control81()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        private LiteralControl __BuildControl__control82()
        {
            return new LiteralControl("\r\n                                                            ");
        }

        /// <summary>
        /// Input for the machine name. lnkMacName_Click fills it from the first fence row and
        /// widens it to 400 px, so this 310 px width only holds until that link is used.
        /// </summary>
        private TextBox __BuildControltxtMacName()
        {
            TextBox textBox = new TextBox();
            txtMacName = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtMacName";
            textBox.Width = new Unit(310d, UnitType.Pixel);
            return textBox;
        }

        private LiteralControl __BuildControl__control83()
        {
            return new LiteralControl("\r\n                                                            ");
        }

        /// <summary>
        /// Opens the cell holding the search link. The anchor calls the client-side openSearch
        /// function with three string arguments, so those names must match the client script and
        /// the hidden fields on the page.
        /// </summary>
        private LiteralControl __BuildControl__control84()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                          <td colspan=\"3\">\r\n                                                        <a href=\"javascript:openSearch('HdnMacName','txtHFld','MacName')\">\r\n                                                            ");
        }

        /// <summary>
        /// Icon placed inside the search anchor. Its onclick returns the result of IMG1_onclick(),
        /// and a false return stops the browser from following the anchor.
        /// </summary>
        private HtmlImage __BuildControlImg10()
        {
            HtmlImage image = new HtmlImage();
            Img10 = image;
            image.ID = "Img10";
            image.Align = "middle";
            image.Border = 0;
            image.Attributes["onclick"] = "return IMG1_onclick()";
            image.Src = "../Images/emp1.gif";
            image.Width = 16;
            image.Height = 16;
            return image;
        }

        private LiteralControl __BuildControl__control85()
        {
            return new LiteralControl("</a>\r\n                                                    </td>\r\n                                                    </tr>\r\n\r\n                                                    <tr>\r\n                                                        <td></td>\r\n                                                        <td class=\"padTop10\">\r\n                                                            ");
        }

        /// <summary>
        /// Postback link that runs lnkMacName_Click. That handler loads the fence data into
        /// collectionBox, fills txtMacName and enables the Run button, which stays disabled on
        /// first load until this link is used.
        /// </summary>
        private LinkButton __BuildControllnkMacName()
        {
            LinkButton linkButton = new LinkButton();
            lnkMacName = linkButton;
            linkButton.ApplyStyleSheetSkin(this);
            linkButton.ID = "lnkMacName";
            linkButton.Text = "Fetch Existing Machine Name";
            // The Style attribute uses !important so the underline wins over any skin or
            // stylesheet rule that removes link decoration.
            linkButton.Attributes["Style"] = "text-decoration: underline !important;";
            linkButton.Click += new EventHandler(lnkMacName_Click);
            return linkButton;
        }

        private LiteralControl __BuildControl__control86()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }

        private Label __BuildControlLabel6()
        {
            Label label = new Label();
            Label6 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label6";
            label.Text = "In / Out";
            return label;
        }

        private LiteralControl __BuildControl__control87()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// No items are added here, so the list is empty unless something fills it after
        /// construction.
        /// </summary>
        private DropDownList __BuildControlcboInout()
        {
            DropDownList dropDown = new DropDownList();
            cboInout = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "cboInout";
            return dropDown;
        }

        private LiteralControl __BuildControl__control88()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    ");
        }

        /// <summary>
        /// Stored in the lblFence field so Page_Load can make it visible together with dpdFence and
        /// trFence.
        /// </summary>
        private Label __BuildControllblFence()
        {
            Label label = new Label();
            lblFence = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblFence";
            label.Text = "Fence";
            return label;
        }

        /// <summary>
        /// The label is wrapped in whitespace literals so the rendered cell keeps the same
        /// indentation as the surrounding markup.
        /// </summary>
        private HtmlTableCell BuildFenceLabelCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl("\r\n                                                            "));
            cell.Controls.Add(__BuildControllblFence());
            cell.Controls.Add(new LiteralControl("\r\n                                                        "));
            return cell;
        }

        /// <summary>
        /// These are the initial choices. The "All" item has an empty value, and DisplayList passes
        /// dpdFence.SelectedValue straight to the report procedures, so the values "1" and "2" are
        /// what the procedures receive.
        /// </summary>
        private void BuildFenceItems(ListItemCollection items)
        {
            items.Add(new ListItem("All", ""));
            items.Add(new ListItem("Within Range", "1"));
            items.Add(new ListItem("OutSide Range", "2"));
        }

        private DropDownList __BuildControldpdFence()
        {
            DropDownList dropDown = new DropDownList();
            dpdFence = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "dpdFence";
            // Items are added after the ID and skin are set. Page_Load can then call
            // AttenDropdown.LoadFenceName on this list when fence management is on.
            BuildFenceItems(dropDown.Items);
            return dropDown;
        }

        private HtmlTableCell BuildFenceDropDownCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl("\r\n                                                            "));
            cell.Controls.Add(__BuildControldpdFence());
            cell.Controls.Add(new LiteralControl("\r\n                                                        "));
            return cell;
        }

        /// <summary>
        /// Adds label, dropdown and a trailing empty cell, giving the row three cells to line up
        /// with the rows whose cells span three columns.
        /// </summary>
        private void BuildFenceCells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildFenceLabelCell());
            cells.Add(BuildFenceDropDownCell());
            cells.Add(new HtmlTableCell("td"));
        }

        /// <summary>
        /// The row starts with Visible false, so none of its cells render. Page_Load turns on
        /// trFence, lblFence and dpdFence only when the session flag FenceManagement_Required
        /// equals "TRUE" in any letter case.
        /// </summary>
        private HtmlTableRow __BuildControltrFence()
        {
            HtmlTableRow row = new HtmlTableRow();
            trFence = row;
            row.ID = "trFence";
            row.Visible = false;
            BuildFenceCells(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control101()
        {
            return new LiteralControl("\r\n                                                    <tr>\r\n                                                        <td colspan=\"3\">\r\n                                                            ");
        }

        private CheckBox __BuildControlchkShowEmpwiseList()
        {
            CheckBox checkBox = new CheckBox();
            chkShowEmpwiseList = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkShowEmpwiseList";
            checkBox.Text = "Show Employee wise List";
            return checkBox;
        }

        private LiteralControl __BuildControl__control102()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    ");
        }

        private Label __BuildControlLabel21()
        {
            Label label = new Label();
            Label21 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label21";
            label.Text = "User Day Types :";
            return label;
        }

        /// <summary>
        /// Label cell for the user-day-type row, wrapped in whitespace literals like the other
        /// cells.
        /// </summary>
        private HtmlTableCell BuildUserTypeLabelCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl("\r\n                                                            "));
            cell.Controls.Add(__BuildControlLabel21());
            cell.Controls.Add(new LiteralControl("\r\n                                                        "));
            return cell;
        }

        /// <summary>
        /// On first load Page_Load fills this list through AttenCommon.LoadUserDayTypeGroup for the
        /// selected date range. Items flow left to right, seven per table row, so ten items render
        /// as rows of 7 and 3.
        /// </summary>
        private CheckBoxList __BuildControlchkAttenTypes()
        {
            CheckBoxList checkBoxList = new CheckBoxList();
            chkAttenTypes = checkBoxList;
            checkBoxList.ApplyStyleSheetSkin(this);
            checkBoxList.ID = "chkAttenTypes";
            checkBoxList.CssClass = "chkList";
            checkBoxList.RepeatColumns = 7;
            checkBoxList.RepeatDirection = RepeatDirection.Horizontal;
            checkBoxList.RepeatLayout = RepeatLayout.Table;
            return checkBoxList;
        }

        /// <summary>
        /// ColSpan 3 lets the checkbox list use the full width beside the label. The padTop10 and
        /// padBotm10 classes add the vertical spacing.
        /// </summary>
        private HtmlTableCell BuildUserTypeListCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 3;
            cell.Attributes["class"] = "padTop10 padBotm10";
            cell.Controls.Add(new LiteralControl("\r\n                                                            "));
            cell.Controls.Add(__BuildControlchkAttenTypes());
            cell.Controls.Add(new LiteralControl("\r\n                                                        "));
            return cell;
        }

        private void BuildUserTypeCells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildUserTypeLabelCell());
            cells.Add(BuildUserTypeListCell());
        }

        /// <summary>
        /// Unlike trFence, this row keeps its default visibility, so it renders unless code hides
        /// it through the truserType field.
        /// </summary>
        private HtmlTableRow __BuildControltruserType()
        {
            HtmlTableRow row = new HtmlTableRow();
            truserType = row;
            row.ID = "truserType";
            BuildUserTypeCells(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control110()
        {
            return new LiteralControl("\r\n                                                    <tr>\r\n                                                        <td colspan=\"3\">\r\n                                                            ");
        }

        /// <summary>
        /// Option checkbox placed in its own full-width row, opened by the preceding literal.
        /// </summary>
        private CheckBox __BuildControlchkShowSwipeDatenotUpdated()
        {
            CheckBox checkBox = new CheckBox();
            chkShowSwipeDatenotUpdated = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkShowSwipeDatenotUpdated";
            checkBox.Text = "Show record(s) for which Swipe date is not updated";
            return checkBox;
        }

        private LiteralControl __BuildControl__control111()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td colspan=\"3\">\r\n                                                            ");
        }

        private CheckBox __BuildControlchkCalLostHours()
        {
            CheckBox checkBox = new CheckBox();
            chkCalLostHours = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkCalLostHours";
            checkBox.Text = "Calculate Lost Hours";
            return checkBox;
        }

        private LiteralControl __BuildControl__control112()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td colspan=\"3\">\r\n                                                            ");
        }

        private CheckBox __BuildControlchkCalEffectiveHours()
        {
            CheckBox checkBox = new CheckBox();
            chkCalEffectiveHours = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkCalEffectiveHours";
            checkBox.Text = "Calculate Effective Hours ";
            return checkBox;
        }

        /// <summary>
        /// Closes the last checkbox row and the filter table that the earlier literals opened.
        /// </summary>
        private LiteralControl __BuildControl__control113()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
        }
    }
}
