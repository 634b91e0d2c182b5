// Control fields of GenerateCaptcha, declared from the runat="server" ids of its markup (GenerateCaptcha.aspx).
public partial class GenerateCaptcha {
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
