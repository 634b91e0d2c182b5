using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineCommon;
using SpineUserSetup;
using HRLeave;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Script.Serialization;

public partial class LeaveCancelList : System.Web.UI.Page
{
}
