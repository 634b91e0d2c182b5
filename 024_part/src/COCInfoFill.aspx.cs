/*
 * ASP.NET page code-behind that applies the theme returned by General.LoadTheme before the page's
 * controls are built.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class COCInfoFill : System.Web.UI.Page {

    protected void Page_PreInit(object sender, EventArgs e)
    {    
        // ASP.NET accepts a Theme assignment only during PreInit; setting it later in the page
        // lifecycle throws an InvalidOperationException.
        Page.Theme = General.LoadTheme();

    }
    protected void Page_Load(object sender, EventArgs e)
    {

    }

}
