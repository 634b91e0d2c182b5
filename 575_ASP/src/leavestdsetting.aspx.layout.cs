/*
 * Builds the L4 row of the leave settings table in code, giving each cell a styled, right-aligned
 * text box and currency validators. Two shared helpers create the boxes and validators, so all
 * boxes look alike and all validators share one validation group. The non-negative validators
 * compare a box against zero, and the two bound validators keep the maximum at or above the
 * minimum. The builders assign the protected fields, so each field stays null until its matching
 * builder has run.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class LeaveStdSetting
{
    #region Controls

    /// <summary>
    /// Each field is assigned inside a builder below, not where it is declared.
    /// </summary>
    protected Label Label47;
    protected TextBox txtL4_WebMinLimit;
    protected TextBox txtL4_WebMaxLimit;
    protected TextBox txtL4_WebMnthLimit;
    protected TextBox txtL4_WebYearLimit;
    protected TextBox txtL4_m_inst;
    protected CompareValidator CompareValidator60;
    protected CompareValidator CompareValidator61;
    protected CompareValidator CompareValidator62;
    protected CompareValidator CompareValidator63;
    protected CompareValidator CompareValidator64;
    protected CompareValidator CompareValidator65;
    protected CompareValidator CompareValidator66;

    #endregion

    #region Layout

    private HtmlTableCell BuildL4LabelCell()
    {
        // The cell's inline grey #f9f9f9 is the same colour the label gets through BackColor 249,
        // 249, 249.
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["style"] = "background-color: #f9f9f9;";
        cell.Attributes["class"] = "style14";

        Label47 = new Label();
        Label47.ID = "Label47";
        Label47.BackColor = Color.FromArgb(249, 249, 249);
        Label47.Font.Bold = false;
        Label47.Height = Unit.Pixel(19);
        Label47.Text = "L4";
        Label47.Width = Unit.Pixel(40);
        cell.Controls.Add(Label47);

        return cell;
    }

    private HtmlTableCell BuildL4MinLimitCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["class"] = "style4";
        cell.Attributes["style"] = "background-color: #f9f9f9;";

        txtL4_WebMinLimit = CreateLimitTextBox("txtL4_WebMinLimit");
        cell.Controls.Add(txtL4_WebMinLimit);

        // This non-negative check targets the max box, so its star shows in this cell while the
        // value tested is txtL4_WebMaxLimit.
        CompareValidator60 = CreateNonNegativeValidator("CompareValidator60", "txtL4_WebMaxLimit");
        cell.Controls.Add(CompareValidator60);

        // Validates max against min with GreaterThanEqual, so min 2.00 with max 1.50 fails while
        // equal values pass.
        CompareValidator61 = CreateBoundValidator("CompareValidator61", "txtL4_WebMinLimit", "txtL4_WebMaxLimit",
            ValidationCompareOperator.GreaterThanEqual, "Value should be greater than min instance !");
        cell.Controls.Add(CompareValidator61);

        return cell;
    }

    private HtmlTableCell BuildL4MaxLimitCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["class"] = "style5";
        cell.Attributes["style"] = "background-color: #f9f9f9;";

        txtL4_WebMaxLimit = CreateLimitTextBox("txtL4_WebMaxLimit");
        cell.Controls.Add(txtL4_WebMaxLimit);

        CompareValidator62 = CreateNonNegativeValidator("CompareValidator62", "txtL4_WebMinLimit");
        cell.Controls.Add(CompareValidator62);

        // The reverse of the min cell's rule: min must be at most max, so min 3.00 against max
        // 2.00 is rejected.
        CompareValidator63 = CreateBoundValidator("CompareValidator63", "txtL4_WebMaxLimit", "txtL4_WebMinLimit",
            ValidationCompareOperator.LessThanEqual, "Value should be lesser than max instance !");
        cell.Controls.Add(CompareValidator63);

        return cell;
    }

    private HtmlTableCell BuildL4MonthLimitCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";

        txtL4_WebMnthLimit = CreateLimitTextBox("txtL4_WebMnthLimit");
        cell.Controls.Add(txtL4_WebMnthLimit);

        CompareValidator64 = CreateNonNegativeValidator("CompareValidator64", "txtL4_WebYearLimit");
        cell.Controls.Add(CompareValidator64);

        return cell;
    }

    private HtmlTableCell BuildL4YearLimitCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";

        txtL4_WebYearLimit = CreateLimitTextBox("txtL4_WebYearLimit");
        cell.Controls.Add(txtL4_WebYearLimit);

        // The star sits in the year cell but the value tested is txtL4_y_inst, which is looked up
        // by its ID when validation runs.
        CompareValidator65 = CreateNonNegativeValidator("CompareValidator65", "txtL4_y_inst");
        cell.Controls.Add(CompareValidator65);

        return cell;
    }

    /// <summary>
    /// Unlike the Build methods, this adds its controls straight into the given container instead
    /// of returning a new cell.
    /// </summary>
    private void AddL4MonthInstanceControls(Control container)
    {
        txtL4_m_inst = CreateLimitTextBox("txtL4_m_inst");
        container.Controls.Add(txtL4_m_inst);

        CompareValidator66 = CreateNonNegativeValidator("CompareValidator66", "txtL4_WebMnthLimit");
        container.Controls.Add(CompareValidator66);
    }

    private TextBox CreateLimitTextBox(string id)
    {
        TextBox textBox = new TextBox();
        textBox.ID = id;
        textBox.CssClass = "input1";
        textBox.Height = Unit.Pixel(28);
        textBox.MaxLength = 50;
        textBox.Attributes["Style"] = "text-align: right";
        // Boxes use the groupSave group while every validator uses grpNum, so these validators run
        // only when a control in grpNum triggers validation.
        textBox.ValidationGroup = "groupSave";
        textBox.Width = Unit.Pixel(70);
        return textBox;
    }

    private CompareValidator CreateNonNegativeValidator(string id, string controlToValidate)
    {
        CompareValidator validator = new CompareValidator();
        validator.ID = id;
        validator.ControlToValidate = controlToValidate;
        validator.ErrorMessage = "Invalid Value !";
        // With Currency type, GreaterThanEqual against "0" accepts 0.00 and 12.50 but rejects -1;
        // text that is not a currency value fails, and an empty box passes.
        validator.Operator = ValidationCompareOperator.GreaterThanEqual;
        validator.ToolTip = "Invalid Value !";
        validator.Type = ValidationDataType.Currency;
        validator.ValidationGroup = "grpNum";
        validator.ValueToCompare = "0";
        validator.Text = "*";
        return validator;
    }

    private CompareValidator CreateBoundValidator(string id, string controlToCompare, string controlToValidate,
        ValidationCompareOperator compareOperator, string message)
    {
        CompareValidator validator = new CompareValidator();
        validator.ID = id;
        validator.ControlToCompare = controlToCompare;
        validator.ControlToValidate = controlToValidate;
        validator.ErrorMessage = message;
        validator.Operator = compareOperator;
        validator.ToolTip = message;
        validator.Type = ValidationDataType.Currency;
        validator.ValidationGroup = "grpNum";
        // ControlToCompare is also set, and it takes precedence over this zero.
        validator.ValueToCompare = "0";
        validator.Text = "*";
        return validator;
    }

    #endregion
}
