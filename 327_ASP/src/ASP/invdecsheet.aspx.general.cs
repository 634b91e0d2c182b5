/*
 * Builds part of a page's control tree as a run of HTML table rows, one per month: a label cell
 * with the month name, an amount cell, and a cell holding a drop-down list. Each row builder asks
 * a cell-list builder for its three cells, and each cell builder adds its children in render order
 * through IParserAccessor. Builders for named controls store the new control in the page's
 * matching field before returning it, so event handlers and other page code can reach it later.
 * The whitespace literals only keep the markup's indentation in the rendered HTML.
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
		/// Plain whitespace literal that goes before the April drop-down, so the rendered cell
		/// keeps its indentation.
		/// </summary>
		private LiteralControl __BuildControl__control147()
		{
			return new LiteralControl("\r\n                                                ");
		}

		private DropDownList __BuildControldrpApr()
		{
			DropDownList dropDown = new DropDownList();
			// The field is set before the control joins the tree, so the page's drpApr reference
			// is ready as soon as the tree is built.
			drpApr = dropDown;
			// The theme skin is applied first, so any property set after it, such as the ID here,
			// overrides a value from the skin.
			dropDown.ApplyStyleSheetSkin(this);
			dropDown.ID = "drpApr";
			return dropDown;
		}

		private LiteralControl __BuildControl__control148()
		{
			return new LiteralControl("\r\n                                            ");
		}

		/// <summary>
		/// Third cell of the April row; the children are added in the order whitespace, drop-down,
		/// whitespace, and that is the order they render in.
		/// </summary>
		private HtmlTableCell __BuildControl__control146()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			IParserAccessor parser = cell;
			parser.AddParsedSubObject(__BuildControl__control147());
			parser.AddParsedSubObject(__BuildControldrpApr());
			parser.AddParsedSubObject(__BuildControl__control148());
			return cell;
		}

		/// <summary>
		/// Fills a row's cell collection; the three Add calls set the left-to-right column order of
		/// the April row.
		/// </summary>
		private void __BuildControl__control138(HtmlTableCellCollection cells)
		{
			cells.Add(__BuildControl__control139());
			cells.Add(__BuildControl__control141());
			cells.Add(__BuildControl__control146());
		}

		/// <summary>
		/// The row is created empty and its Cells collection is handed to the filler method, which
		/// adds the cells directly to this row.
		/// </summary>
		private HtmlTableRow __BuildControl__control137()
		{
			HtmlTableRow row = new HtmlTableRow();
			__BuildControl__control138(row.Cells);
			return row;
		}

		private LiteralControl __BuildControl__control152()
		{
			// Month label text; the trailing line break and spaces are emitted as-is inside the
			// label cell.
			return new LiteralControl("May.\r\n                                            ");
		}

		private HtmlTableCell __BuildControl__control151()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			// Raw class attribute, rendered as class="PadLeft" on the td, so the stylesheet can
			// style label cells apart from input cells.
			cell.Attributes["class"] = "PadLeft";
			IParserAccessor parser = cell;
			parser.AddParsedSubObject(__BuildControl__control152());
			return cell;
		}

		private LiteralControl __BuildControl__control154()
		{
			return new LiteralControl("\r\n                                                ");
		}

		/// <summary>
		/// Amount box for May; it is stored in txt45 and is the control that CompareValidator20
		/// checks.
		/// </summary>
		private TextBox __BuildControltxt45()
		{
			TextBox textBox = new TextBox();
			txt45 = textBox;
			textBox.ApplyStyleSheetSkin(this);
			textBox.ID = "txt45";
			// Sets a raw style attribute, rendered as style="text-align: right", so the box's
			// numbers line up on the right.
			textBox.Attributes["Style"] = "text-align: right";
			// With AutoPostBack set, editing the box and leaving it submits the form at once,
			// instead of waiting for a button.
			textBox.AutoPostBack = true;
			// The handler is attached while the tree is built, so the TextChanged event raised on
			// that postback reaches txt45_TextChanged.
			textBox.TextChanged += new EventHandler(txt45_TextChanged);
			return textBox;
		}

		private LiteralControl __BuildControl__control155()
		{
			return new LiteralControl("\r\n                                                ");
		}

		private LiteralControl __BuildControl__control156()
		{
			return new LiteralControl("*");
		}

		/// <summary>
		/// Checks the May amount: the text must convert to a currency value and be at least 0. For
		/// example "12.50" and "0" pass, while "-1" or "abc" fail. An empty box is not checked by a
		/// CompareValidator, so it passes.
		/// </summary>
		private CompareValidator __BuildControlCompareValidator20()
		{
			CompareValidator validator = new CompareValidator();
			CompareValidator20 = validator;
			validator.ApplyStyleSheetSkin(this);
			validator.ID = "CompareValidator20";
			// Refers to the target by its ID string, so it only works while the box in the same
			// naming container keeps the ID "txt45".
			validator.ControlToValidate = "txt45";
			validator.ErrorMessage = "* Amount should be greater than 0.";
			validator.Operator = ValidationCompareOperator.GreaterThanEqual;
			validator.ToolTip = "* Amount should be greater than 0.";
			validator.Type = ValidationDataType.Currency;
			// This check only runs when validation is triggered for group "grp1", not by controls
			// in other groups.
			validator.ValidationGroup = "grp1";
			validator.ValueToCompare = "0";
			IParserAccessor parser = validator;
			// Since the validator has child content, it shows this asterisk beside the box, while
			// ErrorMessage is what a validation summary lists.
			parser.AddParsedSubObject(__BuildControl__control156());
			return validator;
		}

		private LiteralControl __BuildControl__control157()
		{
			return new LiteralControl("\r\n                                            ");
		}

		/// <summary>
		/// Middle cell of the May row: the amount box followed by its validator, so the asterisk
		/// appears right after the box.
		/// </summary>
		private HtmlTableCell __BuildControl__control153()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			IParserAccessor parser = cell;
			parser.AddParsedSubObject(__BuildControl__control154());
			parser.AddParsedSubObject(__BuildControltxt45());
			parser.AddParsedSubObject(__BuildControl__control155());
			parser.AddParsedSubObject(__BuildControlCompareValidator20());
			parser.AddParsedSubObject(__BuildControl__control157());
			return cell;
		}

		private LiteralControl __BuildControl__control159()
		{
			return new LiteralControl("\r\n                                                ");
		}

		/// <summary>
		/// Drop-down for May, stored in drpMay; nothing here adds items to it, so its list starts
		/// empty.
		/// </summary>
		private DropDownList __BuildControldrpMay()
		{
			DropDownList dropDown = new DropDownList();
			drpMay = dropDown;
			dropDown.ApplyStyleSheetSkin(this);
			dropDown.ID = "drpMay";
			return dropDown;
		}

		private LiteralControl __BuildControl__control160()
		{
			return new LiteralControl("\r\n                                            ");
		}

		private HtmlTableCell __BuildControl__control158()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			IParserAccessor parser = cell;
			parser.AddParsedSubObject(__BuildControl__control159());
			parser.AddParsedSubObject(__BuildControldrpMay());
			parser.AddParsedSubObject(__BuildControl__control160());
			return cell;
		}

		/// <summary>
		/// Cells of the May row, in order: label, amount with validator, drop-down.
		/// </summary>
		private void __BuildControl__control150(HtmlTableCellCollection cells)
		{
			cells.Add(__BuildControl__control151());
			cells.Add(__BuildControl__control153());
			cells.Add(__BuildControl__control158());
		}

		/// <summary>
		/// May row, built the same way as the April row.
		/// </summary>
		private HtmlTableRow __BuildControl__control149()
		{
			HtmlTableRow row = new HtmlTableRow();
			__BuildControl__control150(row.Cells);
			return row;
		}

		private LiteralControl __BuildControl__control164()
		{
			return new LiteralControl("Jun.\r\n                                            ");
		}

		private HtmlTableCell __BuildControl__control163()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			cell.Attributes["class"] = "PadLeft";
			IParserAccessor parser = cell;
			parser.AddParsedSubObject(__BuildControl__control164());
			return cell;
		}

		private LiteralControl __BuildControl__control166()
		{
			return new LiteralControl("\r\n                                                ");
		}

		/// <summary>
		/// June amount box, set up the same way as txt45, with txt46_TextChanged as its postback
		/// handler.
		/// </summary>
		private TextBox __BuildControltxt46()
		{
			TextBox textBox = new TextBox();
			txt46 = textBox;
			textBox.ApplyStyleSheetSkin(this);
			textBox.ID = "txt46";
			textBox.Attributes["Style"] = "text-align: right";
			textBox.AutoPostBack = true;
			textBox.TextChanged += new EventHandler(txt46_TextChanged);
			return textBox;
		}

		private LiteralControl __BuildControl__control167()
		{
			return new LiteralControl("*");
		}

		/// <summary>
		/// Same rule as for May (currency, at least 0, group "grp1"), applied to txt46.
		/// </summary>
		private CompareValidator __BuildControlCompareValidator21()
		{
			CompareValidator validator = new CompareValidator();
			CompareValidator21 = validator;
			validator.ApplyStyleSheetSkin(this);
			validator.ID = "CompareValidator21";
			validator.ControlToValidate = "txt46";
			validator.ErrorMessage = "* Amount should be greater than 0.";
			validator.Operator = ValidationCompareOperator.GreaterThanEqual;
			validator.ToolTip = "* Amount should be greater than 0.";
			validator.Type = ValidationDataType.Currency;
			validator.ValidationGroup = "grp1";
			validator.ValueToCompare = "0";
			IParserAccessor parser = validator;
			parser.AddParsedSubObject(__BuildControl__control167());
			return validator;
		}

		private LiteralControl __BuildControl__control168()
		{
			return new LiteralControl("\r\n                                            ");
		}

		private HtmlTableCell __BuildControl__control165()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			IParserAccessor parser = cell;
			parser.AddParsedSubObject(__BuildControl__control166());
			parser.AddParsedSubObject(__BuildControltxt46());
			// The validator comes straight after the box here, with no whitespace literal between
			// them, so the asterisk renders right against the box.
			parser.AddParsedSubObject(__BuildControlCompareValidator21());
			parser.AddParsedSubObject(__BuildControl__control168());
			return cell;
		}

		private LiteralControl __BuildControl__control170()
		{
			return new LiteralControl("\r\n                                                ");
		}

		/// <summary>
		/// Drop-down for June, stored in drpJun.
		/// </summary>
		private DropDownList __BuildControldrpJun()
		{
			DropDownList dropDown = new DropDownList();
			drpJun = dropDown;
			dropDown.ApplyStyleSheetSkin(this);
			dropDown.ID = "drpJun";
			return dropDown;
		}

		private LiteralControl __BuildControl__control171()
		{
			return new LiteralControl("\r\n                                            ");
		}

		private HtmlTableCell __BuildControl__control169()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			IParserAccessor parser = cell;
			parser.AddParsedSubObject(__BuildControl__control170());
			parser.AddParsedSubObject(__BuildControldrpJun());
			parser.AddParsedSubObject(__BuildControl__control171());
			return cell;
		}

		/// <summary>
		/// Cells of the June row, in the same three-column order as the rows above.
		/// </summary>
		private void __BuildControl__control162(HtmlTableCellCollection cells)
		{
			cells.Add(__BuildControl__control163());
			cells.Add(__BuildControl__control165());
			cells.Add(__BuildControl__control169());
		}

		private HtmlTableRow __BuildControl__control161()
		{
			HtmlTableRow row = new HtmlTableRow();
			__BuildControl__control162(row.Cells);
			return row;
		}

		private LiteralControl __BuildControl__control175()
		{
			// The label text for July has no trailing period, unlike the other month labels.
			return new LiteralControl("Jul\r\n                                            ");
		}

		private HtmlTableCell __BuildControl__control174()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			cell.Attributes["class"] = "PadLeft";
			IParserAccessor parser = cell;
			parser.AddParsedSubObject(__BuildControl__control175());
			return cell;
		}

		private LiteralControl __BuildControl__control177()
		{
			return new LiteralControl("\r\n                                                ");
		}

		/// <summary>
		/// July amount box, stored in txt47 and wired to txt47_TextChanged.
		/// </summary>
		private TextBox __BuildControltxt47()
		{
			TextBox textBox = new TextBox();
			txt47 = textBox;
			textBox.ApplyStyleSheetSkin(this);
			textBox.ID = "txt47";
			textBox.Attributes["Style"] = "text-align: right";
			textBox.AutoPostBack = true;
			textBox.TextChanged += new EventHandler(txt47_TextChanged);
			return textBox;
		}

		private LiteralControl __BuildControl__control178()
		{
			return new LiteralControl("*");
		}

		/// <summary>
		/// Currency check for txt47: the value must be at least 0, in group "grp1".
		/// </summary>
		private CompareValidator __BuildControlCompareValidator22()
		{
			CompareValidator validator = new CompareValidator();
			CompareValidator22 = validator;
			validator.ApplyStyleSheetSkin(this);
			validator.ID = "CompareValidator22";
			validator.ControlToValidate = "txt47";
			validator.ErrorMessage = "* Amount should be greater than 0.";
			validator.Operator = ValidationCompareOperator.GreaterThanEqual;
			validator.ToolTip = "* Amount should be greater than 0.";
			validator.Type = ValidationDataType.Currency;
			validator.ValidationGroup = "grp1";
			validator.ValueToCompare = "0";
			IParserAccessor parser = validator;
			parser.AddParsedSubObject(__BuildControl__control178());
			return validator;
		}

		private LiteralControl __BuildControl__control179()
		{
			return new LiteralControl("\r\n                                            ");
		}

		/// <summary>
		/// Middle cell of the July row; the render order is whitespace, box, validator, whitespace.
		/// </summary>
		private HtmlTableCell __BuildControl__control176()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			IParserAccessor parser = cell;
			parser.AddParsedSubObject(__BuildControl__control177());
			parser.AddParsedSubObject(__BuildControltxt47());
			parser.AddParsedSubObject(__BuildControlCompareValidator22());
			parser.AddParsedSubObject(__BuildControl__control179());
			return cell;
		}

		private LiteralControl __BuildControl__control181()
		{
			return new LiteralControl("\r\n                                                ");
		}

		/// <summary>
		/// Drop-down for July, stored in drpJul.
		/// </summary>
		private DropDownList __BuildControldrpJul()
		{
			DropDownList dropDown = new DropDownList();
			drpJul = dropDown;
			dropDown.ApplyStyleSheetSkin(this);
			dropDown.ID = "drpJul";
			return dropDown;
		}

		private LiteralControl __BuildControl__control182()
		{
			return new LiteralControl("\r\n                                            ");
		}

		private HtmlTableCell __BuildControl__control180()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			IParserAccessor parser = cell;
			parser.AddParsedSubObject(__BuildControl__control181());
			parser.AddParsedSubObject(__BuildControldrpJul());
			parser.AddParsedSubObject(__BuildControl__control182());
			return cell;
		}

		/// <summary>
		/// Cells of the July row: label, amount, drop-down.
		/// </summary>
		private void __BuildControl__control173(HtmlTableCellCollection cells)
		{
			cells.Add(__BuildControl__control174());
			cells.Add(__BuildControl__control176());
			cells.Add(__BuildControl__control180());
		}

		private HtmlTableRow __BuildControl__control172()
		{
			HtmlTableRow row = new HtmlTableRow();
			__BuildControl__control173(row.Cells);
			return row;
		}

		private LiteralControl __BuildControl__control186()
		{
			return new LiteralControl("Aug.\r\n                                            ");
		}

		/// <summary>
		/// Label cell for August, styled with the PadLeft class like the other month labels.
		/// </summary>
		private HtmlTableCell __BuildControl__control185()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			cell.Attributes["class"] = "PadLeft";
			IParserAccessor parser = cell;
			parser.AddParsedSubObject(__BuildControl__control186());
			return cell;
		}

		private LiteralControl __BuildControl__control188()
		{
			return new LiteralControl("\r\n                                                ");
		}

		/// <summary>
		/// August amount box, stored in txt48; it is right-aligned and posts back on change like
		/// the boxes for the earlier months.
		/// </summary>
		private TextBox __BuildControltxt48()
		{
			TextBox textBox = new TextBox();
			txt48 = textBox;
			textBox.ApplyStyleSheetSkin(this);
			textBox.ID = "txt48";
			textBox.Attributes["Style"] = "text-align: right";
			textBox.AutoPostBack = true;
			// Changes to this box are routed to txt48_TextChanged on the postback.
			textBox.TextChanged += new EventHandler(txt48_TextChanged);
			return textBox;
		}
	}
}
