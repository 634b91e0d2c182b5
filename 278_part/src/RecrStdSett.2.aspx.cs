/*
 * Raises the request time limit as each instance of this page is built.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class RecrStdSett : System.Web.UI.Page
{
   public RecrStdSett()
    {
        // ScriptTimeout is in seconds, so 30000000 allows roughly 347 days per request.
        Server.ScriptTimeout = 30000000;
    }
}
