using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineWorkFlow;

public partial class TSEntry : System.Web.UI.Page
{
}
