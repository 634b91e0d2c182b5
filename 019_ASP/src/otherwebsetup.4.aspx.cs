/*
 * Sets up the page class for ADM_OtherWebSetup, whose Page_Load handler runs on each request and
 * does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


public partial class ADM_OtherWebSetup : System.Web.UI.Page
{
  
    protected void Page_Load(object sender, EventArgs e)
    {

    }

}
