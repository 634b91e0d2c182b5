// Control fields of PhotoGalNew, declared from its markup's runat="server" ids (no designer file ships with this part).

public partial class PhotoGalNew {
    protected global::System.Web.UI.WebControls.Literal Literal1;
}
