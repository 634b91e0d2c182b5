/*
 * Builds the controls for four template columns of an expense grid: lock, expense head, currency
 * type and rate per unit. Each Create...Column method wraps a Build...Template method in a
 * template builder, and that method adds controls to the container it is given, in order. Bound
 * labels and hidden fields get DataBinding handlers that read a field of the current data item
 * through Eval, so they only receive values when the grid data-binds its rows. Whitespace literals
 * between the controls keep the rendered markup indented.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class expense_teentry_aspx : global::TEEntry, IHttpHandler
    {
        /// <summary>
        /// Returns a CRLF followed by the given number of spaces; for example, Whitespace(80) gives
        /// "\r\n" plus 80 spaces. It affects only how the HTML source is laid out.
        /// </summary>
        private static LiteralControl Whitespace(int indent)
        {
            return new LiteralControl("\r\n" + new string(' ', indent));
        }

        private string EvalText(string field)
        {
            // Eval only works while a row is binding and has a current data item. A null value
            // becomes an empty string, and numbers such as Rate are formatted with the current
            // culture's separators.
            return Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
        }

        private Label CreateLabel(string id)
        {
            Label label = new Label();
            // The page's stylesheet skin is applied before the ID is set, and before any text or
            // style that callers assign afterwards.
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            return label;
        }

        private Label CreateBoundLabel(string id, string field)
        {
            Label label = CreateLabel(id);
            // The handler captures this label and field name and runs each time the row binds. The
            // value is written to Text without HTML encoding, unlike CreateBoundTextLabel.
            label.DataBinding += delegate { label.Text = EvalText(field); };
            return label;
        }

        private Label CreateBoundTextLabel(string id, string field)
        {
            Label label = CreateLabel(id);
            // Encoding makes characters such as < and & show up as text instead of being read as
            // markup.
            label.DataBinding += delegate { label.Text = HttpUtility.HtmlEncode(EvalText(field)); };
            return label;
        }

        private HiddenField CreateBoundHiddenField(string id, string field)
        {
            HiddenField hidden = new HiddenField();
            hidden.ID = id;
            hidden.DataBinding += delegate { hidden.Value = EvalText(field); };
            return hidden;
        }

        // Lock column

        private void BuildLockItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            // These three controls are added first, so they come before the hidden field in the
            // cell's output.
            parser.AddParsedSubObject(__BuildControl__control363());
            parser.AddParsedSubObject(__BuildControl__control364());
            parser.AddParsedSubObject(__BuildControl__control365());
            parser.AddParsedSubObject(CreateBoundHiddenField("hdnIsLock", "IsLock"));
            parser.AddParsedSubObject(Whitespace(76));
        }

        private void BuildLockHeaderTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(Whitespace(80));

            CheckBox lockAll = new CheckBox();
            lockAll.ApplyStyleSheetSkin(this);
            lockAll.ID = "chkLockAllItem";
            lockAll.Text = "Lock Items";
            // A click runs the page's CheckUnCheck script function, passing the checkbox element
            // as its argument.
            lockAll.Attributes["onclick"] = "CheckUnCheck(this)";
            parser.AddParsedSubObject(lockAll);

            parser.AddParsedSubObject(Whitespace(76));
        }

        private TemplateField CreateLockColumn()
        {
            TemplateField column = new TemplateField();
            // Item cells use the bindable builder with a null extractor, so no values are pulled
            // back out of the row. The header has no bound fields and uses the plain builder.
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildLockItemTemplate), null);
            column.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildLockHeaderTemplate));
            column.ItemStyle.Width = new Unit(5d, UnitType.Pixel);
            return column;
        }

        // Expense head column

        private void BuildExpenseHeadItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(Whitespace(80));
            parser.AddParsedSubObject(CreateBoundTextLabel("lblExpName", "ExpenseName"));
            parser.AddParsedSubObject(Whitespace(81));
            // This label and the hdnBillPaymentdoc hidden field further down both bind
            // VouchPayBillDoc. The label shows the value unencoded, and the hidden field holds it.
            parser.AddParsedSubObject(CreateBoundLabel("lblPaymnetBill", "VouchPayBillDoc"));
            parser.AddParsedSubObject(Whitespace(80));
            // lblRemarksDisp and lUnit have no text and no binding here, so they start out empty.
            parser.AddParsedSubObject(CreateLabel("lblRemarksDisp"));
            parser.AddParsedSubObject(Whitespace(80));

            Label remarks = CreateBoundTextLabel("lblRemarks", "Remarks");
            remarks.Width = new Unit(95d, UnitType.Percentage);
            // These rules let long remarks with no spaces wrap within 95% of the cell, so they
            // don't widen the 250 px column.
            remarks.Attributes["Style"] = "white-space: normal !important; word-break: break-all !important;";
            parser.AddParsedSubObject(remarks);

            parser.AddParsedSubObject(Whitespace(80));
            parser.AddParsedSubObject(CreateBoundLabel("lblExpDocument", "VouchDoc"));
            parser.AddParsedSubObject(new LiteralControl(new string(' ', 79) + "\r\n" + new string(' ', 80)));

            Label showUnit = CreateBoundTextLabel("lblShowUnit", "unit");
            // The unit value is bound and encoded like the other labels but is not rendered while
            // Visible is false.
            showUnit.Visible = false;
            parser.AddParsedSubObject(showUnit);

            parser.AddParsedSubObject(Whitespace(80));
            parser.AddParsedSubObject(CreateLabel("lUnit"));
            parser.AddParsedSubObject(Whitespace(80));
            parser.AddParsedSubObject(CreateBoundHiddenField("hdnBillPaymentdoc", "VouchPayBillDoc"));
            parser.AddParsedSubObject(Whitespace(76));
        }

        private TemplateField CreateExpenseHeadColumn()
        {
            TemplateField column = new TemplateField();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildExpenseHeadItemTemplate), null);
            column.HeaderText = "Expense Head";
            column.ItemStyle.Width = new Unit(250d, UnitType.Pixel);
            return column;
        }

        // Currency type column

        private void BuildCurrencyTypeItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(Whitespace(80));
            // Holds each row's AllowAddAmt value in the currency cell without showing it.
            parser.AddParsedSubObject(CreateBoundHiddenField("hfAllowAddAmt", "AllowAddAmt"));
            parser.AddParsedSubObject(Whitespace(80));
            parser.AddParsedSubObject(CreateBoundTextLabel("lblCurrencyType", "CurrencyType"));
            parser.AddParsedSubObject(Whitespace(76));
        }

        private TemplateField CreateCurrencyTypeColumn()
        {
            TemplateField column = new TemplateField();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildCurrencyTypeItemTemplate), null);
            column.HeaderText = "Currency Type";
            column.ItemStyle.Width = new Unit(50d, UnitType.Pixel);
            return column;
        }

        // Rate per unit column

        private void BuildRateItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(Whitespace(80));
            parser.AddParsedSubObject(CreateBoundTextLabel("lblRate", "Rate"));
            // The <br /> puts the rate and the "Unit Value:" line on separate lines.
            parser.AddParsedSubObject(new LiteralControl("<br />\r\n" + new string(' ', 80)));

            Label unitValueCaption = CreateLabel("lUnitval");
            // This caption has fixed text and no binding, so it is the same on every row.
            unitValueCaption.Text = "Unit Value: ";
            parser.AddParsedSubObject(unitValueCaption);

            parser.AddParsedSubObject(Whitespace(80));
            parser.AddParsedSubObject(CreateBoundTextLabel("lblRateValue", "RateValue"));
            parser.AddParsedSubObject(Whitespace(76));
        }

        private TemplateField CreateRateColumn()
        {
            TemplateField column = new TemplateField();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildRateItemTemplate), null);
            // No item width is set, unlike the other three columns, so this column sizes to fit
            // its content.
            column.HeaderText = "Rate per Unit";
            return column;
        }
    }
}
