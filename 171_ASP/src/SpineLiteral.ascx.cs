/*
 * User control whose GetString puts a string into Literal1, which renders it as-is, without HTML
 * encoding.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public class SpineLiteral : UserControl {

    protected Literal Literal1;

    protected void Page_Load(object sender, EventArgs e) {
    }

    public void GetString(string str) {
        Literal1.Text = str;
        Literal1.Mode = LiteralMode.PassThrough;
    }
}
