/*
 * Builds the page's investment-declaration form section, covering the 80-D deduction rows, the
 * housing-loan interest row and a Lender fieldset with name, PAN, type and four address lines.
 * Four helpers hold the shared setup. PrepareControl binds a control to this page and applies its
 * skin, Markup wraps fixed HTML, and AmountBox, PlainBox and AmountValidator give amount inputs,
 * text inputs and their checks common settings. Each builder method creates one item and returns
 * it to the caller. Builders for named controls also store the instance in the matching page
 * field, which FillInvData in the code-behind then reads and fills. The HTML fragments open and
 * close the table cells around each control, so the markup only nests correctly if items are added
 * in the order the methods appear.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class invdecsheet_aspx : global::InvDecSheet, System.Web.IHttpHandler
    {
        private T PrepareControl<T>(T control) where T : Control
        {
            // Setting TemplateControl ties the control to this page, so it resolves
            // template-relative paths and resources against the page, as if declared in its
            // markup.
            control.TemplateControl = this;
            // The page's stylesheet theme is applied before any property is set, so the explicit
            // values set afterwards by the callers override the skin's defaults rather than being
            // overwritten by them.
            control.ApplyStyleSheetSkin(this);
            return control;
        }

        /// <summary>
        /// Wraps a fixed HTML fragment so it can sit in the control tree between server controls;
        /// LiteralControl renders its text unencoded and takes no skin, so only TemplateControl is
        /// set.
        /// </summary>
        private LiteralControl Markup(string html)
        {
            LiteralControl literal = new LiteralControl(html);
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Shared shape of every amount input (txtAmt1, txtAmt1a, txtAmt2): at most 10 characters,
        /// the invInput class, and right-aligned text.
        /// </summary>
        private TextBox AmountBox(string id)
        {
            TextBox box = PrepareControl(new TextBox());
            box.ID = id;
            box.MaxLength = 10;
            box.CssClass = "invInput";
            ((IAttributeAccessor)box).SetAttribute("Style", "text-align: right");
            return box;
        }

        /// <summary>
        /// Shared shape of free-text inputs; the caller picks the length limit and CSS class, e.g.
        /// 50 for narrations, 75 for lender name, 10 for PAN, 40 for address lines.
        /// </summary>
        private TextBox PlainBox(string id, int maxLength, string cssClass)
        {
            TextBox box = PrepareControl(new TextBox());
            box.ID = id;
            box.MaxLength = maxLength;
            box.CssClass = cssClass;
            return box;
        }

        /// <summary>
        /// Builds the check attached to an amount box. The entry must parse as Currency and compare
        /// greater than or equal to "0": "1500.50" passes, "-5" and "abc" fail. A blank box is not
        /// checked by CompareValidator, so leaving an amount empty is accepted.
        /// </summary>
        private CompareValidator AmountValidator(string id, string controlToValidate, string errorMessage)
        {
            CompareValidator validator = PrepareControl(new CompareValidator());
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ErrorMessage = errorMessage;
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "* Amount should be greater than 0.";
            validator.Type = ValidationDataType.Currency;
            // Only buttons or validation calls using group "grp1" run these checks; controls in
            // other groups post back without them.
            validator.ValidationGroup = "grp1";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(new LiteralControl("*"));
            return validator;
        }

        /// <summary>
        /// Stores the box in the txtAmt1 page field so FillInvData can prefill it with the
        /// Mediclaim amount.
        /// </summary>
        private TextBox __BuildControltxtAmt1()
        {
            txtAmt1 = AmountBox("txtAmt1");
            return txtAmt1;
        }

        private LiteralControl __BuildControl__control20()
        {
            return Markup("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                                ");
        }

        private CompareValidator __BuildControlCompareValidator1()
        {
            // ControlToValidate refers to the box by its ID string "txtAmt1", so renaming that ID
            // without changing this argument breaks the link at run time, not at compile time.
            CompareValidator1 = AmountValidator("CompareValidator1", "txtAmt1", "* Mediclaim Premium Amount should be greater than 0.");
            return CompareValidator1;
        }

        private LiteralControl __BuildControl__control22()
        {
            // Closes the first Mediclaim row and opens the "Paid For Parents" row, leaving the
            // invCol7 cell open for lbl80DPaidParent.
            return Markup("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"invCol1\">&nbsp;\r\n                            </td>\r\n                            <td class=\"invCol2\">(A) Deduction U/S 80D-Paid For Parents\r\n                            </td>\r\n                            <td class=\"invCol7\">\r\n                                ");
        }

        private Label __BuildControllbl80DPaidParent()
        {
            // The label is created with no text; anything it shows must be set later through the
            // lbl80DPaidParent field.
            lbl80DPaidParent = PrepareControl(new Label());
            lbl80DPaidParent.ID = "lbl80DPaidParent";
            return lbl80DPaidParent;
        }

        private LiteralControl __BuildControl__control23()
        {
            return Markup("\r\n                            </td>\r\n                            <td class=\"invCol3\">80-D\r\n                            </td>\r\n                            <td class=\"invCol4\">\r\n                                ");
        }

        private TextBox __BuildControltxtNarr1a()
        {
            txtNarr1a = PlainBox("txtNarr1a", 50, "invInput");
            return txtNarr1a;
        }

        private LiteralControl __BuildControl__control24()
        {
            return Markup("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                                ");
        }

        private TextBox __BuildControltxtAmt1a()
        {
            txtAmt1a = AmountBox("txtAmt1a");
            return txtAmt1a;
        }

        private LiteralControl __BuildControl__control25()
        {
            return Markup("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                                ");
        }

        private CompareValidator __BuildControlCompareValidator33()
        {
            // Same check as CompareValidator1, bound by ID to txtAmt1a; the IDs must stay paired
            // with their boxes.
            CompareValidator33 = AmountValidator("CompareValidator33", "txtAmt1a", "* Deduction U/S 80D-Paid For Parents Amount should be greater than 0.");
            return CompareValidator33;
        }

        private LiteralControl __BuildControl__control27()
        {
            // Ends the parents row and starts item 2, leaving the header cell open so the let-out
            // checkbox renders beside the heading.
            return Markup("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"invCol1\">\r\n                                <strong>2.</strong>\r\n                            </td>\r\n                            <td class=\"invCol2\">\r\n                                <span class=\"invHeader\"><strong>Interest Paid On Housing Loan</strong></span>\r\n                                ");
        }

        private CheckBox __BuildControlchkIsHoueLetOut()
        {
            // FillInvData ticks this box when the stored IsHouseLetOut value is non-empty and not
            // "0"; it is never cleared there.
            chkIsHoueLetOut = PrepareControl(new CheckBox());
            chkIsHoueLetOut.ID = "chkIsHoueLetOut";
            chkIsHoueLetOut.CssClass = "Invmarginleft";
            chkIsHoueLetOut.Text = "House been let out";
            return chkIsHoueLetOut;
        }

        private LiteralControl __BuildControl__control28()
        {
            return Markup("\r\n                            </td>\r\n                            <td class=\"invCol7\">\r\n                                ");
        }

        private LiteralControl __BuildControl__control29()
        {
            // Closes the invCol7 cell after fixed text and fills the section column with 24(1
            // )(vi) before opening the narration cell.
            return Markup("\r\n                                200000\r\n                            </td>\r\n                            <td class=\"invCol3\">24(1 )(vi)\r\n                            </td>\r\n                            <td class=\"invCol4\">\r\n                                ");
        }

        private TextBox __BuildControltxtNarr2()
        {
            txtNarr2 = PlainBox("txtNarr2", 50, "invInput");
            return txtNarr2;
        }

        private LiteralControl __BuildControl__control30()
        {
            return Markup("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                                ");
        }

        private TextBox __BuildControltxtAmt2()
        {
            txtAmt2 = AmountBox("txtAmt2");
            return txtAmt2;
        }

        private LiteralControl __BuildControl__control31()
        {
            return Markup("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                                ");
        }

        private CompareValidator __BuildControlCompareValidator2()
        {
            // Bound by ID to txtAmt2, the housing-loan interest amount.
            CompareValidator2 = AmountValidator("CompareValidator2", "txtAmt2", "* Interest Paid On Housing Loan Amount should be greater than 0.");
            return CompareValidator2;
        }

        private LiteralControl __BuildControl__control33()
        {
            // Closes the housing-loan row; the trailing whitespace only keeps the rendered
            // indentation.
            return Markup("\r\n                            </td>\r\n                        </tr>\r\n\r\n                        ");
        }

        private LiteralControl __BuildControl__control34()
        {
            // Holds only whitespace, keeping indentation between the neighbouring items in the
            // rendered page.
            return Markup("\r\n                        ");
        }

        private LiteralControl __BuildControl__control35()
        {
            // Opens a full-width row (colspan 7 matches the seven-column rows above) with the
            // Lender fieldset and the left half table, leaving the Name cell open for
            // txtLenderName.
            return Markup("\r\n                        <tr>\r\n\r\n                            <td colspan=\"7\" class=\"padTop50\">\r\n                                <fieldset>\r\n                                    <legend>Lender</legend>\r\n                                    <div class=\"col-xs-6\">\r\n                                        <table class=\"invNostyleTable\">\r\n                                            <tr>\r\n                                                <td>\r\n                                                    <span style=\"padding-right: 0px;\">Name</span>\r\n                                                </td>\r\n\r\n                                                <td class=\"IncDecLenderNameTD\">\r\n                                                    ");
        }

        private TextBox __BuildControltxtLenderName()
        {
            txtLenderName = PlainBox("txtLenderName", 75, "input430");
            return txtLenderName;
        }

        private LiteralControl __BuildControl__control36()
        {
            return Markup("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    <span style=\"padding-right: 0px;\">PAN</span></td>\r\n                                                <td class=\"IncDecLenderNameTD\">\r\n                                                    ");
        }

        private TextBox __BuildControltxtLenderPanNo()
        {
            // Ten characters, the same limit as the amount boxes, for the lender's PAN.
            txtLenderPanNo = PlainBox("txtLenderPanNo", 10, "input430");
            return txtLenderPanNo;
        }

        private LiteralControl __BuildControl__control37()
        {
            return Markup("\r\n                                                </td>\r\n\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    <span style=\"padding-right: 0px;\">Type\r\n                                                    </span>\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private DropDownList __BuildControldrpLenderType()
        {
            // The item values "F", "E" and "O" are what FillInvData matches against the stored
            // LenderType; text shown to the user can change, but a stored code matches only if its
            // value is listed here.
            drpLenderType = PrepareControl(new DropDownList());
            drpLenderType.ID = "drpLenderType";
            drpLenderType.CssClass = "input430";
            drpLenderType.Items.Add(new ListItem("Financial Institutions", "F"));
            drpLenderType.Items.Add(new ListItem("Employer", "E"));
            drpLenderType.Items.Add(new ListItem("Others", "O"));
            return drpLenderType;
        }

        private LiteralControl __BuildControl__control42()
        {
            return Markup("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </div>\r\n                                    <div class=\"col-xs-6\">\r\n                                        <table class=\"invNostyleTable\">\r\n                                            <tr>\r\n                                                <td class=\"\" colspan=\"2\">\r\n                                                    <span>Address Line 1 </span>\r\n                                                    ");
        }

        private TextBox __BuildControltxtAddressLine1()
        {
            txtAddressLine1 = PlainBox("txtAddressLine1", 40, "input350 m-l-xs");
            return txtAddressLine1;
        }

        private LiteralControl __BuildControl__control43()
        {
            return Markup("\r\n\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td colspan=\"2\">\r\n                                                    <span>Address Line 2 </span>\r\n                                                    ");
        }

        private TextBox __BuildControltxtAddressLine2()
        {
            txtAddressLine2 = PlainBox("txtAddressLine2", 40, "input350 m-l-xs");
            return txtAddressLine2;
        }

        private LiteralControl __BuildControl__control44()
        {
            return Markup("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td colspan=\"2\">Address Line 3 \r\n                                                    ");
        }

        private TextBox __BuildControltxtAddressLine3()
        {
            txtAddressLine3 = PlainBox("txtAddressLine3", 40, "input125 m-l-xs");
            return txtAddressLine3;
        }

        private LiteralControl __BuildControl__control45()
        {
            // Plain text between the two boxes in the same cell; no closing tag, so
            // txtAddressLine4 follows on the same line.
            return Markup("\r\n                                                    Address Line 4\r\n                                                    ");
        }

        private TextBox __BuildControltxtAddressLine4()
        {
            txtAddressLine4 = PlainBox("txtAddressLine4", 40, "input125 m-l-xs");
            return txtAddressLine4;
        }

        private LiteralControl __BuildControl__control46()
        {
            return Markup("\r\n                                                </td>\r\n                                                ");
        }

        private LiteralControl __BuildControl__control47()
        {
            // Closes the address table, both half columns, the fieldset and the lender row, then
            // opens a new seven-column row with a nested table whose first row stays open.
            return Markup("\r\n                                            </tr>\r\n                                        </table>\r\n                                    </div>\r\n                                </fieldset>\r\n                            </td>\r\n\r\n\r\n\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"7\">\r\n                                <table cellpadding=\"0\" cellspacing=\"0\" class=\"invNostyleTable InvDecTable\">\r\n                                    <tr>\r\n                                        ");
        }

        private LiteralControl __BuildControl__control48()
        {
            return Markup("\r\n                                        ");
        }

        private LiteralControl __BuildControl__control49()
        {
            // Ends the first row of the nested table and starts its second row, again left open
            // for the items that follow.
            return Markup("\r\n                                    </tr>\r\n                                    <tr>\r\n                                        ");
        }

        private LiteralControl __BuildControl__control50()
        {
            // Whitespace only, as with the other indentation fragments.
            return Markup("\r\n                                        ");
        }
    }
}
