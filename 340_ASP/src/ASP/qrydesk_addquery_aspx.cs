/*
 * Builds part of the query page's control tree. Each builder creates one control, stores it in the
 * matching page field, applies the theme skin and then sets its own properties, while the literal
 * builders return fixed HTML fragments. The pnlEmployeeInfo builder calls the builders in a strict
 * sequence, so caption labels, value labels and the table markup between them interleave into a
 * table of caption/value pairs. The request section pairs read-only date and time boxes with a
 * calendar extender and an image button. It also adds a category drop-down wired to its change
 * handler and a sub-category drop-down tied to a data source by ID.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class qrydesk_addquery_aspx : global::AddQuery
    {
        /// <summary>
        /// Closes a caption cell and opens the value cell that the next label fills. The same
        /// fragment recurs because every caption/value pair needs it.
        /// </summary>
        private LiteralControl __BuildControl__control26()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td class='EmpInfo__Value'>\r\n                                                        ");
        }

        /// <summary>
        /// The label is assigned to lblDivision before any property is set, so the handlers reach
        /// this exact instance; the employee lookup writes DivName into it. ApplyStyleSheetSkin
        /// runs first, so the ID and the fixed 20-pixel height set afterwards take precedence over
        /// values from the theme skin.
        /// </summary>
        private Label __BuildControllblDivision()
        {
            Label label = new Label();
            lblDivision = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDivision";
            label.Height = Unit.Pixel(20);
            return label;
        }

        /// <summary>
        /// Ends the current row and starts a new one with a caption cell, so the next label begins
        /// a fresh caption/value pair.
        /// </summary>
        private LiteralControl __BuildControl__control27()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td class='EmpInfo__Caption'>\r\n                                                        ");
        }

        /// <summary>
        /// Static caption for the department row. Bold is set to false explicitly, so a skin that
        /// makes labels bold does not change it.
        /// </summary>
        private Label __BuildControllblDeptCaption()
        {
            Label label = new Label();
            lblDeptCaption = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDeptCaption";
            label.Font.Bold = false;
            label.Text = "Department :";
            return label;
        }

        private LiteralControl __BuildControl__control28()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td class='EmpInfo__Value'>\r\n                                                        ");
        }

        /// <summary>
        /// Value label with no text of its own; the employee lookup fills it from the DeptName
        /// column.
        /// </summary>
        private Label __BuildControllblDept()
        {
            Label label = new Label();
            lblDept = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDept";
            return label;
        }

        /// <summary>
        /// Unlike the row-ending fragments, this one stays in the same row and opens a second
        /// caption cell. That gives four cells per row: caption, value, caption, value.
        /// </summary>
        private LiteralControl __BuildControl__control29()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td class='EmpInfo__Caption'>\r\n                                                        ");
        }

        private Label __BuildControllblCategoryCaption()
        {
            Label label = new Label();
            lblCategoryCaption = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCategoryCaption";
            label.Font.Bold = false;
            label.Text = "Category :";
            return label;
        }

        private LiteralControl __BuildControl__control30()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td class='EmpInfo__Value'>\r\n                                                        ");
        }

        /// <summary>
        /// Receives the CatDesc value from the employee lookup.
        /// </summary>
        private Label __BuildControllblCategory()
        {
            Label label = new Label();
            lblCategory = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCategory";
            return label;
        }

        private LiteralControl __BuildControl__control31()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td class='EmpInfo__Caption'>\r\n                                                        ");
        }

        /// <summary>
        /// Styled like the other captions: skin first, then an explicit non-bold weight and fixed
        /// text.
        /// </summary>
        private Label __BuildControllblDesigCaption()
        {
            Label label = new Label();
            lblDesigCaption = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDesigCaption";
            label.Font.Bold = false;
            label.Text = "Designation :";
            return label;
        }

        private LiteralControl __BuildControl__control32()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td class='EmpInfo__Value'>\r\n                                                        ");
        }

        /// <summary>
        /// Filled from the DesigName column when an employee code is checked.
        /// </summary>
        private Label __BuildControllblDesignation()
        {
            Label label = new Label();
            lblDesignation = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDesignation";
            return label;
        }

        private LiteralControl __BuildControl__control33()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td class='EmpInfo__Caption'>\r\n                                                        ");
        }

        /// <summary>
        /// With the unit value label after it, this caption completes the last row of the table.
        /// </summary>
        private Label __BuildControllblUnitCaption()
        {
            Label label = new Label();
            lblUnitCaption = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblUnitCaption";
            label.Font.Bold = false;
            label.Text = "Unit :";
            return label;
        }

        private LiteralControl __BuildControl__control34()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td class='EmpInfo__Value'>\r\n                                                        ");
        }

        /// <summary>
        /// Value label for UnitName and the last label added to the employee panel.
        /// </summary>
        private Label __BuildControllblUnit()
        {
            Label label = new Label();
            lblUnit = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblUnit";
            return label;
        }

        /// <summary>
        /// Closes the final row and the table itself, so it must stay the last child the panel
        /// adds. Moving it earlier would leave later labels outside the table.
        /// </summary>
        private LiteralControl __BuildControl__control35()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
        }

        /// <summary>
        /// Builds the employee information panel and keeps it in pnlEmployeeInfo, so handlers can
        /// show or hide the whole block at once. Children are added through IParserAccessor in call
        /// order, and that order becomes render order. Literals and labels alternate, so each
        /// literal's HTML wraps the label that follows it. Adding, removing or reordering one call
        /// shifts every later label into the wrong cell, so each change needs its matching literal
        /// added or removed with it.
        /// </summary>
        private Panel __BuildControlpnlEmployeeInfo()
        {
            Panel panel = new Panel();
            pnlEmployeeInfo = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlEmployeeInfo";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control13());
            parser.AddParsedSubObject(__BuildControl__control14());
            parser.AddParsedSubObject(__BuildControllblHeader0());
            parser.AddParsedSubObject(__BuildControl__control15());
            parser.AddParsedSubObject(__BuildControlLabel24());
            parser.AddParsedSubObject(__BuildControl__control16());
            parser.AddParsedSubObject(__BuildControllblEmpCode());
            parser.AddParsedSubObject(__BuildControl__control17());
            parser.AddParsedSubObject(__BuildControlLabel25());
            parser.AddParsedSubObject(__BuildControl__control18());
            parser.AddParsedSubObject(__BuildControllblEmpName());
            parser.AddParsedSubObject(__BuildControl__control19());
            parser.AddParsedSubObject(__BuildControllblGradeCaption());
            parser.AddParsedSubObject(__BuildControl__control20());
            parser.AddParsedSubObject(__BuildControllblGrade());
            parser.AddParsedSubObject(__BuildControl__control21());
            parser.AddParsedSubObject(__BuildControllblGroupCaption());
            parser.AddParsedSubObject(__BuildControl__control22());
            parser.AddParsedSubObject(__BuildControllblGroup());
            parser.AddParsedSubObject(__BuildControl__control23());
            parser.AddParsedSubObject(__BuildControllblBranchCaption());
            parser.AddParsedSubObject(__BuildControl__control24());
            parser.AddParsedSubObject(__BuildControllblBranch());
            parser.AddParsedSubObject(__BuildControl__control25());
            parser.AddParsedSubObject(__BuildControllblDivCaption());
            parser.AddParsedSubObject(__BuildControl__control26());
            parser.AddParsedSubObject(__BuildControllblDivision());
            parser.AddParsedSubObject(__BuildControl__control27());
            parser.AddParsedSubObject(__BuildControllblDeptCaption());
            parser.AddParsedSubObject(__BuildControl__control28());
            parser.AddParsedSubObject(__BuildControllblDept());
            parser.AddParsedSubObject(__BuildControl__control29());
            parser.AddParsedSubObject(__BuildControllblCategoryCaption());
            parser.AddParsedSubObject(__BuildControl__control30());
            parser.AddParsedSubObject(__BuildControllblCategory());
            parser.AddParsedSubObject(__BuildControl__control31());
            parser.AddParsedSubObject(__BuildControllblDesigCaption());
            parser.AddParsedSubObject(__BuildControl__control32());
            parser.AddParsedSubObject(__BuildControllblDesignation());
            parser.AddParsedSubObject(__BuildControl__control33());
            parser.AddParsedSubObject(__BuildControllblUnitCaption());
            parser.AddParsedSubObject(__BuildControl__control34());
            parser.AddParsedSubObject(__BuildControllblUnit());
            parser.AddParsedSubObject(__BuildControl__control35());
            return panel;
        }

        /// <summary>
        /// Closes the cell that holds the employee panel and opens the next row's cell, which uses
        /// the tdNoLeft class.
        /// </summary>
        private LiteralControl __BuildControl__control36()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"tdNoLeft\">\r\n                                        ");
        }

        /// <summary>
        /// Opens a nested table for the request fields. Each row holds a caption in the first cell
        /// and its value in the second.
        /// </summary>
        private LiteralControl __BuildControl__control37()
        {
            return new LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        }

        private Label __BuildControllblReqCaption()
        {
            Label label = new Label();
            lblReqCaption = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblReqCaption";
            label.Text = "Request ID";
            return label;
        }

        private LiteralControl __BuildControl__control38()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        }

        /// <summary>
        /// Shows the request number in bold. Its text also serves as state: an empty value means no
        /// request has been saved yet. The submit handler then gets a new number through an output
        /// parameter and writes it here.
        /// </summary>
        private Label __BuildControllblRequestID()
        {
            Label label = new Label();
            lblRequestID = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblRequestID";
            label.Font.Bold = true;
            return label;
        }

        /// <summary>
        /// Starts the date row; the first cell is fixed at 100 pixels so the caption column keeps
        /// its width.
        /// </summary>
        private LiteralControl __BuildControl__control39()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td style=\"width: 100px;\">\r\n                                                        ");
        }

        private Label __BuildControllblReqDateDisp()
        {
            Label label = new Label();
            lblReqDateDisp = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblReqDateDisp";
            label.Text = "Request Date";
            return label;
        }

        /// <summary>
        /// Opens a small inner table so the date box, its calendar parts and the time box sit side
        /// by side in one cell.
        /// </summary>
        private LiteralControl __BuildControl__control40()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        <table>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
        }

        /// <summary>
        /// Read-only, so the user cannot type into it. MaxLength 9 fits the calendar's dd-MMM-yy
        /// format exactly: two day digits, a hyphen, three month letters, a hyphen and two year
        /// digits, 2 + 1 + 3 + 1 + 2 = 9 characters.
        /// </summary>
        private TextBox __BuildControltxtReqDate()
        {
            TextBox textBox = new TextBox();
            txtReqDate = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtReqDate";
            textBox.MaxLength = 9;
            textBox.ReadOnly = true;
            textBox.Width = Unit.Pixel(80);
            return textBox;
        }

        private LiteralControl __BuildControl__control41()
        {
            return new LiteralControl("\r\n                                                                    ");
        }

        /// <summary>
        /// Attaches a calendar popup to txtReqDate by ID and writes picked dates in dd-MMM-yy form.
        /// PopupButtonID names imagebtn1, the image input built next. Both IDs are plain strings
        /// and must match those controls' IDs exactly.
        /// </summary>
        private CalendarExtender __BuildControltxtReqDate_CalendarExtender()
        {
            CalendarExtender extender = new CalendarExtender();
            txtReqDate_CalendarExtender = extender;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "txtReqDate_CalendarExtender";
            extender.Enabled = true;
            extender.Format = "dd-MMM-yy";
            extender.PopupButtonID = "imagebtn1";
            extender.TargetControlID = "txtReqDate";
            return extender;
        }

        private LiteralControl __BuildControl__control42()
        {
            return new LiteralControl("\r\n                                                                    ");
        }

        /// <summary>
        /// Image input linked to the calendar as its popup button. No skin is applied here, and the
        /// inline style gives it an 18 by 15 pixel size with display: none, so it renders hidden.
        /// The image path is relative, one folder above the page.
        /// </summary>
        private HtmlInputImage __BuildControlimagebtn1()
        {
            HtmlInputImage image = new HtmlInputImage();
            imagebtn1 = image;
            image.ID = "imagebtn1";
            image.Src = "../Images/dates.gif";
            image.Attributes["style"] = "border: 0; height: 15px; width: 18px; display: none";
            image.Attributes["type"] = "image";
            return image;
        }

        private LiteralControl __BuildControl__control43()
        {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
        }

        /// <summary>
        /// Configured like the date box (read-only, at most 9 characters, 80 pixels wide) but with
        /// no calendar attached.
        /// </summary>
        private TextBox __BuildControltxtReqTime()
        {
            TextBox textBox = new TextBox();
            txtReqTime = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtReqTime";
            textBox.MaxLength = 9;
            textBox.ReadOnly = true;
            textBox.Width = Unit.Pixel(80);
            return textBox;
        }

        /// <summary>
        /// Closes the inner date/time table and its cell, then opens the category row.
        /// </summary>
        private LiteralControl __BuildControl__control44()
        {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        }

        private Label __BuildControllblQueHRCategoryDisp()
        {
            Label label = new Label();
            lblQueHRCategoryDisp = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblQueHRCategoryDisp";
            label.Text = "Category *";
            return label;
        }

        private LiteralControl __BuildControl__control45()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        }

        /// <summary>
        /// AutoPostBack makes a selection change post the form at once. The handler wired here then
        /// shows the subject caption and field for any index other than 0. SelectedValue is later
        /// converted to int for the sub-category lookup and for the stored procedure, so every item
        /// value must be numeric.
        /// </summary>
        private DropDownList __BuildControlddlQueHRCategory()
        {
            DropDownList dropDown = new DropDownList();
            ddlQueHRCategory = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlQueHRCategory";
            dropDown.AutoPostBack = true;
            dropDown.SelectedIndexChanged += ddlQueHRCategory_SelectedIndexChanged;
            return dropDown;
        }

        private LiteralControl __BuildControl__control46()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        /// <summary>
        /// The fragment before this label holds only whitespace, so the sub-category caption shares
        /// the category list's cell instead of getting its own.
        /// </summary>
        private Label __BuildControllblQueHRSubCategoryDisp()
        {
            Label label = new Label();
            lblQueHRSubCategoryDisp = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblQueHRSubCategoryDisp";
            label.Text = "Sub Category *";
            return label;
        }

        private LiteralControl __BuildControl__control47()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        /// <summary>
        /// Tied by the string ID SqlDataSource2 to the data source built below, so that ID must
        /// match. AddQuery's pre-render handler also rebuilds its items from the selected category,
        /// with a '---Select---' row of value 0 on top.
        /// </summary>
        private DropDownList __BuildControlddlQueryHRSubCategory()
        {
            DropDownList dropDown = new DropDownList();
            ddlQueryHRSubCategory = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlQueryHRSubCategory";
            dropDown.DataSourceID = "SqlDataSource2";
            return dropDown;
        }

        private LiteralControl __BuildControl__control48()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        private SqlDataSource __BuildControlSqlDataSource2()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource2 = dataSource;
            dataSource.ID = "SqlDataSource2";
            return dataSource;
        }

        private LiteralControl __BuildControl__control49()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        }

        /// <summary>
        /// Caption for the subject entry. The category change handler toggles it together with the
        /// hidden field hfctrltxtAddInfo.
        /// </summary>
        private Label __BuildControllblAddInfoDisp()
        {
            Label label = new Label();
            lblAddInfoDisp = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAddInfoDisp";
            label.Text = "Subject *";
            return label;
        }
    }
}
