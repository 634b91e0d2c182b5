public class UserControls_Menu : System.Web.UI.UserControl // named Menu in the web site build (own assembly); renamed here: a global Menu hides System.Web.UI.WebControls.Menu from every page
{
  /// <summary>
  /// This field is assigned while the control tree is built, so it is null until
  /// FrameworkInitialize has run.
  /// </summary>
  protected System.Web.UI.WebControls.TreeView TreeView1;
  protected System.Web.Profile.DefaultProfile Profile
  {
    get
    {
      // The cast throws if the profile object is not a DefaultProfile.
      return (System.Web.Profile.DefaultProfile)this.Context.Profile;
    }
  }
  protected AlreRex.MvcApplication ApplicationInstance
  {
    get
    {
      // The cast throws if the running application is not of the global_asax type.
      return (AlreRex.MvcApplication)this.Context.ApplicationInstance;
    }
  }
  protected void Page_Load(object sender, System.EventArgs e)
  {
  }
}
