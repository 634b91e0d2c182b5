/*
 * Builds part of a page's control tree in code. Each builder method creates one control, stores it
 * in the page field of the same name, sets its ID, and for most hidden fields subscribes a
 * ValueChanged handler. The EntryView builder calls the hidden-field and literal builders in a
 * fixed sequence and adds each result as a parsed child, so the call order is the render order.
 * The literal builders return fixed whitespace or HTML table fragments that open and close rows
 * and cells around the labels. The label builders apply the page's stylesheet skin before setting
 * fonts and colors, so those explicit settings take precedence over the skin.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class adm_grbrsett_aspx : global::GRBRSett, System.Web.IHttpHandler
    {
        private HiddenField __BuildControlHdnCategory1()
        {
            HiddenField field = new HiddenField();
            // The field is assigned before the control is returned, so page code that reads
            // HdnCategory1 works with the same instance that EntryView adds to its children.
            // Without this assignment the field stays null and any later access to its Value
            // throws.
            HdnCategory1 = field;
            field.ID = "HdnCategory1";
            // ASP.NET raises HiddenField.ValueChanged on a postback only when the posted value
            // differs from the value restored from view state. A postback that leaves the field
            // unchanged therefore skips the handler.
            field.ValueChanged += new EventHandler(HdnCategory1_ValueChanged);
            return field;
        }

        private LiteralControl __BuildControl__control107()
        {
            // The whitespace literals separate the hidden fields and are rendered verbatim.
            // Removing them changes only the emitted text, not behaviour, but keeping each one
            // paired with its field keeps the output markup stable.
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnGroup1()
        {
            HiddenField field = new HiddenField();
            HdnGroup1 = field;
            field.ID = "HdnGroup1";
            field.ValueChanged += new EventHandler(HdnGroup1_ValueChanged);
            return field;
        }

        private LiteralControl __BuildControl__control108()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnEmp()
        {
            HiddenField field = new HiddenField();
            HdnEmp = field;
            field.ID = "HdnEmp";
            // HdnEmp is the only hidden field in this view without a twin carrying a "1" suffix.
            // It still gets its own change handler.
            field.ValueChanged += new EventHandler(HdnEmp_ValueChanged);
            return field;
        }

        private LiteralControl __BuildControl__control109()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControltxtHFld()
        {
            HiddenField field = new HiddenField();
            txtHFld = field;
            // txtHFld subscribes no handler, so a changed posted value raises nothing here. Code
            // must read its Value directly when it needs it.
            field.ID = "txtHFld";
            return field;
        }

        private LiteralControl __BuildControl__control110()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlhdnFilterCond()
        {
            HiddenField field = new HiddenField();
            hdnFilterCond = field;
            // hdnFilterCond has no change handler either. Its value is only carried across
            // postbacks and read on demand, unlike the grade, branch and other fields that react
            // when they change.
            field.ID = "hdnFilterCond";
            return field;
        }

        private LiteralControl __BuildControl__control111()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnGrade()
        {
            HiddenField field = new HiddenField();
            HdnGrade = field;
            field.ID = "HdnGrade";
            field.ValueChanged += new EventHandler(HdnGrade_ValueChanged);
            return field;
        }

        private LiteralControl __BuildControl__control112()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnBranch()
        {
            HiddenField field = new HiddenField();
            HdnBranch = field;
            field.ID = "HdnBranch";
            field.ValueChanged += new EventHandler(HdnBranch_ValueChanged);
            return field;
        }

        private LiteralControl __BuildControl__control113()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnDept()
        {
            HiddenField field = new HiddenField();
            HdnDept = field;
            field.ID = "HdnDept";
            field.ValueChanged += new EventHandler(HdnDept_ValueChanged);
            return field;
        }

        private LiteralControl __BuildControl__control114()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnDivision()
        {
            HiddenField field = new HiddenField();
            HdnDivision = field;
            field.ID = "HdnDivision";
            field.ValueChanged += new EventHandler(HdnDivision_ValueChanged);
            return field;
        }

        private LiteralControl __BuildControl__control115()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnUnit()
        {
            HiddenField field = new HiddenField();
            HdnUnit = field;
            field.ID = "HdnUnit";
            field.ValueChanged += new EventHandler(HdnUnit_ValueChanged);
            return field;
        }

        private LiteralControl __BuildControl__control116()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlhdnFill()
        {
            HiddenField field = new HiddenField();
            hdnFill = field;
            // hdnFill and hdnEmpStatus subscribe no ValueChanged handler, the same as txtHFld and
            // hdnFilterCond.
            field.ID = "hdnFill";
            return field;
        }

        private LiteralControl __BuildControl__control117()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnCategory()
        {
            HiddenField field = new HiddenField();
            HdnCategory = field;
            // HdnCategory and HdnCategory1 are separate controls with distinct IDs and separate
            // handlers. ASP.NET rejects duplicate IDs within one naming container, so a new twin
            // needs a new ID.
            field.ID = "HdnCategory";
            field.ValueChanged += new EventHandler(HdnCategory_ValueChanged);
            return field;
        }

        private LiteralControl __BuildControl__control118()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnGroup()
        {
            HiddenField field = new HiddenField();
            HdnGroup = field;
            field.ID = "HdnGroup";
            field.ValueChanged += new EventHandler(HdnGroup_ValueChanged);
            return field;
        }

        private LiteralControl __BuildControl__control119()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlhdnEmpStatus()
        {
            HiddenField field = new HiddenField();
            hdnEmpStatus = field;
            field.ID = "hdnEmpStatus";
            return field;
        }

        private LiteralControl __BuildControl__control120()
        {
            // This literal closes the cell, row and table that hold the hidden fields. It must
            // stay the last child added by the EntryView builder, or the HTML nesting breaks.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
        }

        private View __BuildControlEntryView()
        {
            // The view is assigned to EntryView before its children are added. Each child builder
            // also assigns its own field, so every control referenced here is reachable through a
            // page field once this method returns.
            View view = new View();
            EntryView = view;
            view.ID = "EntryView";
            // AddParsedSubObject on a View appends each control to its Controls collection.
            // Swapping two calls below swaps the rendered order of those controls and of the
            // markup around them.
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control45());
            parser.AddParsedSubObject(__BuildControllnkBtnBack());
            parser.AddParsedSubObject(__BuildControl__control47());
            parser.AddParsedSubObject(__BuildControlTabContainer1());
            parser.AddParsedSubObject(__BuildControl__control97());
            parser.AddParsedSubObject(__BuildControlbtnOk());
            parser.AddParsedSubObject(__BuildControl__control98());
            parser.AddParsedSubObject(__BuildControlbtnCancelSel());
            parser.AddParsedSubObject(__BuildControl__control99());
            parser.AddParsedSubObject(__BuildControl__control100());
            // From here the hidden fields follow a fixed order: the suffix-1 set (filter
            // condition, grade, branch, department, division, unit, category, group), then HdnEmp
            // and txtHFld, then the unsuffixed set in the same order, followed by hdnFill and
            // hdnEmpStatus.
            parser.AddParsedSubObject(__BuildControlhdnFilterCond1());
            parser.AddParsedSubObject(__BuildControl__control101());
            parser.AddParsedSubObject(__BuildControlHdnGrade1());
            parser.AddParsedSubObject(__BuildControl__control102());
            parser.AddParsedSubObject(__BuildControlHdnBranch1());
            parser.AddParsedSubObject(__BuildControl__control103());
            parser.AddParsedSubObject(__BuildControlHdnDept1());
            parser.AddParsedSubObject(__BuildControl__control104());
            parser.AddParsedSubObject(__BuildControlHdnDivision1());
            parser.AddParsedSubObject(__BuildControl__control105());
            parser.AddParsedSubObject(__BuildControlHdnUnit1());
            parser.AddParsedSubObject(__BuildControl__control106());
            parser.AddParsedSubObject(__BuildControlHdnCategory1());
            parser.AddParsedSubObject(__BuildControl__control107());
            parser.AddParsedSubObject(__BuildControlHdnGroup1());
            parser.AddParsedSubObject(__BuildControl__control108());
            parser.AddParsedSubObject(__BuildControlHdnEmp());
            parser.AddParsedSubObject(__BuildControl__control109());
            // txtHFld sits between the two sets of hidden fields, directly after HdnEmp, and like
            // the rest it renders as a hidden input.
            parser.AddParsedSubObject(__BuildControltxtHFld());
            parser.AddParsedSubObject(__BuildControl__control110());
            parser.AddParsedSubObject(__BuildControlhdnFilterCond());
            parser.AddParsedSubObject(__BuildControl__control111());
            parser.AddParsedSubObject(__BuildControlHdnGrade());
            parser.AddParsedSubObject(__BuildControl__control112());
            parser.AddParsedSubObject(__BuildControlHdnBranch());
            parser.AddParsedSubObject(__BuildControl__control113());
            parser.AddParsedSubObject(__BuildControlHdnDept());
            parser.AddParsedSubObject(__BuildControl__control114());
            parser.AddParsedSubObject(__BuildControlHdnDivision());
            parser.AddParsedSubObject(__BuildControl__control115());
            parser.AddParsedSubObject(__BuildControlHdnUnit());
            parser.AddParsedSubObject(__BuildControl__control116());
            parser.AddParsedSubObject(__BuildControlhdnFill());
            parser.AddParsedSubObject(__BuildControl__control117());
            parser.AddParsedSubObject(__BuildControlHdnCategory());
            parser.AddParsedSubObject(__BuildControl__control118());
            parser.AddParsedSubObject(__BuildControlHdnGroup());
            parser.AddParsedSubObject(__BuildControl__control119());
            parser.AddParsedSubObject(__BuildControlhdnEmpStatus());
            parser.AddParsedSubObject(__BuildControl__control120());
            return view;
        }

        private LiteralControl __BuildControl__control121()
        {
            return new LiteralControl("\r\n                                ");
        }

        private LiteralControl __BuildControl__control122()
        {
            // Opens a full-width table whose first row is 40 pixels high. That row holds the
            // success label and the error label, built next.
            return new LiteralControl("\r\n                                    <table width=\"100%\">\r\n                                        <tr>\r\n                                            <td style=\"height: 40px\">\r\n                                                ");
        }

        private Label __BuildControllblMsg1()
        {
            Label label = new Label();
            lblMsg1 = label;
            // The skin is applied first so that the ForeColor set below overrides any color the
            // skin supplies. Setting the color before this call would let the skin replace it.
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblMsg1";
            // The three-argument FromArgb overload sets alpha to 255, giving an opaque color equal
            // to hex 006699. Red 0, green 102 and blue 153 become 00, 66 and 99.
            label.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            return label;
        }

        private LiteralControl __BuildControl__control123()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private Label __BuildControllblErrMsg1()
        {
            Label label = new Label();
            lblErrMsg1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblErrMsg1";
            // The error label shares the 40-pixel cell with lblMsg1, separated only by whitespace.
            // If both have text they render side by side.
            label.ForeColor = System.Drawing.Color.Red;
            return label;
        }

        private LiteralControl __BuildControl__control124()
        {
            // Closes the message row and opens a bordered nested table. Its first row is 30 pixels
            // high, with a SpineTDLight cell spanning both columns for the heading label.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td align=\"left\">\r\n                                                <table width=\"100%\" cellpadding=\"0\" cellspacing=\"1\" style=\"border-style: solid; border-color: lightgray; border-width: thin;\">\r\n                                                    <tr style=\"height: 30px\">\r\n                                                        <td class=\"SpineTDLight\" colspan=\"2\">\r\n                                                            ");
        }

        private Label __BuildControllblAR()
        {
            Label label = new Label();
            lblAR = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAR";
            // The heading is explicitly non-bold, 10 point and white. These override the skin
            // because they are set after ApplyStyleSheetSkin.
            label.Font.Bold = false;
            label.Font.Size = new FontUnit(new Unit(10d, UnitType.Point));
            label.ForeColor = System.Drawing.Color.White;
            return label;
        }

        private LiteralControl __BuildControl__control125()
        {
            // Data rows alternate their background colors. Grade sits on F4F4F4, Branch on F9F9F9,
            // Department on F4F4F4, and the row opened at the end of this method on F9F9F9 again.
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr style=\"background-color: #F4F4F4; height: 30px\">\r\n                                                        <td style=\"width: 10%\">\r\n                                                            ");
        }

        private Label __BuildControllblDispGrade()
        {
            Label label = new Label();
            lblDispGrade = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDispGrade";
            // Each row pairs a bold lblDisp label in the first column with a plain lblShow label
            // in the second. The bold weight is set here after the skin, so it always wins.
            label.Font.Bold = true;
            return label;
        }

        private LiteralControl __BuildControl__control126()
        {
            // Only the grade row fixes the column widths, at 10 and 90 percent. The later rows'
            // cells carry no width and take their widths from this table's shared column layout.
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 90%\">\r\n                                                            ");
        }

        private Label __BuildControllblShowGrade()
        {
            Label label = new Label();
            lblShowGrade = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblShowGrade";
            // lblShowGrade gets no font or color settings of its own, so its appearance comes from
            // the skin and inherited styles.
            return label;
        }

        private LiteralControl __BuildControl__control127()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr style=\"background-color: #F9F9F9; height: 30px\">\r\n                                                        <td>\r\n                                                            ");
        }

        private Label __BuildControllblDispBranch()
        {
            Label label = new Label();
            lblDispBranch = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDispBranch";
            label.Font.Bold = true;
            return label;
        }

        private LiteralControl __BuildControl__control128()
        {
            // Like the grade row, this literal closes the label cell and opens the value cell of
            // the same row. It carries no width because the widths were already fixed by the grade
            // row.
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private Label __BuildControllblShowBranch()
        {
            Label label = new Label();
            lblShowBranch = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblShowBranch";
            return label;
        }

        private LiteralControl __BuildControl__control129()
        {
            // Closes the branch row and opens the third data row, with the F4F4F4 background.
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr style=\"background-color: #F4F4F4; height: 30px\">\r\n                                                        <td>\r\n                                                            ");
        }

        private Label __BuildControllblDispDept()
        {
            Label label = new Label();
            lblDispDept = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDispDept";
            // The department caption is bold like the grade and branch captions, keeping the first
            // column visually consistent.
            label.Font.Bold = true;
            return label;
        }

        private LiteralControl __BuildControl__control130()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private Label __BuildControllblShowDept()
        {
            Label label = new Label();
            lblShowDept = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblShowDept";
            return label;
        }

        private LiteralControl __BuildControl__control131()
        {
            // Closes the department row and opens a fourth data row on F9F9F9, continuing the
            // F4/F9 alternation. Whatever is added after this literal lands inside that row's
            // first cell.
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr style=\"background-color: #F9F9F9; height: 30px\">\r\n                                                        <td>\r\n                                                            ");
        }
    }
}
