public partial class TaxCalculator
{
	protected global::System.Web.UI.WebControls.TextBox txtAmt3J;

	protected global::System.Web.UI.WebControls.TextBox txtAmt3K;

	protected global::System.Web.UI.WebControls.TextBox txtAmt3L;

	protected global::System.Web.UI.WebControls.TextBox txtAmt80c;

	protected global::System.Web.UI.WebControls.TextBox txtAmt80c_Q;
}
