/*
 * Builds the level day-limit inputs for the leave standard settings page: right-aligned day-count
 * text boxes, each followed by a gap, a non-negative whole-number check, another gap and a
 * required-value check, with literal markup between them that closes and opens table cells and
 * rows. Each builder stores the new control in the page field of the same name before returning
 * it. The HTML table only comes out well formed if the page adds these controls in the order they
 * are declared, because each literal closes the previous cell and opens the next one. Both
 * validators on each input use the "grpNum" group and show "*" inline.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// Layout of the level day limit inputs (L2 / L3) with their validators
    /// </summary>
    public partial class leave_leavestdsetting_aspx
    {
        #region Layout Text

        /// <summary>
        /// Newline plus 88, 92 or 96 spaces, for row, cell and cell-content tags. Each nesting
        /// level is four spaces deeper, and this only changes the whitespace of the rendered HTML.
        /// </summary>
        private static readonly string DaysRowIndent = "\r\n" + new string(' ', 88);
        private static readonly string DaysCellIndent = "\r\n" + new string(' ', 92);
        private static readonly string DaysContentIndent = "\r\n" + new string(' ', 96);

        /// <summary>
        /// Whitespace-only literal that separates an input from its validators inside the same
        /// cell.
        /// </summary>
        private static LiteralControl BuildDaysContentGap()
        {
            return new LiteralControl(DaysContentIndent);
        }

        /// <summary>
        /// Closes the current cell and opens the next visible cell in the same row.
        /// </summary>
        private static LiteralControl BuildDaysNextCell()
        {
            return new LiteralControl(DaysCellIndent + "</td>" + DaysCellIndent + "<td>" + DaysContentIndent);
        }

        /// <summary>
        /// Same as BuildDaysNextCell, but the new cell has display: none, so its input and
        /// validators are rendered and still posted back but not shown.
        /// </summary>
        private static LiteralControl BuildDaysNextHiddenCell()
        {
            return new LiteralControl(DaysCellIndent + "</td>" + DaysCellIndent + "<td style=\"display: none\">" + DaysContentIndent);
        }

        /// <summary>
        /// Closes the current cell and row, then opens a new 30px-high row and its first cell. The
        /// markup stays balanced only if it follows an already opened cell.
        /// </summary>
        private static LiteralControl BuildDaysNextRow()
        {
            return new LiteralControl(DaysCellIndent + "</td>" + DaysRowIndent + "</tr>" + DaysRowIndent + "<tr style=\"height: 30px\">" + DaysCellIndent + "<td>" + DaysContentIndent);
        }

        #endregion

        #region Control Builders

        /// <summary>
        /// Right aligned day count input
        /// </summary>
        private TextBox BuildDaysTextBox(string id)
        {
            // The skin is applied first so that the properties set below override any skin values
            // for the same properties. MaxLength 5 allows values such as "99999" or "12.50".
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.Attributes["Style"] = "text-align: right";
            textBox.MaxLength = 5;
            textBox.Height = new Unit(28d, UnitType.Pixel);
            textBox.ValidationGroup = "groupSave";
            textBox.Width = new Unit(60d, UnitType.Pixel);
            textBox.CssClass = "input1";
            return textBox;
        }

        /// <summary>
        /// Accepts whole numbers of zero or more
        /// </summary>
        private CompareValidator BuildNonNegativeValidator(string id, string controlToValidate, string errorMessage)
        {
            // With Type Integer, GreaterThanEqual and ValueToCompare "0": "3" passes, "-1" fails,
            // and "2.5" fails because it is not a whole number. An empty box passes this check,
            // which is why each input also gets a required validator.
            CompareValidator validator = new CompareValidator();
            validator.ApplyStyleSheetSkin(this);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ErrorMessage = errorMessage;
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Integer;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(new LiteralControl("*"));
            return validator;
        }

        /// <summary>
        /// Value must not be blank
        /// </summary>
        private RequiredFieldValidator BuildRequiredValidator(string id, string controlToValidate, string errorMessage)
        {
            // Fails when the target box is empty or contains only whitespace, because InitialValue
            // is left empty.
            RequiredFieldValidator validator = new RequiredFieldValidator();
            validator.ApplyStyleSheetSkin(this);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ValidationGroup = "grpNum";
            validator.ErrorMessage = errorMessage;
            ((IParserAccessor)validator).AddParsedSubObject(new LiteralControl("*"));
            return validator;
        }

        #endregion

        #region L2 Cont. absent

        /// <summary>
        /// Gap, non-negative check, gap, required check, then a hidden cell. Both validators find
        /// the box only by the ID "txtL2ContAllow".
        /// </summary>
        private LiteralControl __BuildControl__control1200()
        {
            return BuildDaysContentGap();
        }

        private CompareValidator __BuildControlCompareValidator132()
        {
            CompareValidator132 = BuildNonNegativeValidator("CompareValidator132", "txtL2ContAllow", "L2 Cont. absent Value should be zero or greater !");
            return CompareValidator132;
        }

        private LiteralControl __BuildControl__control1202()
        {
            return BuildDaysContentGap();
        }

        private RequiredFieldValidator __BuildControlRequiredFieldValidator57()
        {
            RequiredFieldValidator57 = BuildRequiredValidator("RequiredFieldValidator57", "txtL2ContAllow", "* L2 Cont. absent can not be blank.");
            return RequiredFieldValidator57;
        }

        private LiteralControl __BuildControl__control1204()
        {
            // Opens the L2 Wtg cell as hidden, so the L2 Wtg input below is in a column that is
            // not displayed.
            return BuildDaysNextHiddenCell();
        }

        #endregion

        #region L2 Wtg

        /// <summary>
        /// L2 Wtg input, built with the same five-step pattern as the other day inputs.
        /// </summary>
        private TextBox __BuildControltxtL2Wtg()
        {
            txtL2Wtg = BuildDaysTextBox("txtL2Wtg");
            return txtL2Wtg;
        }

        private LiteralControl __BuildControl__control1205()
        {
            return BuildDaysContentGap();
        }

        private CompareValidator __BuildControlCompareValidator112()
        {
            CompareValidator112 = BuildNonNegativeValidator("CompareValidator112", "txtL2Wtg", "L2 Wtg Value should be zero or greater !");
            return CompareValidator112;
        }

        private LiteralControl __BuildControl__control1207()
        {
            return BuildDaysContentGap();
        }

        private RequiredFieldValidator __BuildControlRequiredFieldValidator37()
        {
            RequiredFieldValidator37 = BuildRequiredValidator("RequiredFieldValidator37", "txtL2Wtg", "* L2 Wtg can not be blank.");
            return RequiredFieldValidator37;
        }

        private LiteralControl __BuildControl__control1209()
        {
            // The next cell is also hidden, so the L2 Wtg for Day input is not displayed either.
            return BuildDaysNextHiddenCell();
        }

        #endregion

        #region L2 Wtg for Day

        /// <summary>
        /// L2 Wtg for Day input, which is the last input in the L2 row.
        /// </summary>
        private TextBox __BuildControltxtL2WtgforDay()
        {
            txtL2WtgforDay = BuildDaysTextBox("txtL2WtgforDay");
            return txtL2WtgforDay;
        }

        private LiteralControl __BuildControl__control1210()
        {
            return BuildDaysContentGap();
        }

        private CompareValidator __BuildControlCompareValidator122()
        {
            CompareValidator122 = BuildNonNegativeValidator("CompareValidator122", "txtL2WtgforDay", "L2 Wtg for Day Value should be zero or greater !");
            return CompareValidator122;
        }

        private LiteralControl __BuildControl__control1212()
        {
            return BuildDaysContentGap();
        }

        private RequiredFieldValidator __BuildControlRequiredFieldValidator47()
        {
            RequiredFieldValidator47 = BuildRequiredValidator("RequiredFieldValidator47", "txtL2WtgforDay", "* L2 Wtg for Day can not be blank.");
            return RequiredFieldValidator47;
        }

        private LiteralControl __BuildControl__control1214()
        {
            // Ends the L2 row and starts the L3 row, whose first cell receives the "L3" label.
            return BuildDaysNextRow();
        }

        #endregion

        #region L3

        /// <summary>
        /// Built directly instead of through a helper, and assigned to Label101 before the skin is
        /// applied.
        /// </summary>
        private Label __BuildControlLabel101()
        {
            Label label = new Label();
            Label101 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label101";
            label.Text = "L3";
            return label;
        }

        /// <summary>
        /// Moves from the label cell to the first L3 input cell, which is visible.
        /// </summary>
        private LiteralControl __BuildControl__control1215()
        {
            return BuildDaysNextCell();
        }

        /// <summary>
        /// Lower bound of the L3 past-day range.
        /// </summary>
        private TextBox __BuildControltxtFromL3PastDays()
        {
            txtFromL3PastDays = BuildDaysTextBox("txtFromL3PastDays");
            return txtFromL3PastDays;
        }

        private LiteralControl __BuildControl__control1216()
        {
            return BuildDaysContentGap();
        }

        private CompareValidator __BuildControlCompareValidator83()
        {
            CompareValidator83 = BuildNonNegativeValidator("CompareValidator83", "txtFromL3PastDays", "From L3 Past days Value should be zero or greater !");
            return CompareValidator83;
        }

        private LiteralControl __BuildControl__control1218()
        {
            return BuildDaysContentGap();
        }

        private RequiredFieldValidator __BuildControlRequiredFieldValidator8()
        {
            RequiredFieldValidator8 = BuildRequiredValidator("RequiredFieldValidator8", "txtFromL3PastDays", "* From L3 Past days can not be blank.");
            return RequiredFieldValidator8;
        }

        private LiteralControl __BuildControl__control1220()
        {
            // Visible cell for the upper bound of the L3 past-day range.
            return BuildDaysNextCell();
        }

        private TextBox __BuildControltxtToL3PastDays()
        {
            txtToL3PastDays = BuildDaysTextBox("txtToL3PastDays");
            return txtToL3PastDays;
        }

        private LiteralControl __BuildControl__control1221()
        {
            return BuildDaysContentGap();
        }

        private CompareValidator __BuildControlCompareValidator158()
        {
            CompareValidator158 = BuildNonNegativeValidator("CompareValidator158", "txtToL3PastDays", "To L3 Past days Value should be zero or greater !");
            return CompareValidator158;
        }

        private LiteralControl __BuildControl__control1223()
        {
            return BuildDaysContentGap();
        }

        private RequiredFieldValidator __BuildControlRequiredFieldValidator82()
        {
            RequiredFieldValidator82 = BuildRequiredValidator("RequiredFieldValidator82", "txtToL3PastDays", "* To L3 Past days can not be blank.");
            return RequiredFieldValidator82;
        }

        private LiteralControl __BuildControl__control1225()
        {
            // Visible cell for the L3 future-days input, the last in the row.
            return BuildDaysNextCell();
        }

        private TextBox __BuildControltxtL3FutureDays()
        {
            txtL3FutureDays = BuildDaysTextBox("txtL3FutureDays");
            return txtL3FutureDays;
        }

        private LiteralControl __BuildControl__control1226()
        {
            return BuildDaysContentGap();
        }

        /// <summary>
        /// The checks below follow the same pattern, targeting txtL3FutureDays by ID.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator93()
        {
            CompareValidator93 = BuildNonNegativeValidator("CompareValidator93", "txtL3FutureDays", "L3 Future days Value should be zero or greater !");
            return CompareValidator93;
        }

        private LiteralControl __BuildControl__control1228()
        {
            return BuildDaysContentGap();
        }

        private RequiredFieldValidator __BuildControlRequiredFieldValidator18()
        {
            RequiredFieldValidator18 = BuildRequiredValidator("RequiredFieldValidator18", "txtL3FutureDays", "* L3 Future days can not be blank.");
            return RequiredFieldValidator18;
        }

        #endregion
    }
}
