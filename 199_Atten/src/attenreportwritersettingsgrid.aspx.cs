/*
 * Lists saved report-writer settings files from a per-user data folder in a paged GridView,
 * showing each file's name without its extension and the text of its first FileDesc element, and
 * lets the user select one file or delete the checked ones. Page_Load decodes the CallFor and
 * IsGrp query values into hidden fields on the first request. hdnIsGrouping picks which of two
 * folders LoadSettingsGridview reads, and hdnCall decides the role check and whether deletion is
 * offered. Selecting a row stores the file's path and name in hidden fields, and deleting that
 * file clears them. Each call to LoadSettingsGridview rebuilds the table from the folder's current
 * contents.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Drawing;
using SpineCommon;

public partial class Atten_AttenReportWriterSettingsGrid : System.Web.UI.Page
{
    #region --------------Grid Column Index------------
    /// <summary>
    /// Cell positions within each dgvSettings row. The FileName, FilePath and FileDesc cells are
    /// read and rewritten through these indexes, so they must stay aligned with the grid's column
    /// order.
    /// </summary>
    private const int cSettChkTemp = 0,
                      cSettEdit = 1,
                      cSettFileName = 2,
                      cSettFilePath = 3,
                      cSettFileDesc = 4;
    #endregion

    /// <summary>
    /// Relative folders passed to General.GetUserDataPath. The first is read when hdnIsGrouping is
    /// "1", and the second otherwise.
    /// </summary>
    private string Attendance_RWGrpDocPath = "/AttenUtility/AttenRwGrpFiles/";
    private string Attendance_RWDocPath = "/AttenUtility/AttenRwFiles/";

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsgSettings.Text = "";

        if (!IsPostBack)
        {
            hdnGridPageSize.Value = Convert.ToString(General.GridPageSize);
            hdnCall.Value = "hr";
            // Defaults to "hr" when CallFor is absent or blank, and the decoded value replaces the
            // default otherwise. Only the "hr" caller gets the role check below, and only that
            // caller keeps the delete button.
            if (Convert.ToString(Request["CallFor"] ?? "").Trim() != string.Empty)
            {
                hdnCall.Value = General.DecodeData(Convert.ToString(Request["CallFor"]));
            }
            if (hdnCall.Value == "hr")
            {
                General.ValidateRoleEmp("3,4");
            }
            // hdnIsGrouping is set only when IsGrp is present. LoadSettingsGridview reads the
            // grouping folder only if the field holds "1".
            if (Convert.ToString(Request["IsGrp"] ?? "").Trim() != string.Empty)
            {
                hdnIsGrouping.Value = General.DecodeData(Convert.ToString(Request["IsGrp"]));
            }

            General.GetCurrentEmp();
            LoadSettingsGridview();
        }

    }
    void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }


    #region ------------LoadSettingsGridview-----------
    private void LoadSettingsGridview()
    {
        try
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("FileName");
            dt.Columns.Add("FilePath");
            dt.Columns.Add("FileDesc");

            DataRow dr;
            string[] dirs = null;

            if (hdnIsGrouping.Value == "1")
            {
                // Creates the folder if it is missing. If that fails, an error is shown and the
                // grid is left unbound.
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_RWGrpDocPath)))
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }
                dirs = Directory.GetFiles(General.GetUserDataPath(Attendance_RWGrpDocPath));
            }
            else
            {
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_RWDocPath)))
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }
                dirs = Directory.GetFiles(General.GetUserDataPath(Attendance_RWDocPath));
            }

            // Turns every file in the folder into a row, with FileDesc left empty until the XML
            // pass below fills it.
            foreach (string file_path in dirs)
            {
                dr = dt.NewRow();
                dr["FileName"] = Path.GetFileName(file_path);
                dr["FilePath"] = file_path;
                dr["FileDesc"] = "";
                dt.Rows.Add(dr);
            }

            //-------- Set FileDesc Value

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Parses each file as XML with external resolution switched off. A file that is
                // not well-formed throws, and the catch sends the user to the error page instead
                // of showing the grid. Only the first FileDesc element's inner text is used, and a
                // file without one keeps an empty description.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(Convert.ToString(dt.Rows[i]["FilePath"]));
                XmlNode nodeFileDesc = null;
                if (xmlDoc.GetElementsByTagName("FileDesc") != null) nodeFileDesc = xmlDoc.GetElementsByTagName("FileDesc").Item(0);
                if (nodeFileDesc != null) dt.Rows[i]["FileDesc"] = nodeFileDesc.InnerText;
            }

            dgvSettings.DataSource = dt;
            dgvSettings.DataBind();

        }
        catch (Exception exp)
        {
            ReturnToErrorPage(exp);
        }
    }
    #endregion

    /// <summary>
    /// Keeps the exception on GlobalFunctions before redirecting to ~/ErrorPage.aspx, so it is
    /// still reachable after the current response ends.
    /// </summary>
    private void ReturnToErrorPage(Exception exp)
    {
        GlobalFunctions.gException = exp;
        Response.Redirect("~/ErrorPage.aspx");
    }

    #region ---------------Event Delete-------------
    protected void btnSettingDelete_Click(object sender, System.EventArgs e)
    {
        DeleteReportSettings();
    }

    private void DeleteReportSettings()
    {
        try
        {
            // Visits only the rows of the page currently displayed, because GridView.Rows holds
            // just that page. File paths come from the hidden FilePath cell, HTML-decoded because
            // bound cell text is encoded.
            for (int i = 0; i < dgvSettings.Rows.Count; i++)
            {
                CheckBox chk_Box = (CheckBox)dgvSettings.Rows[i].FindControl("chkItem");
                if (chk_Box.Checked)
                {
                    if (File.Exists(Server.HtmlDecode(dgvSettings.Rows[i].Cells[cSettFilePath].Text)))
                    {
                        // If the selected setting is one of the files being deleted, its stored
                        // path and name are cleared so the hidden fields do not point at a removed
                        // file.
                        if (hdnSettingName.Value == Server.HtmlDecode(dgvSettings.Rows[i].Cells[cSettFileName].Text))
                        {
                            hdnSettingPath.Value = "";
                            hdnSettingName.Value = "";
                        }

                        if (File.Exists(Server.HtmlDecode(dgvSettings.Rows[i].Cells[cSettFilePath].Text)))
                            File.Delete(Server.HtmlDecode(dgvSettings.Rows[i].Cells[cSettFilePath].Text));
                    }
                }
            }
            // Reads the folder again after deleting, so the removed files drop out of the grid.
            LoadSettingsGridview();
        }
        catch (UnauthorizedAccessException)
        {
            // An access-denied error stops the loop at that file, and files deleted before it stay
            // deleted. The grid is not reloaded, so this message appears beside the old rows.
            lblMsgSettings.Text = "Settings File not Deleted. Access to file's path is denied.";
            lblMsgSettings.ForeColor = Color.Red;
        }
        catch (Exception exp)
        {
            ReturnToErrorPage(exp);
        }
    }
    #endregion

    #region ---------dgvSettings_RowDataBound------------
    protected void dgvSettings_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cSettFileName].Text = "Settings Name";
                e.Row.Cells[cSettFileDesc].Text = "Settings Description";
            }
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                // Hides the path column in header and data rows, but its cell text is still kept
                // and read back by delete and select.
                e.Row.Cells[cSettFilePath].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Strips the extension from the displayed name, so "Monthly.v2.xml" becomes
                // "Monthly.v2". A name with no dot makes LastIndexOf return -1, Substring throws,
                // and the catch redirects to the error page.
                e.Row.Cells[cSettFileName].Text = e.Row.Cells[cSettFileName].Text.Substring(0, e.Row.Cells[cSettFileName].Text.LastIndexOf('.'));
            }
        }
        catch (Exception exp)
        {
            ReturnToErrorPage(exp);
        }
    }
    #endregion


    #region ---------dgvSettings_DataBound------------
    protected void dgvSettings_DataBound(object sender, EventArgs e)
    {
        if (dgvSettings.Rows.Count == 0)
        {
            lblMsgSettings.Text = "No Records found.";
            lblMsgSettings.ForeColor = Color.Blue;
            btnApply.Visible = false;
            btnSettingDelete.Visible = false;
        }
        else
        {
            lblMsgSettings.Text = "";
            btnApply.Visible = true;
            btnSettingDelete.Visible = true;
            // Callers other than "hr" can still apply settings but never see the delete button.
            if (hdnCall.Value != "hr")
            {
                btnSettingDelete.Visible = false;
            }
        }

    }
    #endregion

    #region ---------dgvSettings_SelectedIndexChanged-----
    protected void dgvSettings_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Decodes the cell text so the stored path and name match the raw file-system strings.
            hdnSettingPath.Value = Server.HtmlDecode(dgvSettings.SelectedRow.Cells[cSettFilePath].Text);
            hdnSettingName.Value = Server.HtmlDecode(dgvSettings.SelectedRow.Cells[cSettFileName].Text);
        }

        catch (Exception exp)
        {
            ReturnToErrorPage(exp);
        }
    }
    #endregion

    #region ---------dgvSettings_PageIndexChanging------
    protected void dgvSettings_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Rebuilds the data source before changing the page index, because the table is not kept
        // between postbacks. The second DataBind then renders the new page.
        LoadSettingsGridview();
        dgvSettings.PageIndex = e.NewPageIndex;
        dgvSettings.DataBind();
    }
    #endregion

}
