using System.Web;

public partial class General
{
    /// <summary>A new employee filling the code-of-conduct documents (Session "isNewEmployee" = "Y").</summary>
    public static bool NewEmployee
    {
        get { return System.Convert.ToString(HttpContext.Current.Session["isNewEmployee"]) == "Y"; }
        set { HttpContext.Current.Session["isNewEmployee"] = value ? "Y" : "N"; }
    }
}
