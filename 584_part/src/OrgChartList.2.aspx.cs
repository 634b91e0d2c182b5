/*
 * Declares an ASP.NET page class whose load handler is empty, so loading the page runs none of
 * this class's own code.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;

public partial class ADM_OrgChartList : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
