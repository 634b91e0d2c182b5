// Written for the build (General was not shipped): the upload check of the file upload page (UploadFile.aspx) and
// the heading a page reads from the menu table (PMSPendingListReport.aspx).
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;

public partial class General
{
    /// <summary>
    /// True when a file with this extension (e.g. ".pdf", any case) may be uploaded: the document, spreadsheet,
    /// image and text types of DocExtensions3. An empty extension is refused.
    /// </summary>
    public static bool ValidateUploadFileType(string pExtension)
    {
        string ext = Convert.ToString(pExtension ?? "").Trim().ToLower();
        if (ext == "")
            return false;
        return DocExtensions3.Exists(x => x.ToLower() == ext);
    }

    /// <summary>
    /// The page heading from the menu table itself (Menu_Info, by SrId) followed by the suffix; the suffix alone
    /// when the menu is not found.
    /// </summary>
    public static string GetMenuTitleFromDB(int pMenuId, string pSuffix = "")
    {
        string title = "";
        HttpContext context = HttpContext.Current;
        string provider = context != null && context.Session != null ? Convert.ToString(context.Session["Provider"]) : "";
        SpineDBCommon.Interface.IDatabase db = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(provider);
        OleDbCommand cmd = new OleDbCommand();
        cmd.CommandText = " SELECT Menu_Title FROM Menu_Info WHERE SrId = ? ";
        cmd.Parameters.Add("@SrId", OleDbType.Integer).Value = pMenuId;
        DataSet ds = db.ExecDataSet(cmd.CommandText, cmd.Parameters);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            title = Convert.ToString(ds.Tables[0].Rows[0]["Menu_Title"]).Trim();
        return (title + " " + Convert.ToString(pSuffix ?? "")).Trim();
    }
}
