/*
 * Builds in code part of a leave-settings form table, made of right-aligned number textboxes
 * paired with compare validators inside table cells, plus a label cell and a row holding a
 * sequence of cells. Small factory helpers create a configured TextBox, CompareValidator or
 * HtmlTableCell. Each Build method calls them, stores the control in the page field of the same
 * name, and returns it so a parent builder can nest it. Controls flow bottom-up: textbox and
 * validator builders feed cell builders, which feed the row's cell collection. Validators find
 * their targets by ID string, so the IDs passed must match the textbox IDs exactly.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace ASP
{
    public partial class leave_leavestdsetting_aspx : LeaveStdSetting, IHttpHandler
    {
        /// <summary>
        /// Fixed-height light-gray cell for the count columns; #f9f9f9 is the same 249,249,249 gray
        /// used for Label64's background.
        /// </summary>
        private const string CountCellStyle = "height: 28px; width: 95px; background-color: #f9f9f9;";
        private const string LightCellStyle = "background-color: #f9f9f9;";
        /// <summary>
        /// Used both as ErrorMessage and ToolTip, so hovering the asterisk shows the same text.
        /// </summary>
        private const string InvalidValueMessage = "Invalid Value !";

        /// <summary>
        /// The skin is applied first, so the size, length and style values set afterwards override
        /// any theme values; the style argument is raw CSS written to the Style attribute.
        /// </summary>
        private TextBox CreateNumberBox(string id, string style)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            textBox.Attributes["Style"] = style;
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }

        /// <summary>
        /// With a null controlToCompare the check is against the constant 0. When it is set,
        /// ASP.NET gives ControlToCompare precedence over ValueToCompare. Type Currency means text
        /// that does not convert, such as "abc", fails, while "12.50" converts. An empty textbox is
        /// not checked and passes.
        /// </summary>
        private CompareValidator CreateCompareValidator(string id, string controlToValidate, string controlToCompare,
            string message, ValidationCompareOperator compareOperator)
        {
            CompareValidator validator = new CompareValidator();
            validator.ApplyStyleSheetSkin(this);
            validator.ID = id;
            if (controlToCompare != null)
            {
                validator.ControlToCompare = controlToCompare;
            }
            validator.ControlToValidate = controlToValidate;
            validator.ErrorMessage = message;
            validator.Operator = compareOperator;
            validator.ToolTip = message;
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            validator.Text = "*";
            return validator;
        }

        /// <summary>
        /// Input must be at least 0, so "-1" fails and "0" or a blank box passes.
        /// </summary>
        private CompareValidator CreateNonNegativeValidator(string id, string controlToValidate)
        {
            return CreateCompareValidator(id, controlToValidate, null, InvalidValueMessage,
                ValidationCompareOperator.GreaterThanEqual);
        }

        /// <summary>
        /// The class attribute is written only when cssClass is non-null, while style is always
        /// written. Children are added in argument order, so a textbox renders before its
        /// validators' asterisks.
        /// </summary>
        private static HtmlTableCell CreateCell(string id, string style, string cssClass, params Control[] children)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ID = id;
            if (cssClass != null)
            {
                cell.Attributes["class"] = cssClass;
            }
            cell.Attributes["style"] = style;
            foreach (Control child in children)
            {
                cell.Controls.Add(child);
            }
            return cell;
        }

        /// <summary>
        /// Assigning the field before returning keeps the page member pointing at the control
        /// actually placed in the row. A second call would replace it with a new instance.
        /// </summary>
        private HtmlTableCell BuildTd6()
        {
            Td6 = CreateCell("Td6", CountCellStyle, null, BuildTxtCOMinusMInst(), BuildCompareValidator167());
            return Td6;
        }

        private TextBox BuildTxtCOMinusMPCount()
        {
            txtCOMinus_MP_Count = CreateNumberBox("txtCOMinus_MP_Count", "text-align: right");
            return txtCOMinus_MP_Count;
        }

        private CompareValidator BuildCompareValidator193()
        {
            CompareValidator193 = CreateNonNegativeValidator("CompareValidator193", "txtCOMinus_MP_Count");
            return CompareValidator193;
        }

        private HtmlTableCell BuildTd30()
        {
            Td30 = CreateCell("Td30", CountCellStyle, null, BuildTxtCOMinusMPCount(), BuildCompareValidator193());
            return Td30;
        }

        private TextBox BuildTxtCOMinusYInst()
        {
            txtCOMinus_y_inst = CreateNumberBox("txtCOMinus_y_inst", "text-align: right;");
            return txtCOMinus_y_inst;
        }

        private CompareValidator BuildCompareValidator168()
        {
            CompareValidator168 = CreateNonNegativeValidator("CompareValidator168", "txtCOMinus_y_inst");
            return CompareValidator168;
        }

        private HtmlTableCell BuildTd7()
        {
            Td7 = CreateCell("Td7", CountCellStyle, null, BuildTxtCOMinusYInst(), BuildCompareValidator168());
            return Td7;
        }

        /// <summary>
        /// The order of Add calls is the column order, so Td30 sits between Td6 and Td7 on screen.
        /// </summary>
        private void BuildCOMinusCells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildTd1());
            cells.Add(BuildTd2());
            cells.Add(BuildTd3());
            cells.Add(BuildTd4());
            cells.Add(BuildTd5());
            cells.Add(BuildTd6());
            cells.Add(BuildTd30());
            cells.Add(BuildTd7());
        }

        private HtmlTableRow BuildTrCOMinus()
        {
            trCOMinus = new HtmlTableRow();
            // Ties the row to this page as its template control, as is done for controls built
            // from markup.
            trCOMinus.TemplateControl = this;
            trCOMinus.ID = "trCOMinus";
            BuildCOMinusCells(trCOMinus.Cells);
            return trCOMinus;
        }

        private Label BuildLabel64()
        {
            Label64 = new Label();
            Label64.ApplyStyleSheetSkin(this);
            Label64.ID = "Label64";
            // The same gray as the cell styles, so the label blends into its cell.
            Label64.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            Label64.Font.Bold = false;
            Label64.Height = Unit.Pixel(20);
            Label64.Text = "LWP";
            Label64.Width = Unit.Pixel(40);
            return Label64;
        }

        private HtmlTableCell BuildTd14()
        {
            Td14 = CreateCell("Td14", LightCellStyle, "style14", BuildLabel64());
            return Td14;
        }

        private TextBox BuildTxtLWPWebMinLimit()
        {
            txtLWP_WebMinLimit = CreateNumberBox("txtLWP_WebMinLimit", "text-align: right;");
            return txtLWP_WebMinLimit;
        }

        private CompareValidator BuildCompareValidator169()
        {
            CompareValidator169 = CreateNonNegativeValidator("CompareValidator169", "txtLWP_WebMinLimit");
            return CompareValidator169;
        }

        /// <summary>
        /// Together with CompareValidator172 this enforces min ≤ max from both boxes. For example,
        /// min 5 with max 3 trips this check on the min box and the other check on the max box.
        /// </summary>
        private CompareValidator BuildCompareValidator170()
        {
            CompareValidator170 = CreateCompareValidator("CompareValidator170", "txtLWP_WebMinLimit", "txtLWP_WebMaxLimit",
                "Value should be lesser than max instance !", ValidationCompareOperator.LessThanEqual);
            return CompareValidator170;
        }

        private HtmlTableCell BuildTd15()
        {
            // This cell holds the minimum box, its non-negative check and its cross-check against
            // the maximum.
            Td15 = CreateCell("Td15", LightCellStyle, "style4",
                BuildTxtLWPWebMinLimit(), BuildCompareValidator169(), BuildCompareValidator170());
            return Td15;
        }

        private TextBox BuildTxtLWPWebMaxLimit()
        {
            txtLWP_WebMaxLimit = CreateNumberBox("txtLWP_WebMaxLimit", "text-align: right;");
            return txtLWP_WebMaxLimit;
        }

        private CompareValidator BuildCompareValidator171()
        {
            CompareValidator171 = CreateNonNegativeValidator("CompareValidator171", "txtLWP_WebMaxLimit");
            return CompareValidator171;
        }

        /// <summary>
        /// This mirrors CompareValidator170, so an out-of-order pair is flagged on the maximum box
        /// too.
        /// </summary>
        private CompareValidator BuildCompareValidator172()
        {
            CompareValidator172 = CreateCompareValidator("CompareValidator172", "txtLWP_WebMaxLimit", "txtLWP_WebMinLimit",
                "Value should be greater than min instance !", ValidationCompareOperator.GreaterThanEqual);
            return CompareValidator172;
        }
    }
}
