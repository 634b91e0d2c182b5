/*
 * Builds the later rows and cells of an 80-C investment table in code: the amount boxes txtAmt3J,
 * txtAmt3K and txtAmt3L, and a total row holding two disabled boxes. Each factory method creates
 * its box, stores it in the matching designer field and returns a cell or row for the caller to
 * place. These fields are assigned only here, so they stay null until their factory method has
 * run.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class TaxCalculator
{
	/// <summary>
	/// Each call returns a new box. Skin is applied first, so the ID, classes and attributes set
	/// afterwards are the values that remain. oninput swaps the typed value for its absolute value,
	/// so "-50" becomes 50.
	/// </summary>
	private TextBox CreateAmount80TextBox(string id)
	{
		TextBox box = new TextBox();
		box.ApplyStyleSheetSkin(this);
		box.ID = id;
		box.Attributes.Add("onkeypress", "return OnlyNumber();");
		box.Attributes.Add("oninput", "this.value = Math.abs(this.value)");
		box.Attributes.Add("min", "0");
		box.CssClass = "invInput Amt80 txtUserAmt";
		box.Attributes.Add("Style", "text-align: right");
		// The total box built below gets neither this marker nor the Amt80 class.
		box.Attributes.Add("data-dr", "Amt80");
		return box;
	}

	/// <summary>
	/// A null class leaves the attribute off, and null content gives the empty trailing cell of an
	/// investment row.
	/// </summary>
	private static HtmlTableCell CreateCell(string cssClass, Control content)
	{
		HtmlTableCell cell = new HtmlTableCell("td");
		if (cssClass != null)
		{
			cell.Attributes.Add("class", cssClass);
		}
		if (content != null)
		{
			cell.Controls.Add(content);
		}
		return cell;
	}

	private static HtmlTableCell CreateTextCell(string cssClass, string text)
	{
		// LiteralControl renders its text as-is, so markup such as &nbsp; and <b> is emitted
		// unencoded.
		return CreateCell(cssClass, new LiteralControl(text));
	}

	/// <summary>
	/// The row has five cells: blank, label, section "80-C", amount box, and an empty cell.
	/// </summary>
	private HtmlTableRow CreateInvestmentRow(string label, TextBox amountBox)
	{
		HtmlTableRow row = new HtmlTableRow();
		row.Attributes.Add("class", "custHide");
		row.Cells.Add(CreateTextCell("invCol1", "&nbsp;"));
		row.Cells.Add(CreateTextCell("invCol2", label));
		row.Cells.Add(CreateTextCell("invCol3", "80-C"));
		row.Cells.Add(CreateCell("invCol5", amountBox));
		row.Cells.Add(CreateCell(null, null));
		return row;
	}

	protected HtmlTableCell CreateSection3CCell()
	{
		return CreateTextCell("invCol3", "80-C");
	}

	protected HtmlTableCell CreateAmount3JCell()
	{
		txtAmt3J = CreateAmount80TextBox("txtAmt3J");
		return CreateCell("invCol5", txtAmt3J);
	}

	protected HtmlTableRow CreateRow3K()
	{
		txtAmt3K = CreateAmount80TextBox("txtAmt3K");
		return CreateInvestmentRow("(K) 5 Years Term Deposit An Account Under Post Office Term Deposit Rules", txtAmt3K);
	}

	protected HtmlTableRow CreateRow3L()
	{
		txtAmt3L = CreateAmount80TextBox("txtAmt3L");
		return CreateInvestmentRow("(L) Others", txtAmt3L);
	}

	protected HtmlTableRow CreateTotal80CRow()
	{
		HtmlTableRow row = new HtmlTableRow();
		row.Attributes.Add("class", "custHide TC_TdYellow");

		// The label cell spans four columns.
		HtmlTableCell labelCell = CreateTextCell("invCol1", "<b>Total 80C :</b>");
		labelCell.Attributes.Add("style", "text-align: right");
		labelCell.ColSpan = 4;
		row.Cells.Add(labelCell);

		txtAmt80c = new TextBox();
		txtAmt80c.ApplyStyleSheetSkin(this);
		txtAmt80c.ID = "txtAmt80c";
		txtAmt80c.Attributes.Add("onkeypress", "return OnlyNumber();");
		// Disabled, so the user cannot type into the total.
		txtAmt80c.Enabled = false;
		txtAmt80c.Attributes.Add("oninput", "this.value = Math.abs(this.value)");
		txtAmt80c.Attributes.Add("min", "0");
		txtAmt80c.CssClass = "invInput txtUserAmt";
		txtAmt80c.Attributes.Add("Style", "text-align: right");
		row.Cells.Add(CreateCell("invCol5", txtAmt80c));

		txtAmt80c_Q = new TextBox();
		txtAmt80c_Q.ApplyStyleSheetSkin(this);
		txtAmt80c_Q.ID = "txtAmt80c_Q";
		txtAmt80c_Q.Enabled = false;
		txtAmt80c_Q.CssClass = "invInput AmtQ";
		txtAmt80c_Q.Attributes.Add("Style", "text-align: right");
		row.Cells.Add(CreateCell("invCol6", txtAmt80c_Q));

		return row;
	}
}
