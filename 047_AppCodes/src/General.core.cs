// Written for the build (General was not shipped): the members the master page (408_ASP MasterPg.master.cs) calls,
// worked out from it, from its ProcessModePageAccess (which keeps the restricted pages in the session) and from the
// process-mode notice page ProcessMode.aspx and the label language page (380_part LabelLanguageMast.aspx.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Web;

public partial class General
{
    /// <summary>
    /// False when the application is in process mode and the page (app-relative path, with its query string) is one
    /// of the pages the master's ProcessModePageAccess listed in Session["ProcessModePageRestrictList"] (page, and a
    /// query part it must carry, "" for any); the user is then sent to ~/ProcessMode.aspx, which names the period.
    /// </summary>
    public static bool ValidateProcessModePageAccess(string pAppRelativePath, string pQuery)
    {
        HttpContext context = HttpContext.Current;
        if (context == null || context.Session == null)
            return true;
        List<KeyValuePair<string, string>> restricted = context.Session["ProcessModePageRestrictList"] as List<KeyValuePair<string, string>>;
        if (restricted == null)
            return true;
        string path = Convert.ToString(pAppRelativePath).Trim().ToLower();
        string query = Convert.ToString(pQuery).ToLower();
        foreach (KeyValuePair<string, string> page in restricted)
        {
            if (Convert.ToString(page.Key).Trim().ToLower() != path)
                continue;
            if (Convert.ToString(page.Value).Trim() == "" || query.Contains(page.Value.Trim().ToLower()))
            {
                context.Response.Redirect("~/ProcessMode.aspx", false);
                context.ApplicationInstance.CompleteRequest();
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// The labels of the page (menu) pMenuId in the language pLocId, as the label language page keeps them
    /// (LabelInfo): LabelName (the control id, lower case) and UserLabelName (the text to show).
    /// </summary>
    public static DataSet ChangeLabelLanguage(int pMenuId, int pLocId)
    {
        SpineDBCommon.Interface.IDatabase objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(Convert.ToString(HttpContext.Current.Session["Provider"]));
        OleDbCommand cmd = new OleDbCommand();
        cmd.CommandText = " SELECT LOWER(LabelName) AS LabelName, UserLabelName FROM LabelInfo WHERE MenuId = ? AND LocId = ? ";
        cmd.Parameters.Add("@MenuId", OleDbType.Integer).Value = pMenuId;
        cmd.Parameters.Add("@LocId", OleDbType.Integer).Value = pLocId;
        return objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
    }
}
