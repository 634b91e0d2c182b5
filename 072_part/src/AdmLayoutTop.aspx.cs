using System.Linq;

using System.Web;

using System.Web.Security;

using System.Web.UI;

using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;

using System.Web.UI.WebControls.WebParts;


using Microsoft.VisualBasic;



public partial class AdmLayoutTop : System.Web.UI.Page

{

	/// <summary>

	/// Auto - generated field.

	/// To modify move field declaration from designer file to code - behind file.

	/// </summary>

	protected System.Web.UI.WebControls.SiteMapPath SiteMapPath1;


	/// <summary>

	/// Auto - generated field.

	/// To modify move field declaration from designer file to code - behind file.

	/// </summary>

	protected System.Web.UI.WebControls.HyperLink HyperLink1;


	/// <summary>

	/// Auto - generated field.

	/// To modify move field declaration from designer file to code - behind file.

	/// </summary>

	protected System.Web.UI.WebControls.HiddenField hdnCompName;


	/// <summary>

	/// Auto - generated field.

	/// To modify move field declaration from designer file to code - behind file.

	/// </summary>

	protected System.Web.UI.WebControls.HiddenField hdnNickName;


	/// <summary>

	/// Auto - generated field.

	/// To modify move field declaration from designer file to code - behind file.

	/// </summary>

	protected System.Web.UI.WebControls.HiddenField hdnGreet;


	/// <summary>

	/// Auto - generated field.

	/// To modify move field declaration from designer file to code - behind file.

	/// </summary>

	protected System.Web.UI.HtmlControls.HtmlForm formTop;
}
