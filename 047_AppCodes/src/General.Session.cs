// Written for the build: General.ClearAllSession, called by SessionExp.aspx and Privilege.aspx before Session.Abandon().
// Worked out from the callers: it empties every value the signed-in session holds, as LogOff does with Session.Clear().
using System.Web;

public partial class General
{
    /// <summary>Removes every value from the current session (the session itself is abandoned by the caller).</summary>
    public static void ClearAllSession()
    {
        if (HttpContext.Current != null && HttpContext.Current.Session != null)
            HttpContext.Current.Session.Clear();
    }
}
