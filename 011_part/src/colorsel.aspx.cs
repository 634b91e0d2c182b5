/*
 * An ASP.NET color-picker page. On every load it writes a client script into a literal. The
 * script's SelectColor(element) takes the part of the element's id from '#' onward and copies it
 * into the text box and the hidden color field, and sets that value as the text box background. On
 * postback, SelectedColor and SelectedFont read the hidden fields. The page theme is applied in
 * PreInit.
 */
using System;
using System.Web.UI;
using System.Drawing;
using System.Web.UI.WebControls;

public class ColorSel : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.WebControls.Label lblHeading;
    protected System.Web.UI.WebControls.TextBox txtColor;
    protected System.Web.UI.WebControls.LinkButton lnkBtnClose;
    protected System.Web.UI.WebControls.HiddenField hdnFont;
    protected System.Web.UI.WebControls.HiddenField hdnColor;
    protected System.Web.UI.WebControls.Literal ltrColorPicker;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }


    public string SelectedColor
    {
        get { return hdnColor.Value; }
    }

    public string SelectedFont
    {
        get { return hdnFont.Value; }
    }

    public bool ShowEffectSection
    {
        set { ViewState["ShowEffectSection"] = value; }
        get
        {
            // When nothing is stored yet, the default true is written back into view state, so the
            // value survives later postbacks.
            if (ViewState["ShowEffectSection"] == null)
                ViewState["ShowEffectSection"] = true;
            return Convert.ToBoolean(ViewState["ShowEffectSection"]);
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        RegisterJavaSript();

    }

    private void RegisterJavaSript()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder(string.Empty);
        // The script variables are prefixed with the page ClientID. For example, an element with
        // id "sw#FF0000" makes SelectColor store "#FF0000" in both fields.
        sb.Append("<script language='javascript' type='text/javascript'>" +
                  "var " + this.ClientID + "_SlectedColor = '';" +
                  "var " + this.ClientID + "_SlectedFont = '';" +
                  "function ShowBorder(Control)" +
                  "{Control.className='Selected';}" +

                  "function HideBorder(Control)" +
                  "{Control.className='NotSelected';}" +

                  "function SelectColor(Control)" +
                  "{" + this.ClientID + "_SlectedColor = Control.id.substring" +
                  "(Control.id.indexOf('#'));" +

                  "document.getElementById('" + txtColor.ClientID + "').value = " +
                  this.ClientID + "_SlectedColor;" +

                  "document.getElementById('" + hdnColor.ClientID + "').value = " +

                  this.ClientID + "_SlectedColor;" +
                  "document.getElementById('" + txtColor.ClientID + "').style.backgroundColor = "

                  + this.ClientID + "_SlectedColor;" +
                  "document.getElementById('" + txtColor.ClientID + "').style.fontStyle.fontColor = "

                  + this.ClientID + "_SlectedColor;" +
                  "}" +

                  "</script>");
        // The script is rebuilt on every request, postbacks included, so it always uses the
        // current control client IDs.
        ltrColorPicker.Text = sb.ToString();
    }

    protected void txtColor_TextChanged(object sender, EventArgs e)
    {
        // Empty text makes both colors white.
        if (txtColor.Text == "")
        {
            txtColor.BackColor = System.Drawing.Color.FromName("#FFFFFF");
            txtColor.ForeColor = System.Drawing.Color.FromName("#FFFFFF");
        }
        else
        {
            // Back and fore colors get the same value, so the typed text blends into its own
            // background.
            txtColor.BackColor = System.Drawing.Color.FromName(txtColor.Text);
            txtColor.ForeColor = System.Drawing.Color.FromName(txtColor.Text);
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only allows Theme to be set at PreInit or earlier; setting it later throws.
        this.Page.Theme = General.LoadTheme();
    }
}
