/*
 * Declares a partial ASP.NET page class holding a private string constant and a PreInit handler
 * whose body performs no action.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Training;
using System.Transactions;
using QueryStringEncryption;

public partial class TrnCommit : System.Web.UI.Page
{
    private const String skinid = "DataEntry";

    protected void Page_PreInit(object sender, EventArgs e)
    {
    }
}
