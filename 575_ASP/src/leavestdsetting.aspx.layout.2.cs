/*
 * Builds part of the page's control tree in code: the PL weightage and per-day weightage boxes and
 * the three CL day boxes, each followed by a non-negative compare validator and a required-field
 * validator. Literal HTML fragments between the controls close and open table cells and rows, so
 * the order of the Add calls is the order of the rendered markup. The factory helpers give every
 * box the same size, alignment, five-character limit and the "groupSave" group, and put every
 * validator in "grpNum". The created controls are assigned to the page's fields, which the
 * code-behind reads and writes.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class LeaveStdSetting
{
    private const string NumberValidationGroup = "grpNum";
    private const string SaveValidationGroup = "groupSave";
    /// <summary>
    /// Closes the current cell and opens one styled display:none, so whatever follows is rendered
    /// but not visible.
    /// </summary>
    private const string HiddenCellBreak = "\r\n</td>\r\n<td style=\"display: none\">\r\n";
    private const string CellBreak = "\r\n</td>\r\n<td>\r\n";
    /// <summary>
    /// Ends the current row and starts a grey, 30-pixel-high row, already inside its first cell.
    /// </summary>
    private const string RowBreak = "\r\n</td>\r\n</tr>\r\n<tr style=\"background-color: #E5E5E5; height: 30px\">\r\n<td>\r\n";
    private const string Spacing = "\r\n";

    /// <summary>
    /// Appends to a cell the caller has already opened; each box is followed by its compare
    /// validator and then its required validator, separated by line breaks.
    /// </summary>
    private void AddWeightageAndClControls(ControlCollection controls)
    {
        // The target ID is resolved in the same naming container when validation runs, so a
        // control with that ID must exist there.
        RequiredFieldValidator51 = CreateRequiredValidator("RequiredFieldValidator51", "txtPLContAllow", "* PL Cont. absent can not be blank.");
        controls.Add(RequiredFieldValidator51);
        controls.Add(new LiteralControl(HiddenCellBreak));

        txtPLWtg = CreateNumberBox("txtPLWtg");
        controls.Add(txtPLWtg);
        controls.Add(new LiteralControl(Spacing));
        CompareValidator106 = CreateNonNegativeValidator("CompareValidator106", "txtPLWtg", "PL Wtg Value should be zero or greater !");
        controls.Add(CompareValidator106);
        controls.Add(new LiteralControl(Spacing));
        RequiredFieldValidator31 = CreateRequiredValidator("RequiredFieldValidator31", "txtPLWtg", "* PL Wtg can not be blank.");
        controls.Add(RequiredFieldValidator31);
        controls.Add(new LiteralControl(HiddenCellBreak));

        // The per-day box is the last of the hidden PL cells; RowBreak then moves on to the CL
        // row.
        txtPLWtgforDay = CreateNumberBox("txtPLWtgforDay");
        controls.Add(txtPLWtgforDay);
        controls.Add(new LiteralControl(Spacing));
        CompareValidator116 = CreateNonNegativeValidator("CompareValidator116", "txtPLWtgforDay", "PL Wtg for Day Value should be zero or greater !");
        controls.Add(CompareValidator116);
        controls.Add(new LiteralControl(Spacing));
        RequiredFieldValidator41 = CreateRequiredValidator("RequiredFieldValidator41", "txtPLWtgforDay", "* PL Wtg for Day can not be blank.");
        controls.Add(RequiredFieldValidator41);
        controls.Add(new LiteralControl(RowBreak));

        // Caption cell for the CL row; the From, To and Future boxes that follow each sit in their
        // own visible cell.
        Label95 = new Label();
        Label95.ID = "Label95";
        Label95.Text = "CL";
        controls.Add(Label95);
        controls.Add(new LiteralControl(CellBreak));

        txtFromCLPastDays = CreateNumberBox("txtFromCLPastDays");
        controls.Add(txtFromCLPastDays);
        controls.Add(new LiteralControl(Spacing));
        CompareValidator77 = CreateNonNegativeValidator("CompareValidator77", "txtFromCLPastDays", "To CL Past days Value should be zero or greater !");
        controls.Add(CompareValidator77);
        controls.Add(new LiteralControl(Spacing));
        RequiredFieldValidator2 = CreateRequiredValidator("RequiredFieldValidator2", "txtFromCLPastDays", "* To CL Past days can not be blank.");
        controls.Add(RequiredFieldValidator2);
        controls.Add(new LiteralControl(CellBreak));

        txtToCLPastDays = CreateNumberBox("txtToCLPastDays");
        controls.Add(txtToCLPastDays);
        controls.Add(new LiteralControl(Spacing));
        CompareValidator150 = CreateNonNegativeValidator("CompareValidator150", "txtToCLPastDays", "From CL Past days Value should be zero or greater !");
        controls.Add(CompareValidator150);
        controls.Add(new LiteralControl(Spacing));
        RequiredFieldValidator74 = CreateRequiredValidator("RequiredFieldValidator74", "txtToCLPastDays", "* From CL Past days can not be blank.");
        controls.Add(RequiredFieldValidator74);
        controls.Add(new LiteralControl(CellBreak));

        txtCLFutureDays = CreateNumberBox("txtCLFutureDays");
        controls.Add(txtCLFutureDays);
        controls.Add(new LiteralControl(Spacing));
        CompareValidator87 = CreateNonNegativeValidator("CompareValidator87", "txtCLFutureDays", "CL Future days Value should be zero or greater !");
        controls.Add(CompareValidator87);
        controls.Add(new LiteralControl(Spacing));
        RequiredFieldValidator12 = CreateRequiredValidator("RequiredFieldValidator12", "txtCLFutureDays", "* CL Future days can not be blank.");
        // No closing literal follows the last validator, so the enclosing markup has to close this
        // cell.
        controls.Add(RequiredFieldValidator12);
    }

    /// <summary>
    /// Right-aligned 60-pixel box that accepts at most five characters, for example "99999" or
    /// "12.50".
    /// </summary>
    private static TextBox CreateNumberBox(string id)
    {
        TextBox box = new TextBox();
        box.ID = id;
        box.Attributes.Add("Style", "text-align: right");
        box.MaxLength = 5;
        box.Height = Unit.Pixel(28);
        box.ValidationGroup = SaveValidationGroup;
        box.Width = Unit.Pixel(60);
        box.CssClass = "input1";
        return box;
    }

    /// <summary>
    /// The validator shows "*" next to the box, while ErrorMessage is what a validation summary
    /// would list.
    /// </summary>
    private static RequiredFieldValidator CreateRequiredValidator(string id, string controlToValidate, string errorMessage)
    {
        RequiredFieldValidator validator = new RequiredFieldValidator();
        validator.ID = id;
        validator.ControlToValidate = controlToValidate;
        validator.ValidationGroup = NumberValidationGroup;
        validator.ErrorMessage = errorMessage;
        validator.Text = "*";
        return validator;
    }

    /// <summary>
    /// With the Integer type, "-1" fails and so does "2.5", because it does not convert to an
    /// integer. An empty box passes this check, which is why each box also has a required
    /// validator.
    /// </summary>
    private static CompareValidator CreateNonNegativeValidator(string id, string controlToValidate, string errorMessage)
    {
        CompareValidator validator = new CompareValidator();
        validator.ID = id;
        validator.ControlToValidate = controlToValidate;
        validator.ErrorMessage = errorMessage;
        validator.Operator = ValidationCompareOperator.GreaterThanEqual;
        validator.ToolTip = "Invalid Value !";
        validator.Type = ValidationDataType.Integer;
        validator.ValidationGroup = NumberValidationGroup;
        validator.ValueToCompare = "0";
        validator.Text = "*";
        return validator;
    }
}
