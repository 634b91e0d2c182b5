/*
 * Builds part of an investment declaration page's control tree in code: a hidden house-rent table
 * with a month drop-down, the columns of a house-rent grid, and the per-row template pieces for
 * landlord address and document attachment. Each template method adds its children through
 * IParserAccessor in a fixed order, so the rendered markup follows the call order, and the
 * whitespace literals keep the output layout. Builders that create the month drop-down and the
 * house-rent table also store them in the page fields drpMar and HRA_OLD, so other page code can
 * reach them after the tree is built.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class invdecsheet_aspx : global::InvDecSheet, System.Web.IHttpHandler
    {
        #region Helpers
        /// <summary>
        /// Produces a CRLF followed by the given number of spaces, e.g. Indent(4) gives "\r\n    ".
        /// A negative count makes the string constructor throw ArgumentOutOfRangeException.
        /// </summary>
        private static string Indent(int spaces)
        {
            return "\r\n" + new string(' ', spaces);
        }

        /// <summary>
        /// Ties the literal to this page as its template control, like the other controls built
        /// here.
        /// </summary>
        private LiteralControl NewTemplateLiteral(string text)
        {
            LiteralControl literal = new LiteralControl(text);
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// The skin is applied first, so the ID, length and handler set afterwards override any
        /// skin values. AutoPostBack makes every edit post back and raise the given handler on the
        /// server.
        /// </summary>
        private TextBox NewGridTextBox(string id, int maxLength, EventHandler textChanged)
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.MaxLength = maxLength;
            textBox.AutoPostBack = true;
            textBox.TextChanged += textChanged;
            return textBox;
        }

        /// <summary>
        /// All four address boxes share fillLandlordAdd, so that handler has to tell them apart by
        /// sender or ID. The placeholder and the 40-character limit are the same for each line.
        /// </summary>
        private TextBox NewLandlordAddressTextBox(string id, string placeholder)
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            ((IAttributeAccessor)textBox).SetAttribute("placeholder", placeholder);
            textBox.CssClass = "custplaceHoldercol";
            textBox.MaxLength = 40;
            textBox.AutoPostBack = true;
            textBox.TextChanged += new EventHandler(fillLandlordAdd);
            return textBox;
        }
        #endregion

        #region Legacy HRA table
        /// <summary>
        /// Assigns the page field drpMar before returning. No items are added here, so the list
        /// renders empty unless other code fills it.
        /// </summary>
        private DropDownList BuildMonthDropDown()
        {
            DropDownList monthList = new DropDownList();
            drpMar = monthList;
            monthList.ApplyStyleSheetSkin(this);
            monthList.ID = "drpMar";
            return monthList;
        }

        private LiteralControl BuildMonthCellClosingLiteral()
        {
            return new LiteralControl(Indent(44));
        }

        /// <summary>
        /// Children go in the order leading control, drop-down, trailing whitespace, and the cell
        /// renders them in that order.
        /// </summary>
        private HtmlTableCell BuildMonthCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control269());
            parser.AddParsedSubObject(BuildMonthDropDown());
            parser.AddParsedSubObject(BuildMonthCellClosingLiteral());
            return cell;
        }

        /// <summary>
        /// The month drop-down sits in the third of the three cells.
        /// </summary>
        private void AddMonthRowCells(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control262());
            cells.Add(__BuildControl__control264());
            cells.Add(BuildMonthCell());
        }

        private HtmlTableRow BuildMonthRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            AddMonthRowCells(row.Cells);
            return row;
        }

        /// <summary>
        /// Adds twelve prebuilt rows and then the month row, which always comes last.
        /// </summary>
        private void AddHraOldRows(HtmlTableRowCollection rows)
        {
            rows.Add(__BuildControl__control123());
            rows.Add(__BuildControl__control137());
            rows.Add(__BuildControl__control149());
            rows.Add(__BuildControl__control161());
            rows.Add(__BuildControl__control172());
            rows.Add(__BuildControl__control183());
            rows.Add(__BuildControl__control194());
            rows.Add(__BuildControl__control205());
            rows.Add(__BuildControl__control216());
            rows.Add(__BuildControl__control227());
            rows.Add(__BuildControl__control238());
            rows.Add(__BuildControl__control249());
            rows.Add(BuildMonthRow());
        }

        /// <summary>
        /// Hidden by default, so none of its thirteen rows render unless page code sets
        /// HRA_OLD.Visible to true. The class is written as a raw HTML attribute.
        /// </summary>
        private HtmlTable BuildHraOldTable()
        {
            HtmlTable table = new HtmlTable();
            HRA_OLD = table;
            table.TemplateControl = this;
            ((IAttributeAccessor)table).SetAttribute("class", "invSubTable");
            table.ID = "HRA_OLD";
            table.Visible = false;
            AddHraOldRows(table.Rows);
            return table;
        }
        #endregion

        #region HRA investment grid
        private LiteralControl BuildHraGridOpeningLiteral()
        {
            return NewTemplateLiteral(Indent(32));
        }

        private LiteralControl BuildHraGridColumnsLiteral()
        {
            return new LiteralControl(Indent(36));
        }

        /// <summary>
        /// The month number is bound but the column is hidden, so its cells are not shown in the
        /// grid.
        /// </summary>
        private BoundField BuildMonthNoColumn()
        {
            BoundField column = new BoundField();
            column.DataField = "MonthNo";
            column.HeaderText = "Month No";
            column.Visible = false;
            return column;
        }

        private BoundField BuildMonthColumn()
        {
            BoundField column = new BoundField();
            column.DataField = "Month";
            column.HeaderText = "Month";
            return column;
        }

        /// <summary>
        /// The text is right-aligned and limited to 8 characters. Each change posts back to
        /// fillRentAmount.
        /// </summary>
        private TextBox BuildRentAmountTextBox()
        {
            TextBox rentAmount = new TextBox();
            rentAmount.TemplateControl = this;
            rentAmount.ApplyStyleSheetSkin(this);
            rentAmount.ID = "txtRentAmount";
            rentAmount.AutoPostBack = true;
            ((IAttributeAccessor)rentAmount).SetAttribute("Style", "text-align: right");
            rentAmount.MaxLength = 8;
            rentAmount.TextChanged += new EventHandler(fillRentAmount);
            return rentAmount;
        }

        /// <summary>
        /// The value must parse as a currency and be at least 0: "1500.50" and "0" pass, while "-1"
        /// and "abc" fail. An empty box is not checked by a CompareValidator. The check runs only
        /// for postbacks in validation group grp1, and the "*" literal is what the validator
        /// displays.
        /// </summary>
        private CompareValidator BuildRentAmountValidator()
        {
            CompareValidator validator = new CompareValidator();
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidatorRentAmount";
            validator.ControlToValidate = "txtRentAmount";
            validator.ErrorMessage = "* House Rent Payment Amount should be greater than 0.";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "* Amount should be greater than 0.";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grp1";
            validator.ValueToCompare = "0";
            validator.CssClass = "ErrStyle";
            ((IParserAccessor)validator).AddParsedSubObject(new LiteralControl("*"));
            return validator;
        }

        /// <summary>
        /// Runs once for each grid row. The IDs repeat in every row but stay unique inside each
        /// row's naming container, so ControlToValidate finds the text box of the same row.
        /// </summary>
        private void BuildRentAmountTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(NewTemplateLiteral(Indent(52)));
            parser.AddParsedSubObject(BuildRentAmountTextBox());
            parser.AddParsedSubObject(NewTemplateLiteral(Indent(52)));
            parser.AddParsedSubObject(BuildRentAmountValidator());
            parser.AddParsedSubObject(NewTemplateLiteral(Indent(48)));
        }

        private TemplateField BuildRentAmountColumn()
        {
            TemplateField column = new TemplateField();
            // The second argument is null, so the template gives no extraction method for two-way
            // binding.
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildRentAmountTemplate), null);
            column.HeaderText = "Amount";
            return column;
        }

        /// <summary>
        /// Created with no items; the choices must be bound elsewhere.
        /// </summary>
        private DropDownList BuildStayingInDropDown()
        {
            DropDownList stayingIn = new DropDownList();
            stayingIn.TemplateControl = this;
            stayingIn.ApplyStyleSheetSkin(this);
            stayingIn.ID = "drpStayingIn";
            return stayingIn;
        }

        private void BuildStayingInTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(NewTemplateLiteral(Indent(52)));
            parser.AddParsedSubObject(BuildStayingInDropDown());
            parser.AddParsedSubObject(NewTemplateLiteral(Indent(48)));
        }

        private TemplateField BuildStayingInColumn()
        {
            TemplateField column = new TemplateField();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildStayingInTemplate), null);
            column.HeaderText = "Staying In";
            return column;
        }

        /// <summary>
        /// Limited to 50 characters. Each change posts back to fillLandlordName.
        /// </summary>
        private TextBox BuildLandlordNameTextBox()
        {
            TextBox landlordName = NewGridTextBox("txtLandLordName", 50, new EventHandler(fillLandlordName));
            landlordName.CssClass = "IncDecLandLordName";
            return landlordName;
        }

        private void BuildLandlordNameTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(NewTemplateLiteral(Indent(52)));
            parser.AddParsedSubObject(BuildLandlordNameTextBox());
            parser.AddParsedSubObject(NewTemplateLiteral(Indent(48)));
        }

        private TemplateField BuildLandlordNameColumn()
        {
            TemplateField column = new TemplateField();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildLandlordNameTemplate), null);
            column.HeaderText = "LandLord Name";
            return column;
        }

        /// <summary>
        /// Limited to 10 characters. Each change posts back to fillPanCardNo.
        /// </summary>
        private TextBox BuildLandlordPanTextBox()
        {
            TextBox landlordPan = NewGridTextBox("txtLandLordPan", 10, new EventHandler(fillPanCardNo));
            landlordPan.CssClass = "IncDecLandLordPan";
            return landlordPan;
        }

        /// <summary>
        /// The two trailing literals only add line breaks and indentation after the text box.
        /// </summary>
        private void BuildLandlordPanTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(NewTemplateLiteral(Indent(52)));
            parser.AddParsedSubObject(BuildLandlordPanTextBox());
            parser.AddParsedSubObject(NewTemplateLiteral(Indent(52)));
            parser.AddParsedSubObject(NewTemplateLiteral(Indent(48)));
        }

        private TemplateField BuildLandlordPanColumn()
        {
            TemplateField column = new TemplateField();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildLandlordPanTemplate), null);
            column.HeaderText = "LandLord PAN.";
            return column;
        }
        #endregion

        #region Landlord address and attachments
        private LiteralControl BuildLandlordAddressOpeningLiteral()
        {
            return NewTemplateLiteral(Indent(52));
        }

        private TextBox BuildLandlordAddress1TextBox()
        {
            return NewLandlordAddressTextBox("txtLandLordAddress1", "Address Line1");
        }

        private LiteralControl BuildLandlordAddress1Separator()
        {
            return NewTemplateLiteral(Indent(52));
        }

        private TextBox BuildLandlordAddress2TextBox()
        {
            return NewLandlordAddressTextBox("txtLandLordAddress2", "Address Line2");
        }

        private LiteralControl BuildLandlordAddressLineBreak()
        {
            return NewTemplateLiteral(Indent(52) + "<br />" + Indent(52));
        }

        private TextBox BuildLandlordAddress3TextBox()
        {
            return NewLandlordAddressTextBox("txtLandLordAddress3", "Address Line3");
        }

        private LiteralControl BuildLandlordAddress3Separator()
        {
            return NewTemplateLiteral(Indent(52));
        }

        private TextBox BuildLandlordAddress4TextBox()
        {
            return NewLandlordAddressTextBox("txtLandLordAddress4", "Address Line4");
        }

        private LiteralControl BuildLandlordAddress4Separator()
        {
            return NewTemplateLiteral(Indent(52));
        }

        private LiteralControl BuildUploadTableOpeningLiteral()
        {
            // Opens the upload table, its first row and cell without closing them. The closing
            // tags come from later literals, so these pieces must be added in this order or the
            // HTML becomes malformed.
            return NewTemplateLiteral("\r\n                                                    <br />\r\n                                                    <table cellpadding=\"0\" cellspacing=\"0\" class=\"invNostyleTable InvDecGridUploadStyle\"\r\n                                                        width=\"100%\">\r\n                                                        <tr>\r\n                                                            <td colspan=\"2\">\r\n                                                                ");
        }

        private LinkButton BuildAttachDocumentLink()
        {
            LinkButton attachLink = new LinkButton();
            attachLink.TemplateControl = this;
            attachLink.ApplyStyleSheetSkin(this);
            attachLink.ID = "imgAttachDoc";
            ((IParserAccessor)attachLink).AddParsedSubObject(new LiteralControl("Attach Document"));
            // The click script needs the row index, which is only known at data-binding time, so
            // it is set in this handler.
            attachLink.DataBinding += new EventHandler(AttachDocumentDataBinding);
            return attachLink;
        }

        /// <summary>
        /// The link's binding container is the grid row, and its DataItemIndex goes into the
        /// script. For index 3 the result is "javascript:return ShowUploadPanel(3, this)", and the
        /// script's return value decides whether the postback goes ahead. The cast throws
        /// InvalidCastException if the link sits outside a data item container.
        /// </summary>
        public void AttachDocumentDataBinding(object sender, EventArgs e)
        {
            LinkButton attachLink = (LinkButton)sender;
            IDataItemContainer container = (IDataItemContainer)attachLink.BindingContainer;
            attachLink.OnClientClick = Convert.ToString(string.Concat("javascript:return ShowUploadPanel(", container.DataItemIndex, ", this)"), CultureInfo.CurrentCulture);
        }

        private LiteralControl BuildUploadTableSecondRowLiteral()
        {
            // Closes the first cell and row opened by the table literal, then opens the second
            // row's cell for the document link.
            return NewTemplateLiteral("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td colspan=\"2\">\r\n                                                                ");
        }

        /// <summary>
        /// Hidden and given no URL here, so it shows only after other code sets it visible and
        /// gives it a target.
        /// </summary>
        private HyperLink BuildFirstDocumentLink()
        {
            HyperLink documentLink = new HyperLink();
            documentLink.TemplateControl = this;
            documentLink.ApplyStyleSheetSkin(this);
            documentLink.Visible = false;
            documentLink.ID = "lnkDoc1";
            return documentLink;
        }

        /// <summary>
        /// Adds the whitespace that follows the hidden document link in the second cell.
        /// </summary>
        private LiteralControl BuildFirstDocumentLinkSeparator()
        {
            return NewTemplateLiteral(Indent(64));
        }
        #endregion
    }
}
