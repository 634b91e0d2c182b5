/*
 * Exposes the current request's profile and application instance as typed properties by casting
 * the objects the HttpContext holds.
 */
using System.Web.Profile;
using BridaFen;

public partial class ExtraGroupFilter
{
    #region Protected Properties

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)Context.ApplicationInstance;
        }
    }

    #endregion
}
