using SpineUserCreation;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using SpineUserSetup;
public partial class AttenStdSett : System.Web.UI.Page
{
}
