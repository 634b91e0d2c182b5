#region NameSpaces

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Microsoft.VisualBasic.CompilerServices;
using AjaxControlToolkit;
using GarsaLinService;

#endregion

public partial class AttenDashBoard : SPageCS
{
}
