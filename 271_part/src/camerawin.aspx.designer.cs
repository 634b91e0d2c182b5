// Control fields of camerawin (no markup or designer shipped): declared from the controls its code uses.
public partial class camerawin {
    protected global::System.Web.UI.WebControls.HiddenField hdnImageUrl;
}
