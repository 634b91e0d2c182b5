/*
 * Makes the TaxCalculator partial class an ASP.NET page, with an empty parameterless constructor.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Xml.XPath;
using System.Xml.Xsl;

public partial class TaxCalculator : System.Web.UI.Page
{
	public TaxCalculator()
	{
	}
}
