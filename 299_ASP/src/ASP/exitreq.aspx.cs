/*
 * Builds, in code, the server controls and HTML fragments for two parts of the exit request page:
 * a panel where an employee can revoke their exit application, and a bordered table that shows the
 * employee's details. Each builder creates one control, stores it in the page field of the same
 * name so other page code can reach it, applies the page's stylesheet skin, sets its ID and fixed
 * properties, and returns it. The panel builder calls the smaller builders and adds their results
 * as children in a fixed order, with LiteralControl fragments carrying the raw table markup
 * between controls. The two separator constants supply the repeated markup that ends one table
 * cell and starts the next cell or row, so the details line up four cells to a row.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.SqlServer.Server;
using Microsoft.ReportingServices.ReportProcessing;
using Microsoft.ReportingServices.ReportRendering;
using Microsoft.ReportingServices;
using Microsoft.Reporting.WebForms;

using System.Data.SqlClient;


namespace ASP
{
    public partial class mishr_exitreq_aspx : global::ExitReq, System.Web.IHttpHandler
    {
        /// <summary>
        /// Creates the checkbox the employee ticks to revoke the exit application, and wires a
        /// client-side script call so the click is handled in the browser before any postback.
        /// </summary>
        private CheckBox __BuildControlchkRevokeByEmp()
        {
            CheckBox checkBox = new CheckBox();
            // The field is set before the control is configured or added to a parent, so page code
            // that reads chkRevokeByEmp later sees this exact instance and its posted checked
            // state.
            chkRevokeByEmp = checkBox;
            // The stylesheet skin is applied first, so the ID, Text and other properties set after
            // it override any values the skin supplies for CheckBox.
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkRevokeByEmp";
            ((IAttributeAccessor)checkBox).SetAttribute("onclick", "EnableRevoke();");
            checkBox.Text = "Revoke my Exit application as I have decided not to leave organization. ";
            return checkBox;
        }

        /// <summary>
        /// Closes the checkbox cell and row, then opens the "Revoke Remark" row with a 139px
        /// caption cell and the start of the cell that will hold the remark text box.
        /// </summary>
        private LiteralControl __BuildControl__control96()
        {
            return new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td style=\"width: 139px; vertical-align: top;\">Revoke Remark\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
        }

        /// <summary>
        /// Creates the multi-line text box for the revoke remark; its ID is the key under which the
        /// posted text is restored on postback.
        /// </summary>
        private TextBox __BuildControltxtRevokeByEmp()
        {
            TextBox textBox = new TextBox();
            txtRevokeByEmp = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtRevokeByEmp";
            // MultiLine makes the box render as a textarea, so the 50px by 300px size below sets
            // the visible editing area.
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.Height = Unit.Pixel(50);
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        /// <summary>
        /// Closes the remark cell and row, then opens a row whose first cell is empty, so the
        /// Revoke button that follows lands in the second column under the remark box.
        /// </summary>
        private LiteralControl __BuildControl__control97()
        {
            return new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td></td>\r\n                                                                                        <td>\r\n                                                                                            ");
        }

        /// <summary>
        /// Creates the Revoke button; clicking it posts the page back and raises btnRevoke_Click on
        /// the server.
        /// </summary>
        private Button __BuildControlbtnRevoke()
        {
            Button button = new Button();
            btnRevoke = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnRevoke";
            button.CssClass = "RightAlign";
            button.Text = "Revoke";
            // The handler is attached while the control tree is built, so it is in place before
            // postback events are raised and a Revoke click reaches btnRevoke_Click.
            button.Click += btnRevoke_Click;
            return button;
        }

        /// <summary>
        /// Closes the button cell, its row and the inner table that the revoke panel's markup
        /// opened.
        /// </summary>
        private LiteralControl __BuildControl__control98()
        {
            return new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                </table>\r\n                                                                            ");
        }

        /// <summary>
        /// Assembles the revoke panel by adding its children in order: the __control95 literal, the
        /// checkbox, a literal, the remark box, a literal, the button and a closing literal.
        /// </summary>
        private Panel __BuildControlpnlRevokeByEmp()
        {
            Panel panel = new Panel();
            pnlRevokeByEmp = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlRevokeByEmp";
            // AddParsedSubObject appends each child to the panel's control collection, so render
            // order equals call order and reordering these lines would break the table markup
            // around the controls.
            IParserAccessor parser = panel;
            // Each builder call creates a new instance, which matters because a control can belong
            // to only one parent.
            parser.AddParsedSubObject(__BuildControl__control95());
            parser.AddParsedSubObject(__BuildControlchkRevokeByEmp());
            parser.AddParsedSubObject(__BuildControl__control96());
            parser.AddParsedSubObject(__BuildControltxtRevokeByEmp());
            parser.AddParsedSubObject(__BuildControl__control97());
            parser.AddParsedSubObject(__BuildControlbtnRevoke());
            parser.AddParsedSubObject(__BuildControl__control98());
            return panel;
        }

        /// <summary>
        /// Ends the cell, row and table that hold the revoke panel, then adds a 10px spacer row
        /// that spans two columns.
        /// </summary>
        private LiteralControl __BuildControl__control99()
        {
            return new LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr style=\"height: 10px\">\r\n                                                                        <td colspan=\"2\"></td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                                ");
        }

        /// <summary>
        /// Opens the bordered, full-width details table and its header cell, which spans four
        /// columns to match the four cells in each details row below.
        /// </summary>
        private LiteralControl __BuildControl__control100()
        {
            return new LiteralControl("\r\n                                                                    <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\" style=\"border-style: solid; border-color: LighGray; border-width: thin;\">\r\n                                                                        <tr>\r\n                                                                            <td class=\"SpineTDLight\" style=\"height: 20px;\" colspan=\"4\">\r\n                                                                                ");
        }

        /// <summary>
        /// Returns the header text as a literal, so it can be given to the Label19 builder as a
        /// parsed child.
        /// </summary>
        private LiteralControl __BuildControl__control101()
        {
            return new LiteralControl("Employee Details ");
        }

        /// <summary>
        /// Builds the "Employee Details" header label; its text comes from the parsed child literal
        /// instead of a Text assignment.
        /// </summary>
        private Label __BuildControlLabel19()
        {
            Label label = new Label();
            Label19 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label19";
            ((IParserAccessor)label).AddParsedSubObject(__BuildControl__control101());
            return label;
        }

        /// <summary>
        /// Closes the header cell and row, adds a 10px spacer row spanning four columns, and opens
        /// the first 20px details row and its first cell.
        /// </summary>
        private LiteralControl __BuildControl__control102()
        {
            return new LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td style=\"height: 10px;\" colspan=\"4\"></td>\r\n                                                                        </tr>\r\n                                                                        <tr style=\"height: 20px;\">\r\n                                                                            <td>\r\n                                                                                ");
        }

        /// <summary>
        /// Caption label for the employee code; its matching value label is lblEmpCode, which the
        /// page fills in elsewhere.
        /// </summary>
        private Label __BuildControlLabel5()
        {
            Label label = new Label();
            Label5 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label5";
            label.Text = "Employee Code:";
            return label;
        }

        private LiteralControl __BuildControl__control103()
        {
            // Uses CellSeparator, so the caption and the value label end up in neighbouring cells
            // of the same row.
            return new LiteralControl(CellSeparator);
        }

        /// <summary>
        /// Value label for the employee code; it has no text here, so it renders empty until page
        /// code sets its Text.
        /// </summary>
        private Label __BuildControllblEmpCode()
        {
            Label label = new Label();
            lblEmpCode = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblEmpCode";
            return label;
        }

        /// <summary>
        /// Ends the employee code cell, then adds two empty cells so this row also has four cells,
        /// and opens the next 20px row and its first cell.
        /// </summary>
        private LiteralControl __BuildControl__control104()
        {
            return new LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td></td>\r\n                                                                            <td></td>\r\n                                                                        </tr>\r\n                                                                        <tr style=\"height: 20px;\">\r\n                                                                            <td>\r\n                                                                                ");
        }

        /// <summary>
        /// Caption label for the date of birth, the first of the rows that each hold two caption
        /// and value pairs.
        /// </summary>
        private Label __BuildControlLabel20()
        {
            Label label = new Label();
            Label20 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label20";
            label.Text = "Date Of Birth :";
            return label;
        }

        private LiteralControl __BuildControl__control105()
        {
            return new LiteralControl(CellSeparator);
        }

        /// <summary>
        /// Value label for the date of birth, left empty here for page code to fill.
        /// </summary>
        private Label __BuildControllblDob()
        {
            Label label = new Label();
            lblDob = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDob";
            return label;
        }

        /// <summary>
        /// Another CellSeparator: in a four-cell row the order is caption, value, caption, value,
        /// so Date Of Birth, its value, Gender and its value fill one row.
        /// </summary>
        private LiteralControl __BuildControl__control106()
        {
            return new LiteralControl(CellSeparator);
        }

        private Label __BuildControlLabel23()
        {
            Label label = new Label();
            Label23 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label23";
            label.Text = "Gender :";
            return label;
        }

        private LiteralControl __BuildControl__control107()
        {
            return new LiteralControl(CellSeparator);
        }

        /// <summary>
        /// Value label for the gender, the fourth and last cell of its row.
        /// </summary>
        private Label __BuildControllblGender()
        {
            Label label = new Label();
            lblGender = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblGender";
            return label;
        }

        private LiteralControl __BuildControl__control108()
        {
            // RowSeparator ends the gender row and opens the next one, which holds Grade and
            // Group.
            return new LiteralControl(RowSeparator);
        }

        /// <summary>
        /// Caption for the grade; each caption and value pair is split by a new CellSeparator
        /// literal, because one LiteralControl instance cannot be added to the tree twice.
        /// </summary>
        private Label __BuildControllblGradeCaption()
        {
            Label label = new Label();
            lblGradeCaption = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblGradeCaption";
            label.Text = "Grade :";
            return label;
        }

        private LiteralControl __BuildControl__control109()
        {
            return new LiteralControl(CellSeparator);
        }

        private Label __BuildControllblGrade()
        {
            Label label = new Label();
            lblGrade = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblGrade";
            return label;
        }

        private LiteralControl __BuildControl__control110()
        {
            return new LiteralControl(CellSeparator);
        }

        /// <summary>
        /// Caption for the group, the third cell of the Grade row.
        /// </summary>
        private Label __BuildControllblGroupCaption()
        {
            Label label = new Label();
            lblGroupCaption = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblGroupCaption";
            label.Text = "Group :";
            return label;
        }

        private LiteralControl __BuildControl__control111()
        {
            return new LiteralControl(CellSeparator);
        }

        private Label __BuildControllblGroup()
        {
            Label label = new Label();
            lblGroup = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblGroup";
            return label;
        }

        /// <summary>
        /// Ends the Grade and Group row and opens the row for Branch and Division.
        /// </summary>
        private LiteralControl __BuildControl__control112()
        {
            return new LiteralControl(RowSeparator);
        }

        /// <summary>
        /// Caption for the branch, first cell of its row.
        /// </summary>
        private Label __BuildControllblBranchCaption()
        {
            Label label = new Label();
            lblBranchCaption = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblBranchCaption";
            label.Text = "Branch :";
            return label;
        }

        private LiteralControl __BuildControl__control113()
        {
            return new LiteralControl(CellSeparator);
        }

        private Label __BuildControllblBranch()
        {
            Label label = new Label();
            lblBranch = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblBranch";
            return label;
        }

        private LiteralControl __BuildControl__control114()
        {
            return new LiteralControl(CellSeparator);
        }

        private Label __BuildControllblDivCaption()
        {
            Label label = new Label();
            lblDivCaption = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDivCaption";
            label.Text = "Division :";
            return label;
        }

        private LiteralControl __BuildControl__control115()
        {
            return new LiteralControl(CellSeparator);
        }

        /// <summary>
        /// Value label for the division, filled in by page code and placed in the last cell of the
        /// Branch row.
        /// </summary>
        private Label __BuildControllblDivision()
        {
            Label label = new Label();
            lblDivision = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDivision";
            return label;
        }

        /// <summary>
        /// Ends the Branch and Division row and opens the row for Department and Category.
        /// </summary>
        private LiteralControl __BuildControl__control116()
        {
            return new LiteralControl(RowSeparator);
        }

        private Label __BuildControllblDeptCaption()
        {
            Label label = new Label();
            lblDeptCaption = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDeptCaption";
            label.Text = "Department :";
            return label;
        }

        private LiteralControl __BuildControl__control117()
        {
            return new LiteralControl(CellSeparator);
        }

        /// <summary>
        /// Value label for the department, left empty here.
        /// </summary>
        private Label __BuildControllblDept()
        {
            Label label = new Label();
            lblDept = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDept";
            return label;
        }

        private LiteralControl __BuildControl__control118()
        {
            return new LiteralControl(CellSeparator);
        }

        private Label __BuildControllblCategoryCaption()
        {
            Label label = new Label();
            lblCategoryCaption = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCategoryCaption";
            label.Text = "Category :";
            return label;
        }

        private LiteralControl __BuildControl__control119()
        {
            return new LiteralControl(CellSeparator);
        }

        private Label __BuildControllblCategory()
        {
            Label label = new Label();
            lblCategory = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCategory";
            return label;
        }

        /// <summary>
        /// Ends the Department and Category row and opens the last details row, which holds
        /// Designation and Unit.
        /// </summary>
        private LiteralControl __BuildControl__control120()
        {
            return new LiteralControl(RowSeparator);
        }

        /// <summary>
        /// Caption for the designation, first cell of the last details row.
        /// </summary>
        private Label __BuildControllblDesigCaption()
        {
            Label label = new Label();
            lblDesigCaption = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDesigCaption";
            label.Text = "Designation :";
            return label;
        }

        private LiteralControl __BuildControl__control121()
        {
            return new LiteralControl(CellSeparator);
        }

        private Label __BuildControllblDesignation()
        {
            Label label = new Label();
            lblDesignation = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDesignation";
            return label;
        }

        private LiteralControl __BuildControl__control122()
        {
            return new LiteralControl(CellSeparator);
        }

        /// <summary>
        /// Caption for the unit, third cell of the last row.
        /// </summary>
        private Label __BuildControllblUnitCaption()
        {
            Label label = new Label();
            lblUnitCaption = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblUnitCaption";
            label.Text = "Unit :";
            return label;
        }

        private LiteralControl __BuildControl__control123()
        {
            return new LiteralControl(CellSeparator);
        }

        /// <summary>
        /// Value label for the unit; its cell stays open here, and whatever markup is added next
        /// must close it.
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
        /// Markup that ends the current cell and opens the next cell in the same row; it is used
        /// between every caption and value and between each pair in a row.
        /// </summary>
        private const string CellSeparator = "\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ";

        /// <summary>
        /// Markup that ends the current cell and row, then opens a new 20px row and its first cell;
        /// it is used after the fourth cell of each two-pair details row.
        /// </summary>
        private const string RowSeparator = "\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr style=\"height: 20px;\">\r\n                                                                            <td>\r\n                                                                                ";
    }
}
