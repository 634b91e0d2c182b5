// Control fields of LogOff, declared from the runat="server" ids of its markup (LogOff.aspx).
public partial class LogOff {
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl pLoginLink;
}
