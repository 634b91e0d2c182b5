using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using SpineBLL;
using SVCRequestWorflow;
using iTextSharp.tool.xml.parser;
using Ionic.Zip;



public partial class CandidateMasterfrm : System.Web.UI.Page
{
}
