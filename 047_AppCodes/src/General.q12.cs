// Written for the build (q12): members of General that the administration report pages call.
using System;
using System.Web;

public partial class General
{
    /// <summary>
    /// True when the signed-in user's grade/branch restriction applies: the session holds the user's allowed and
    /// restricted conditions (Session["AllowALL"], Session["RestrictALL"], set at sign-in from the role rights) and
    /// at least one of them narrows (is not the open " 1 = 1 ").
    /// </summary>
    public static bool ApplyGRBR_Restriction()
    {
        HttpContext context = HttpContext.Current;
        if (context == null || context.Session == null) return false;
        if (context.Session["AllowALL"] == null || context.Session["RestrictALL"] == null) return false;
        return !IsOpenCondition(Convert.ToString(context.Session["AllowALL"])) || !IsOpenCondition(Convert.ToString(context.Session["RestrictALL"]));
    }

    private static bool IsOpenCondition(string condition)
    {
        string c = (condition ?? "").Replace(" ", "");
        return c == "" || c == "1=1";
    }
}
