using System.Web.Profile;
using BridaFen;

public partial class ExtraGroupFilter
{
    #region Protected Properties

    /// <summary>
    /// Casts the request's profile to the typed DefaultProfile so members can be accessed directly.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    #endregion
}
