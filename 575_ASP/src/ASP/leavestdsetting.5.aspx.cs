/*
 * Builds the server controls and literal HTML for one stretch of a leave-settings form table:
 * numeric text boxes, one check box, one label, and the validators that guard each box. Small
 * factory helpers give every control the same setup: bind it to this page, apply the stylesheet
 * skin, then set fixed properties. The per-control builder methods store each control in the field
 * of the same name and return it. The literal markup strings close the current cell before opening
 * the next one, so they only form valid table HTML when interleaved with the controls in the
 * numbered sequence.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler
    {
        /// <summary>
        /// Column widths in spaces for the emitted source: 84 before row tags, 88 before cell tags,
        /// 92 before controls inside a cell.
        /// </summary>
        private const int RowIndent = 84;
        private const int CellIndent = 88;
        private const int ControlIndent = 92;

        /// <summary>
        /// A line break followed by 92 spaces and no tag, placed between sibling controls in one
        /// cell so the rendered source keeps its indentation.
        /// </summary>
        private static readonly string ControlGap = IndentedLine(ControlIndent, string.Empty);

        /// <summary>
        /// Assumes a cell is open: it emits "&lt;/td&gt;" then "&lt;td&gt;" at 88 spaces, then the
        /// control gap, so the next control lands in a fresh visible cell.
        /// </summary>
        private static readonly string NextCell =
            IndentedLine(CellIndent, "</td>") + IndentedLine(CellIndent, "<td>") + ControlGap;

        /// <summary>
        /// Like NextCell, but the new cell carries display: none, so its controls are still
        /// rendered and posted back while staying invisible in the browser.
        /// </summary>
        private static readonly string NextHiddenCell =
            IndentedLine(CellIndent, "</td>") + IndentedLine(CellIndent, "<td style=\"display: none\">") + ControlGap;

        /// <summary>
        /// Closes the open cell and row, then opens a new grey row 30px high with its first cell,
        /// so the next control starts a new table line.
        /// </summary>
        private static readonly string NextShadedRow =
            IndentedLine(CellIndent, "</td>")
            + IndentedLine(RowIndent, "</tr>")
            + IndentedLine(RowIndent, "<tr style=\"background-color: #E5E5E5; height: 30px\">")
            + IndentedLine(CellIndent, "<td>")
            + ControlGap;

        /// <summary>
        /// Prefixes CRLF and indent spaces to the markup, e.g. IndentedLine(84, "&lt;/tr&gt;")
        /// gives "\r\n", then 84 spaces, then "&lt;/tr&gt;"; a negative indent would make the
        /// string constructor throw.
        /// </summary>
        private static string IndentedLine(int indent, string markup)
        {
            return "\r\n" + new string(' ', indent) + markup;
        }

        /// <summary>
        /// Wraps fixed markup in a literal tied to this page through TemplateControl, unlike the
        /// bare markers.
        /// </summary>
        private LiteralControl CreateMarkup(string text)
        {
            LiteralControl literal = new LiteralControl(text);
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Returns a new instance on every call because a control can have only one parent, and
        /// each validator needs its own asterisk child.
        /// </summary>
        private static LiteralControl CreateMarker()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// The skin is applied before the explicit settings below, so these values override
        /// whatever the theme sets for text boxes.
        /// </summary>
        private TextBox CreateNumberBox(string id)
        {
            TextBox box = new TextBox();
            box.TemplateControl = this;
            box.ApplyStyleSheetSkin(this);
            box.ID = id;
            ((IAttributeAccessor)box).SetAttribute("Style", "text-align: right");
            // Caps typed input at 5 characters, e.g. "99999" fits but "100000" cannot be entered.
            box.MaxLength = 5;
            box.Height = Unit.Pixel(28);
            box.ValidationGroup = "groupSave";
            box.Width = Unit.Pixel(60);
            box.CssClass = "input1";
            return box;
        }

        /// <summary>
        /// Accepts whole numbers of at least zero: "0" and "12" pass, "-1" fails the comparison,
        /// and "2.5" fails the Integer type check. An empty box is not checked by a
        /// CompareValidator, which is why each box also gets a required validator.
        /// </summary>
        private CompareValidator CreateNonNegativeValidator(string id, string controlToValidate, string errorMessage, LiteralControl marker)
        {
            CompareValidator validator = new CompareValidator();
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ErrorMessage = errorMessage;
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Integer;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(marker);
            return validator;
        }

        /// <summary>
        /// Rejects an empty or blank box in the "grpNum" group; the asterisk child works as in the
        /// compare validator.
        /// </summary>
        private RequiredFieldValidator CreateRequiredValidator(string id, string controlToValidate, string errorMessage, LiteralControl marker)
        {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ValidationGroup = "grpNum";
            validator.ErrorMessage = errorMessage;
            ((IParserAccessor)validator).AddParsedSubObject(marker);
            return validator;
        }

        private LiteralControl __BuildControl__control1006()
        {
            return CreateMarker();
        }

        private RequiredFieldValidator __BuildControlRequiredFieldValidator15()
        {
            // Keeps the validator in its field so page code can reach it after the tree is built.
            RequiredFieldValidator15 = CreateRequiredValidator("RequiredFieldValidator15", "txtCOFutureDays",
                "* CO Future days can not be blank.", __BuildControl__control1006());
            return RequiredFieldValidator15;
        }

        private LiteralControl __BuildControl__control1007()
        {
            // Closes the cell that holds RequiredFieldValidator15 and opens the cell for
            // txtCONegBal.
            return CreateMarkup(NextCell);
        }

        private TextBox __BuildControltxtCONegBal()
        {
            txtCONegBal = CreateNumberBox("txtCONegBal");
            return txtCONegBal;
        }

        private LiteralControl __BuildControl__control1008()
        {
            return CreateMarkup(ControlGap);
        }

        private LiteralControl __BuildControl__control1009()
        {
            return CreateMarker();
        }

        private CompareValidator __BuildControlCompareValidator100()
        {
            // For txtCONegBal the non-negative check comes before the blank check; both share the
            // ID of the box as their target.
            CompareValidator100 = CreateNonNegativeValidator("CompareValidator100", "txtCONegBal",
                "CO Neg. bal Value should be zero or greater !", __BuildControl__control1009());
            return CompareValidator100;
        }

        private LiteralControl __BuildControl__control1010()
        {
            return CreateMarkup(ControlGap);
        }

        private LiteralControl __BuildControl__control1011()
        {
            return CreateMarker();
        }

        private RequiredFieldValidator __BuildControlRequiredFieldValidator25()
        {
            RequiredFieldValidator25 = CreateRequiredValidator("RequiredFieldValidator25", "txtCONegBal",
                "* CO Neg. bal can not be blank.", __BuildControl__control1011());
            return RequiredFieldValidator25;
        }

        private LiteralControl __BuildControl__control1012()
        {
            return CreateMarkup(NextCell);
        }

        private TextBox __BuildControltxtCOContAllow()
        {
            txtCOContAllow = CreateNumberBox("txtCOContAllow");
            return txtCOContAllow;
        }

        private LiteralControl __BuildControl__control1013()
        {
            return CreateMarkup(ControlGap);
        }

        /// <summary>
        /// Has no caption and sits in the same cell as txtCOContAllow, after one control gap.
        /// </summary>
        private CheckBox __BuildControlchkIsCOContAllow()
        {
            CheckBox checkBox = new CheckBox();
            chkIsCOContAllow = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            // Set after the skin is applied, like the other IDs; validators refer to controls by
            // these IDs.
            checkBox.ID = "chkIsCOContAllow";
            return checkBox;
        }

        private LiteralControl __BuildControl__control1014()
        {
            return CreateMarkup(ControlGap);
        }

        private LiteralControl __BuildControl__control1015()
        {
            return CreateMarker();
        }

        private CompareValidator __BuildControlCompareValidator130()
        {
            CompareValidator130 = CreateNonNegativeValidator("CompareValidator130", "txtCOContAllow",
                "CO Cont. absent Value should be zero or greater !", __BuildControl__control1015());
            return CompareValidator130;
        }

        private LiteralControl __BuildControl__control1016()
        {
            return CreateMarkup(ControlGap);
        }

        private LiteralControl __BuildControl__control1017()
        {
            return CreateMarker();
        }

        private RequiredFieldValidator __BuildControlRequiredFieldValidator55()
        {
            RequiredFieldValidator55 = CreateRequiredValidator("RequiredFieldValidator55", "txtCOContAllow",
                "* CO Cont. absent can not be blank.", __BuildControl__control1017());
            return RequiredFieldValidator55;
        }

        private LiteralControl __BuildControl__control1018()
        {
            // Puts txtCOWtg and its two validators in a hidden cell.
            return CreateMarkup(NextHiddenCell);
        }

        private TextBox __BuildControltxtCOWtg()
        {
            txtCOWtg = CreateNumberBox("txtCOWtg");
            return txtCOWtg;
        }

        private LiteralControl __BuildControl__control1019()
        {
            return CreateMarkup(ControlGap);
        }

        private LiteralControl __BuildControl__control1020()
        {
            return CreateMarker();
        }

        private CompareValidator __BuildControlCompareValidator110()
        {
            CompareValidator110 = CreateNonNegativeValidator("CompareValidator110", "txtCOWtg",
                "CO Wtg Value should be zero or greater !", __BuildControl__control1020());
            return CompareValidator110;
        }

        private LiteralControl __BuildControl__control1021()
        {
            return CreateMarkup(ControlGap);
        }

        private LiteralControl __BuildControl__control1022()
        {
            return CreateMarker();
        }

        private RequiredFieldValidator __BuildControlRequiredFieldValidator35()
        {
            RequiredFieldValidator35 = CreateRequiredValidator("RequiredFieldValidator35", "txtCOWtg",
                "* CO Wtg can not be blank.", __BuildControl__control1022());
            return RequiredFieldValidator35;
        }

        private LiteralControl __BuildControl__control1023()
        {
            // Puts txtCOWtgforDay and its validators in a second hidden cell.
            return CreateMarkup(NextHiddenCell);
        }

        private TextBox __BuildControltxtCOWtgforDay()
        {
            txtCOWtgforDay = CreateNumberBox("txtCOWtgforDay");
            return txtCOWtgforDay;
        }

        private LiteralControl __BuildControl__control1024()
        {
            return CreateMarkup(ControlGap);
        }

        private LiteralControl __BuildControl__control1025()
        {
            return CreateMarker();
        }

        private CompareValidator __BuildControlCompareValidator120()
        {
            CompareValidator120 = CreateNonNegativeValidator("CompareValidator120", "txtCOWtgforDay",
                "CO Wtg for Day Value should be zero or greater !", __BuildControl__control1025());
            return CompareValidator120;
        }

        private LiteralControl __BuildControl__control1026()
        {
            return CreateMarkup(ControlGap);
        }

        private LiteralControl __BuildControl__control1027()
        {
            return CreateMarker();
        }

        private RequiredFieldValidator __BuildControlRequiredFieldValidator45()
        {
            RequiredFieldValidator45 = CreateRequiredValidator("RequiredFieldValidator45", "txtCOWtgforDay",
                "* CO Wtg for Day can not be blank.", __BuildControl__control1027());
            return RequiredFieldValidator45;
        }

        private LiteralControl __BuildControl__control1028()
        {
            // Ends the current row after the hidden cells and starts a shaded row whose first cell
            // holds Label54.
            return CreateMarkup(NextShadedRow);
        }

        private Label __BuildControlLabel54()
        {
            Label label = new Label();
            Label54 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label54";
            // The row caption; it is plain label text, not tied to any input.
            label.Text = "CO+";
            return label;
        }

        private LiteralControl __BuildControl__control1029()
        {
            // Moves from the caption cell to the cell holding txtFromCOPlusPastDays.
            return CreateMarkup(NextCell);
        }

        private TextBox __BuildControltxtFromCOPlusPastDays()
        {
            txtFromCOPlusPastDays = CreateNumberBox("txtFromCOPlusPastDays");
            return txtFromCOPlusPastDays;
        }

        private LiteralControl __BuildControl__control1030()
        {
            return CreateMarkup(ControlGap);
        }

        private LiteralControl __BuildControl__control1031()
        {
            return CreateMarker();
        }

        private CompareValidator __BuildControlCompareValidator136()
        {
            // Guards txtFromCOPlusPastDays in group "grpNum" like the other boxes, even though the
            // box itself sets its own group to "groupSave".
            CompareValidator136 = CreateNonNegativeValidator("CompareValidator136", "txtFromCOPlusPastDays",
                "To COPlus Past days Value should be zero or greater !", __BuildControl__control1031());
            return CompareValidator136;
        }

        private LiteralControl __BuildControl__control1032()
        {
            return CreateMarkup(ControlGap);
        }

        private LiteralControl __BuildControl__control1033()
        {
            // Like every marker builder, returns a fresh asterisk so it can become the child of
            // exactly one validator.
            return CreateMarker();
        }
    }
}
