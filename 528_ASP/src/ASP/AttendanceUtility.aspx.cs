/*
 * Builds the server-control tree for a filter table on an attendance page. For each of branch,
 * department, division, unit, category, group and employee it creates a caption label, a read-only
 * text box and a search link, and it adds a status radio list and an extra group filter inside an
 * update panel. Each builder method creates one control or markup fragment and returns it to its
 * caller; control instances are also stored in the page's fields so other members of the class can
 * reach them. The literal fragments close the cell of the preceding control and open the next one,
 * so the pieces form a valid table only when appended in the order they appear here. Three helpers
 * hold the settings shared by every caption, lookup box and markup fragment.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class atten_attendanceutility_aspx : global::Atten_AttendanceUtility, IHttpHandler
    {
        #region Layout Helpers
        /// <summary>
        /// Wraps a fixed chunk of table markup in a literal control owned by this page. The control
        /// is not added to anything here, so the caller decides where it goes.
        /// </summary>
        private LiteralControl CreateLayoutLiteral(string markup)
        {
            LiteralControl c = new LiteralControl(markup);
            // Making the page the template control gives the literal the same owner as every other
            // control built in this class.
            c.TemplateControl = this;
            return c;
        }

        /// <summary>
        /// Builds the caption shown at the left of a filter row. ApplyStyleSheetSkin runs before
        /// ID, Text and ToolTip are set, so these explicit values win over any matching properties
        /// in the theme skin.
        /// </summary>
        private Label CreateCaptionLabel(string id, string text, string toolTip)
        {
            Label c = new Label();
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = id;
            c.Text = text;
            // A null tooltip leaves the property at its default and no title is rendered. Among
            // the callers here, only the status caption passes null.
            if (toolTip != null)
                c.ToolTip = toolTip;
            return c;
        }

        /// <summary>
        /// Builds the lookup box used by every filter row. All rows share the input1 class and the
        /// 320-pixel width, so a change here changes every row at once.
        /// </summary>
        private TextBox CreateLookupTextBox(string id)
        {
            TextBox c = new TextBox();
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.CssClass = "input1";
            c.ID = id;
            c.Width = new Unit(320d, UnitType.Pixel);
            // Read-only keeps the user from typing in the box. In ASP.NET the server also does no
            // processing of posted text for a read-only text box, so its value has to be set from
            // server code.
            c.ReadOnly = true;
            return c;
        }
        #endregion

        #region Grade / Branch
        /// <summary>
        /// Follows the grade input. It closes that cell, adds a search link that passes HdnGrade,
        /// txtHFld and the caption Grade to the client-side openSearch function, then opens the
        /// next row's caption cell.
        /// </summary>
        private LiteralControl __BuildControl__control64()
        {
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch('HdnGrade','txtHFld','Grade')\">\r\n                                                                <img id=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" /></a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Branch caption with a tooltip, kept in lblBranch so other members of the class can reach
        /// it.
        /// </summary>
        private Label __BuildControllblBranch()
        {
            Label c = CreateCaptionLabel("lblBranch", "Branch", "Branch Name");
            lblBranch = c;
            return c;
        }

        /// <summary>
        /// Closes the caption cell and opens the cell for the lookup box. The same fragment sits
        /// between caption and box in every region below.
        /// </summary>
        private LiteralControl __BuildControl__control65()
        {
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Branch lookup box, kept in lBranch. It gets the shared width, class and read-only
        /// setting from CreateLookupTextBox.
        /// </summary>
        private TextBox __BuildControllBranch()
        {
            TextBox c = CreateLookupTextBox("lBranch");
            lBranch = c;
            return c;
        }

        /// <summary>
        /// Adds the branch search link for HdnBranch. As in every lookup link, the image's onclick
        /// calls IMG1_onclick and returns its result, which the browser checks before following the
        /// anchor. Each row uses its own image id (Img3 here) so ids stay distinct on the page.
        /// </summary>
        private LiteralControl __BuildControl__control66()
        {
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch('HdnBranch','txtHFld','Branch')\">\r\n                                                                <img id=\"Img3\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" /></a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }
        #endregion

        #region Department
        /// <summary>
        /// Department caption, kept in lblDepartment.
        /// </summary>
        private Label __BuildControllblDepartment()
        {
            Label c = CreateCaptionLabel("lblDepartment", "Department", "Department Name");
            lblDepartment = c;
            return c;
        }

        private LiteralControl __BuildControl__control67()
        {
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Department lookup box, kept in lDept.
        /// </summary>
        private TextBox __BuildControllDept()
        {
            TextBox c = CreateLookupTextBox("lDept");
            lDept = c;
            return c;
        }

        private LiteralControl __BuildControl__control68()
        {
            // Department search link for HdnDept with image id Img4. It ends by opening the
            // division row's caption cell.
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch('HdnDept','txtHFld','Department')\">\r\n                                                                <img id=\"Img4\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" /></a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }
        #endregion

        #region Division
        /// <summary>
        /// Division caption, kept in lblDivision.
        /// </summary>
        private Label __BuildControllblDivision()
        {
            Label c = CreateCaptionLabel("lblDivision", "Division", "Division Name");
            lblDivision = c;
            return c;
        }

        private LiteralControl __BuildControl__control69()
        {
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private TextBox __BuildControllDivision()
        {
            // Division lookup box, kept in lDivision.
            TextBox c = CreateLookupTextBox("lDivision");
            lDivision = c;
            return c;
        }

        private LiteralControl __BuildControl__control70()
        {
            // Division search link for HdnDivision with image id Img5. Every search link passes
            // txtHFld as its second argument and the row caption as its third.
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch('HdnDivision','txtHFld','Division')\">\r\n                                                                <img id=\"Img5\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" /></a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }
        #endregion

        #region Unit
        /// <summary>
        /// Unit caption, kept in lblUnit.
        /// </summary>
        private Label __BuildControllblUnit()
        {
            Label c = CreateCaptionLabel("lblUnit", "Unit", "Unit Name");
            lblUnit = c;
            return c;
        }

        private LiteralControl __BuildControl__control71()
        {
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private TextBox __BuildControllUnit()
        {
            // Unit lookup box, kept in lUnit.
            TextBox c = CreateLookupTextBox("lUnit");
            lUnit = c;
            return c;
        }

        private LiteralControl __BuildControl__control72()
        {
            // Unit search link for HdnUnit with image id Img6, followed by the opening of the
            // category row.
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch('HdnUnit','txtHFld','Unit')\">\r\n                                                                <img id=\"Img6\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" /></a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }
        #endregion

        #region Category
        /// <summary>
        /// Category caption, kept in lblCategory.
        /// </summary>
        private Label __BuildControllblCategory()
        {
            Label c = CreateCaptionLabel("lblCategory", "Category", "Category Name");
            lblCategory = c;
            return c;
        }

        private LiteralControl __BuildControl__control73()
        {
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private TextBox __BuildControllCategory()
        {
            // Category lookup box, kept in lCategory.
            TextBox c = CreateLookupTextBox("lCategory");
            lCategory = c;
            return c;
        }

        private LiteralControl __BuildControl__control74()
        {
            // Category search link for HdnCategory with image id Img7.
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch('HdnCategory','txtHFld','Category')\">\r\n                                                                <img id=\"Img7\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" /></a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }
        #endregion

        #region Group
        /// <summary>
        /// Group caption, kept in lblGroup.
        /// </summary>
        private Label __BuildControllblGroup()
        {
            Label c = CreateCaptionLabel("lblGroup", "Group", "Group Name");
            lblGroup = c;
            return c;
        }

        private LiteralControl __BuildControl__control75()
        {
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private TextBox __BuildControllGroup()
        {
            // Group lookup box, kept in lGroup.
            TextBox c = CreateLookupTextBox("lGroup");
            lGroup = c;
            return c;
        }

        private LiteralControl __BuildControl__control76()
        {
            // This fragment differs from the other link fragments at its end. The next row gets a
            // 28-pixel height and its first cell the LabelWidth class, which sets up the status
            // row.
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch('HdnGroup','txtHFld','Group')\">\r\n                                                                <img id=\"Img8\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" /></a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr style=\"height: 28px;\">\r\n                                                        <td class=\"LabelWidth\">\r\n                                                            ");
        }
        #endregion

        #region Employee Status
        private Label __BuildControllblStatus()
        {
            // Status caption; unlike the other captions it passes no tooltip.
            Label c = CreateCaptionLabel("lblStatus", "Status", null);
            lblStatus = c;
            return c;
        }

        private LiteralControl __BuildControl__control77()
        {
            // The cell opened here spans two columns because the radio list takes the place of
            // both the lookup box and its search link.
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td colspan=\"2\">\r\n                                                            ");
        }

        private ListItem __BuildControl__control79()
        {
            // The All choice has an empty value, so code reading SelectedValue gets an empty
            // string rather than a numeric code when All is selected.
            ListItem c = new ListItem();
            c.Text = "All";
            c.Value = "";
            return c;
        }

        private ListItem __BuildControl__control80()
        {
            // The Current, Left and Web Active choices carry the values 1, 2 and 3.
            ListItem c = new ListItem();
            c.Text = "Current";
            c.Value = "1";
            return c;
        }

        private ListItem __BuildControl__control81()
        {
            ListItem c = new ListItem();
            c.Text = "Left";
            c.Value = "2";
            return c;
        }

        private ListItem __BuildControl__control82()
        {
            ListItem c = new ListItem();
            c.Text = "Web Active";
            c.Value = "3";
            return c;
        }

        /// <summary>
        /// Adds the four status choices in a fixed order, which sets both their display order and
        /// their indexes. For example, choosing Left gives SelectedIndex 2 and SelectedValue "2",
        /// while All gives index 0 and an empty value. Reordering these calls changes the indexes
        /// but not the values.
        /// </summary>
        private void __BuildControl__control78(ListItemCollection items)
        {
            items.Add(__BuildControl__control79());
            items.Add(__BuildControl__control80());
            items.Add(__BuildControl__control81());
            items.Add(__BuildControl__control82());
        }

        /// <summary>
        /// Status radio list, laid out in one horizontal line with no cell padding or spacing. It
        /// is kept in rdoEmp.
        /// </summary>
        private RadioButtonList __BuildControlrdoEmp()
        {
            RadioButtonList c = new RadioButtonList();
            rdoEmp = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "rdoEmp";
            c.RepeatDirection = RepeatDirection.Horizontal;
            c.CellPadding = 0;
            c.CellSpacing = 0;
            // With AutoPostBack, each change of selection submits the form at once, and
            // rdoEmp_SelectedIndexChanged runs on that postback. Without it, the change would only
            // be noticed on the next submit made by some other control.
            c.AutoPostBack = true;
            __BuildControl__control78(c.Items);
            c.SelectedIndexChanged += new EventHandler(rdoEmp_SelectedIndexChanged);
            return c;
        }

        private LiteralControl __BuildControl__control83()
        {
            // Closes the status row and opens the caption cell of the employee row.
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }
        #endregion

        #region Employee
        private Label __BuildControlLabel11()
        {
            // Employee caption, kept in the Label11 field.
            Label c = CreateCaptionLabel("Label11", "Employee", "Employee Name");
            Label11 = c;
            return c;
        }

        private LiteralControl __BuildControl__control84()
        {
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private TextBox __BuildControllEmp()
        {
            // Employee lookup box, kept in lEmp.
            TextBox c = CreateLookupTextBox("lEmp");
            lEmp = c;
            return c;
        }

        private LiteralControl __BuildControl__control85()
        {
            // Unlike the other rows, the employee link calls openEmployeeSearch and passes a
            // fourth argument, hdnFilterCond, and its image has no explicit size. The fragment
            // then opens a three-column cell that holds the update panel.
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')\">\r\n                                                                <img id=\"imgEmp\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                                            </a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td colspan=\"3\">\r\n                                                            ");
        }
        #endregion

        #region Extra Group Filter
        private LiteralControl __BuildControl__control87()
        {
            // Whitespace placed before the user control inside the panel's template.
            return CreateLayoutLiteral("\r\n                                                                    ");
        }

        /// <summary>
        /// Creates the extra group filter user control. The field is set first, then
        /// InitializeAsUserControl(Page) binds the control to the current page so it runs its own
        /// initialization, and only after that is its ID assigned.
        /// </summary>
        private usercontrols_extragroupfilter_ascx __BuildControlExtraGroupFilter1()
        {
            usercontrols_extragroupfilter_ascx c = new usercontrols_extragroupfilter_ascx();
            ExtraGroupFilter1 = c;
            c.InitializeAsUserControl(Page);
            c.ID = "ExtraGroupFilter1";
            return c;
        }

        private LiteralControl __BuildControl__control88()
        {
            // Whitespace placed after the user control inside the panel's template.
            return CreateLayoutLiteral("\r\n                                                                ");
        }

        /// <summary>
        /// Template body for UpdatePanel1. The panel calls this with its content container whenever
        /// it instantiates the template. AddParsedSubObject then appends the three pieces in order,
        /// just as parsed markup would be added.
        /// </summary>
        private void __BuildControl__control86(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control87());
            parser.AddParsedSubObject(__BuildControlExtraGroupFilter1());
            parser.AddParsedSubObject(__BuildControl__control88());
        }

        private UpdatePanel __BuildControlUpdatePanel1()
        {
            UpdatePanel c = new UpdatePanel();
            UpdatePanel1 = c;
            c.TemplateControl = this;
            // The content is supplied as a compiled template rather than as direct child controls.
            // The filter user control is therefore created inside the panel's content container
            // and takes part in the panel's partial-page updates.
            c.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control86));
            c.ID = "UpdatePanel1";
            return c;
        }

        private LiteralControl __BuildControl__control89()
        {
            // Closes the last row and the whole filter table. It must come after the update panel,
            // or the table would end before the panel's cell is closed.
            return CreateLayoutLiteral("\r\n                                                        </td>\r\n                                                        <td></td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
        }
        #endregion
    }
}
