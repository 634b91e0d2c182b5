/*
 * Builds one stretch of the investment declaration table for this page, from the section 3 header
 * down to the narration box of row (D). The small helpers create literals, table cells, text boxes
 * and compare validators with shared settings. Each per-control method creates its control, stores
 * it in the page field the code-behind reads, and returns it so the caller can add it to its
 * parent in sequence. The literal methods write HTML that opens and closes rows and cells around
 * those controls, so the markup is only well formed when everything is added in this order.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class invdecsheet_aspx : global::InvDecSheet, System.Web.IHttpHandler
    {
        /// <summary>
        /// Whitespace written before a control inside a cell. CellCloseText is written after the
        /// control, so the rendered HTML keeps the indentation of the surrounding markup.
        /// </summary>
        private const string CellOpenText = "\r\n                                ";
        private const string CellCloseText = "\r\n                            ";
        /// <summary>
        /// Bold limit note shown in the tall cell. Both the hidden trInvInPF row and the visible
        /// tdInvPS cell use it.
        /// </summary>
        private const string OverallLimitText = "\r\n                                <b>Overall Limit Of Rs. 1.5 Lakh </b>\r\n                            ";
        /// <summary>
        /// Shared by every validator made in BuildAmountValidator, so all amount validators show
        /// the same hover text.
        /// </summary>
        private const string AmountToolTip = "* Amount should be greater than 0.";

        /// <summary>
        /// Static markup becomes a LiteralControl whose TemplateControl is this page. Every
        /// __BuildControl__controlNN method returns one of these.
        /// </summary>
        private LiteralControl BuildLiteral(string text)
        {
            LiteralControl literal = new LiteralControl(text);
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Makes a td that holds a single literal. The class is set through IAttributeAccessor and
        /// the text is added through IParserAccessor, the same way parsed markup is attached.
        /// </summary>
        private HtmlTableCell BuildTextCell(string cssClass, string text)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("class", cssClass);
            ((IParserAccessor)cell).AddParsedSubObject(new LiteralControl(text));
            return cell;
        }

        /// <summary>
        /// Places the control between CellOpenText and CellCloseText. AddParsedSubObject makes the
        /// control a child of the cell, so it renders in that position.
        /// </summary>
        private HtmlTableCell BuildControlCell(string cssClass, Control control)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("class", cssClass);
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl(CellOpenText));
            parser.AddParsedSubObject(control);
            parser.AddParsedSubObject(new LiteralControl(CellCloseText));
            return cell;
        }

        /// <summary>
        /// Narration box limited to 50 characters. The skin is applied before ID, MaxLength and
        /// CssClass are set, so these explicit values replace anything the skin sets.
        /// </summary>
        private TextBox BuildNarrationBox(string id)
        {
            TextBox box = new TextBox();
            box.TemplateControl = this;
            box.ApplyStyleSheetSkin(this);
            box.ID = id;
            box.MaxLength = 50;
            box.CssClass = "invInput";
            return box;
        }

        /// <summary>
        /// Amount box limited to 10 characters, with the extra clstxtValue class and right
        /// alignment. The save handler reads its Text with int.TryParse.
        /// </summary>
        private TextBox BuildAmountBox(string id)
        {
            TextBox box = new TextBox();
            box.TemplateControl = this;
            box.ApplyStyleSheetSkin(this);
            box.ID = id;
            box.MaxLength = 10;
            box.CssClass = "invInput clstxtValue";
            ((IAttributeAccessor)box).SetAttribute("Style", "text-align: right");
            return box;
        }

        /// <summary>
        /// Checks that the amount, read as Currency, is greater than or equal to zero. For example,
        /// "0" and "250" pass, while "-5" fails. As with any CompareValidator, an empty box is not
        /// checked. The "*" child is the text shown next to the field when the check fails.
        /// </summary>
        private CompareValidator BuildAmountValidator(string id, string controlToValidate, string errorMessage)
        {
            CompareValidator validator = new CompareValidator();
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ErrorMessage = errorMessage;
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = AmountToolTip;
            validator.Type = ValidationDataType.Currency;
            // The validator only runs when validation is raised for group "grp1". The save handler
            // then tests Page.IsValid.
            validator.ValidationGroup = "grp1";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(new LiteralControl("*"));
            return validator;
        }

        /// <summary>
        /// Closes the nested table of the previous section and opens the section 3 header row. It
        /// leaves a td open, and __BuildControl__control52 closes it, so the two must be added one
        /// after the other.
        /// </summary>
        private LiteralControl __BuildControl__control51()
        {
            return BuildLiteral("\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"invCol1 invHeader\">\r\n                                <strong>3.</strong>\r\n                            </td>\r\n                            <td colspan=\"6\" class=\"invHeader\">\r\n                                ");
        }

        private LiteralControl __BuildControl__control52()
        {
            return BuildLiteral("\r\n                                <strong>Investment Under Section 80 C &nbsp; Overall Limit Of Rs. 1.5 Lakh </strong>\r\n                            </td>\r\n                        </tr>\r\n                        ");
        }

        /// <summary>
        /// Read-only PF box. readDeclData fills it from PotInvestmentInPF, and the save handler
        /// parses it back.
        /// </summary>
        private TextBox __BuildControltxtInvPF1()
        {
            TextBox box = new TextBox();
            txtInvPF1 = box;
            box.ApplyStyleSheetSkin(this);
            box.ID = "txtInvPF1";
            box.MaxLength = 50;
            box.CssClass = "invInput";
            box.ReadOnly = true;
            return box;
        }

        /// <summary>
        /// Read-only right-aligned companion to txtInvPF1, built like an amount box.
        /// </summary>
        private TextBox __BuildControltxtInvPF2()
        {
            TextBox box = new TextBox();
            txtInvPF2 = box;
            box.ApplyStyleSheetSkin(this);
            box.ID = "txtInvPF2";
            box.MaxLength = 10;
            box.CssClass = "invInput clstxtValue";
            ((IAttributeAccessor)box).SetAttribute("Style", "text-align: right");
            box.ReadOnly = true;
            return box;
        }

        /// <summary>
        /// The PF row starts with Visible false, so it is not rendered unless code turns it on. Its
        /// cells go in the order invCol1, invCol2, invCol7 (the limit cell), invCol3, invCol4,
        /// invCol5.
        /// </summary>
        private HtmlTableRow __BuildControltrInvInPF()
        {
            HtmlTableRow row = new HtmlTableRow();
            trInvInPF = row;
            row.TemplateControl = this;
            row.ID = "trInvInPF";
            row.Visible = false;

            row.Cells.Add(BuildTextCell("invCol1", "&nbsp;" + CellCloseText));
            row.Cells.Add(BuildTextCell("invCol2", "Investments In PF" + CellCloseText));
            HtmlTableCell limitCell = BuildTextCell("invCol7", OverallLimitText);
            // A row span of 12 lets this cell cover this row and the next 11 rows of the section.
            limitCell.RowSpan = 12;
            row.Cells.Add(limitCell);
            row.Cells.Add(BuildTextCell("invCol3", "80-C" + CellCloseText));
            row.Cells.Add(BuildControlCell("invCol4", __BuildControltxtInvPF1()));
            row.Cells.Add(BuildControlCell("invCol5", __BuildControltxtInvPF2()));
            return row;
        }

        private LiteralControl __BuildControl__control68()
        {
            // Opens row (A) and writes its first two cells. The row is left open for tdInvPS and
            // the cells that follow.
            return BuildLiteral("\r\n                        <tr>\r\n                            <td class=\"invCol1\">&nbsp;\r\n                            </td>\r\n                            <td class=\"invCol2\">(A) Pension Scheme Investments &amp; ULIP\r\n                            </td>\r\n                            ");
        }

        /// <summary>
        /// Visible limit cell placed in row (A). With the default settings this cell, not the one
        /// in trInvInPF, draws the Rs. 1.5 Lakh note beside the 12 rows.
        /// </summary>
        private HtmlTableCell __BuildControltdInvPS()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            tdInvPS = cell;
            cell.TemplateControl = this;
            ((IAttributeAccessor)cell).SetAttribute("class", "invCol7");
            cell.RowSpan = 12;
            cell.ID = "tdInvPS";
            cell.Visible = true;
            ((IParserAccessor)cell).AddParsedSubObject(new LiteralControl(OverallLimitText));
            return cell;
        }

        private LiteralControl __BuildControl__control70()
        {
            // Row (A) is the only row here coded 80-CCC. The rows after it are coded 80-C.
            return BuildLiteral("\r\n                            <td class=\"invCol3\">80-CCC\r\n                            </td>\r\n                            <td class=\"invCol4\">\r\n                                ");
        }

        private TextBox __BuildControltxtNarr3A()
        {
            // Stores the box in the page field so the code-behind can read and reset
            // txtNarr3A.Text.
            txtNarr3A = BuildNarrationBox("txtNarr3A");
            return txtNarr3A;
        }

        private LiteralControl __BuildControl__control71()
        {
            return BuildLiteral("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                                ");
        }

        /// <summary>
        /// The save handler writes this box's value to potPSInvestmentsULIP, and readDeclData reads
        /// it back from that column.
        /// </summary>
        private TextBox __BuildControltxtAmt3A()
        {
            txtAmt3A = BuildAmountBox("txtAmt3A");
            return txtAmt3A;
        }

        private LiteralControl __BuildControl__control72()
        {
            return BuildLiteral("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                                ");
        }

        private CompareValidator __BuildControlCompareValidator3()
        {
            // ControlToValidate must equal the ID passed to BuildAmountBox ("txtAmt3A"), or the
            // validator cannot find its target.
            CompareValidator3 = BuildAmountValidator("CompareValidator3", "txtAmt3A", "* Pension Scheme Investments & ULIP Amount should be greater than 0.");
            return CompareValidator3;
        }

        private LiteralControl __BuildControl__control74()
        {
            // Closes row (A) and writes row (B) up to the open narration cell.
            return BuildLiteral("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"invCol1\">&nbsp;\r\n                            </td>\r\n                            <td class=\"invCol2\">(B) Housing Loan Principal Repayment\r\n                            </td>\r\n                            <td class=\"invCol3\">80-C\r\n                            </td>\r\n                            <td class=\"invCol4\">\r\n                                ");
        }

        private TextBox __BuildControltxtNarr3B()
        {
            txtNarr3B = BuildNarrationBox("txtNarr3B");
            return txtNarr3B;
        }

        private LiteralControl __BuildControl__control75()
        {
            return BuildLiteral("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                                ");
        }

        private TextBox __BuildControltxtAmt3B()
        {
            // The save handler maps this box to potHousingPrincipal.
            txtAmt3B = BuildAmountBox("txtAmt3B");
            return txtAmt3B;
        }

        private LiteralControl __BuildControl__control76()
        {
            return BuildLiteral("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                                ");
        }

        private CompareValidator __BuildControlCompareValidator4()
        {
            // Tied to "txtAmt3B" by ID.
            CompareValidator4 = BuildAmountValidator("CompareValidator4", "txtAmt3B", "* Housing Loan Principal Repayment Amount should be greater than 0.");
            return CompareValidator4;
        }

        private LiteralControl __BuildControl__control78()
        {
            // Closes row (B) and writes row (C) up to its narration cell.
            return BuildLiteral("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"invCol1\">&nbsp;\r\n                            </td>\r\n                            <td class=\"invCol2\">(C) PPF - Public Provident Fund\r\n                            </td>\r\n                            <td class=\"invCol3\">80-C\r\n                            </td>\r\n                            <td class=\"invCol4\">\r\n                                ");
        }

        private TextBox __BuildControltxtNarr3C()
        {
            txtNarr3C = BuildNarrationBox("txtNarr3C");
            return txtNarr3C;
        }

        private LiteralControl __BuildControl__control79()
        {
            return BuildLiteral("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                                ");
        }

        private TextBox __BuildControltxtAmt3C()
        {
            // The save handler maps this box to potPPFPublicProvidentFund.
            txtAmt3C = BuildAmountBox("txtAmt3C");
            return txtAmt3C;
        }

        private LiteralControl __BuildControl__control80()
        {
            return BuildLiteral("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                                ");
        }

        private CompareValidator __BuildControlCompareValidator5()
        {
            CompareValidator5 = BuildAmountValidator("CompareValidator5", "txtAmt3C", "* PPF - Public Provident Fund Amount should be greater than 0.");
            return CompareValidator5;
        }

        private LiteralControl __BuildControl__control82()
        {
            // Closes row (C) and writes row (D) up to its narration cell. txtAmt3D, which
            // readDeclData and the save handler use, follows in the same row.
            return BuildLiteral("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"invCol1\">&nbsp;\r\n                            </td>\r\n                            <td class=\"invCol2\">(D) Home Loan Account Of National Housing Bank\r\n                            </td>\r\n                            <td class=\"invCol3\">80-C\r\n                            </td>\r\n                            <td class=\"invCol4\">\r\n                                ");
        }

        /// <summary>
        /// Last control built in this stretch. The row (D) cells after it continue in sequence.
        /// </summary>
        private TextBox __BuildControltxtNarr3D()
        {
            txtNarr3D = BuildNarrationBox("txtNarr3D");
            return txtNarr3D;
        }
    }
}
