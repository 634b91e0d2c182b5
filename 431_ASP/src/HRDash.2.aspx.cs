/*
 * Adds two page-transition meta tags and the dashboard's script and stylesheet references to the
 * page head on every load, postbacks included; Header is null unless the markup's head element
 * runs at server.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

public partial class HRDash : System.Web.UI.Page
{
	protected void Page_Load(object sender, EventArgs e)
	{
		var header = new HtmlMeta();
		// Page-Enter and Page-Exit blend transitions are an Internet Explorer feature that other
		// browsers ignore.
		header.HttpEquiv = "Page-Enter";
		header.Content = "blendTrans(Duration=0.5)";
		this.Header.Controls.Add(header);
		// The first tag stays in place because it was already added to the header's controls.
		header = new HtmlMeta();
		header.HttpEquiv = "Page-Exit";
		header.Content = "blendTrans(Duration=0.5)";
		this.Header.Controls.Add(header);

		// This markup is written out verbatim after both meta tags.
		this.Header.Controls.Add(new LiteralControl(@"
    <script src=""navbar_files/SpineLapp.js"" type=""text/javascript""></script>

    <link href=""navbar_files/V502/CSS/HrDashboard.css?v=602"" rel=""stylesheet"" />
    <script src=""navbar_files/V502/Js/HrDashboard.js?v=602""></script>

    <link href=""navbar_files/V502/CSS/Chart.min.css?v=602"" rel=""stylesheet"" />
    <script src=""navbar_files/V502/Js/Chart.min.js""></script>

    "));
	}
}
