/*
 * Web page class whose load handler runs LetterPopUp on every request, postbacks included.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Letters : System.Web.UI.Page
{
    protected Literal Literal_Letters;
    protected HiddenField hdnUrlPath;

    protected void Page_Load(object sender, EventArgs e)
    {
        LetterPopUp();
    }
}
