/*
 * Lets users attach a job description document to a designation, list designations with their
 * documents, filter that list and remove attachments. On the first request, Page_Load checks
 * access, then binds the grid through VacancyMaster and the designation drop-down through
 * SearchData, and shows the list view. Saving validates the upload, writes it under the job
 * description folder with a "JD"+id+"_" prefix, and then records the name against the designation.
 * Deleting removes each checked row's file and then clears its record. FillGrid must run before
 * every grid bind, because it creates the StringBuilder that GridView1_RowDataBound reuses for
 * each row's link.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Profile;
using System.Web.SessionState;
using System.Text;
using SpineCommon;
using CyleZa;
using BridaFen;

public class Recr_JobDescFileUpload : System.Web.UI.Page
{
    private const byte CCHK = 0;
    private const byte CDESIGID = 1;
    private const byte CDESIGNAME = 2;
    private const byte CJDDOC = 3;

    protected Label Label1;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Menu Menu1;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label3;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Label Label4;
    protected View View1;
    protected MultiView MultiView2;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected View listView;
    protected DropDownList drpDesignation;
    protected FileUpload FileUpload1;
    protected Button btnSave;
    protected Button btnCancel;
    protected View editView;
    protected MultiView MultiView1;

    private string strattachname = string.Empty;
    /// <summary>
    /// Relative folder given to General.GetUserDataPath for saving, checking and deleting files,
    /// and also put into each download link.
    /// </summary>
    private string recruitmentJobDesc_DocPath = "/Recruitment/Job Desc";
    private VacancyMaster objVacancyMaster = null;

    /// <summary>
    /// Created fresh in FillGrid just before DataBind and cleared per row in
    /// GridView1_RowDataBound, so it is null if the grid binds without FillGrid running first.
    /// </summary>
    private StringBuilder sb = null;

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Messages are cleared on every request, postbacks included, so each one shows only for
        // the response that set it.
        lblErrMsg.Text = string.Empty; lblMsg.Text = string.Empty;
        if (IsPostBack == false)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "");
            // A result of 0 returns early, before the grid and drop-down are filled or a view is
            // chosen.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,15");
            GridView1.PageSize = General.GridPageSize;
            FillGrid();
            FillDropDown();
            MultiView1.ActiveViewIndex = 0;
        }
    }
    #region "Fill Grid"
    private void FillGrid()
    {
        try
        {
            objVacancyMaster = new VacancyMaster(Convert.ToString(Session["Provider"]));
            objVacancyMaster.FillDesigMaster_Attachment(ref SqlDataSource1, "");
            // The filter applies only when both a field and non-blank search text are given, as a
            // prefix match on the value converted to a string; searching designame for O'Neil
            // gives "Convert(designame,'System.String') like 'O''Neil%'", where the quote is
            // doubled for the filter syntax.
            if (cboFields.SelectedValue != "" && txtSearch.Text.Trim() != "")
                SqlDataSource1.FilterExpression = "Convert(" + cboFields.Items[cboFields.SelectedIndex].Value.ToString() + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            else
                SqlDataSource1.FilterExpression = "";
            sb = new StringBuilder();
            GridView1.DataBind();
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            // Passing false does not end the response, so the rest of the page lifecycle still
            // runs after the redirect is set.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #region "Fill Drop Down"
    private void FillDropDown()
    {
        try
        {
            int intcount = 0;
            SqlDataSource objSql = new SqlDataSource();
            BridaFen.SearchData.DesigMaster(ref intcount, ref objSql, Convert.ToString(Session["Provider"]), "");
            if (objSql != null)
            {
                drpDesignation.Items.Clear();
                drpDesignation.DataSource = objSql;
                drpDesignation.DataTextField = "DesigName";
                drpDesignation.DataValueField = "Desig_Id";
                drpDesignation.DataBind();
                // The blank first entry, with an empty value, is what btnSave_Click treats as "no
                // designation selected".
                drpDesignation.Items.Insert(0, new ListItem("", ""));
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #region "load themes"
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET does not allow it to be changed
        // later in the lifecycle.
        Page.Theme = General.LoadTheme();
    }

    #endregion

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
            Message.ShowInfo(this, "No details available", "Info");
    }

    #region "Menu"
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                if (drpDesignation.Items.Count > 0)
                {
                    // Resets the drop-down to the blank entry so that a new upload starts with no
                    // designation chosen.
                    drpDesignation.SelectedIndex = 0;
                }
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                bool blnSelected = false; CheckBox chkSelect = null; HiddenField hdnDocFileName = null;
                string errMsg = string.Empty;
                objVacancyMaster = new VacancyMaster(Convert.ToString(Session["Provider"]));
                // Walks every checked row and stops at the first failure, so any rows before it
                // have already had their file and record removed.
                for (int intCnt = 0; intCnt <= GridView1.Rows.Count - 1; intCnt++)
                {
                    chkSelect = (CheckBox)GridView1.Rows[intCnt].FindControl("chkItem");
                    if (chkSelect != null)
                    {
                        if (chkSelect.Checked == true)
                        {
                            blnSelected = true;
                            hdnDocFileName = (HiddenField)GridView1.Rows[intCnt].FindControl("hdnDocFile");
                            if (hdnDocFileName != null)
                            {
                                try
                                {
                                    string errMsg2 = string.Empty;
                                    // The stored name must have no directory part and must not be
                                    // "." or "..", or the delete stops; a null value throws in
                                    // IsPlainFileName and is caught below with the same message.
                                    if (IsPlainFileName(hdnDocFileName.Value) == false)
                                    {
                                        errMsg = "File not deleted"; break;
                                    }
                                    // A failure here shows the helper's own message and stops the
                                    // loop while errMsg stays empty, so the grid is still
                                    // refreshed below.
                                    if (General.CheckFileExists_Delete(General.GetUserDataPath(recruitmentJobDesc_DocPath, hdnDocFileName.Value), ref errMsg2) == false)
                                    {
                                        Message.ShowError(this, errMsg2, "Error");
                                        break;
                                    }
                                }
                                catch (Exception fileEx)
                                {
                                    errMsg = "File not deleted"; break;
                                }
                            }
                            // Cell 1 holds the designation id; Conversion.Val reads its leading
                            // number, giving 0 for text that is not numeric. The "delete" action
                            // with an empty name clears the attachment.
                            if (objVacancyMaster.UpdateDesigMaster_Attachment(Convert.ToInt32(Conversion.Val(GridView1.Rows[intCnt].Cells[1].Text)), "", "delete") == false)
                            {
                                errMsg = "Record not deleted";
                                break;
                            }
                        }
                    }
                }
                if (blnSelected == false)
                {
                    Message.ShowInfo(this, "Please select a record.", "Info");
                    return;
                }
                if (errMsg != string.Empty)
                {
                    Message.ShowError(this, errMsg, "Error");
                }
                else
                {
                   
                    FillGrid();
                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The item text carries a leading space and toggles between the two captions; this
                // assumes the filter entry is the third menu item.
                if (Menu1.Items[2].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (Menu1.Items[2].Text == " Hide Filter")
                {
                    txtSearch.Text = "";
                    FillGrid();
                    // An index of -1 hides the filter panel, after the search text has been
                    // cleared and the unfiltered grid rebound.
                    Menu1.Items[2].Text = " Filter Data"; MultiView2.ActiveViewIndex = -1;
                }
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #region "Grid Search"
    protected void txtSearch_TextChanged(object sender, System.EventArgs e)
    {
        FillGrid();
    }
    protected void cboFields_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        FillGrid();
        // Rebinds with the current filter, then sorts ascending on the chosen column.
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    #endregion

    protected void btnSave_Click(object sender, EventArgs e)
    {
        FileInfo fleInfo;
        string errMsg = string.Empty;
        try
        {
            if (drpDesignation.SelectedValue == string.Empty)
            {
                Message.ShowError(this, "* Please select Designation", "Error");
                return;
            }
            if (FileUpload1.HasFile == false)
            {
                Message.ShowError(this, "* Please select Document", "Error");
                return;
            }
            strattachname = string.Empty;
            // The stored name is prefixed with the designation id, so designation 12 and
            // "spec.pdf" give "JD12_spec.pdf", and different designations can hold files with the
            // same name.
            strattachname = ("JD" + drpDesignation.SelectedValue + "_" + FileUpload1.FileName).Trim();
            fleInfo = new FileInfo(FileUpload1.FileName);
            if (General.CheckFileExists(General.GetUserDataPath(recruitmentJobDesc_DocPath, strattachname)) == true)
            {
                // The existence check uses the prefixed stored name, but the message shows the
                // name as uploaded.
                Message.ShowError(this, Message.GetFileExistsError(FileUpload1.FileName), "Error");
                return;
            }
            try
            {
                errMsg = string.Empty;
                // Checks the upload against a 2 MB limit, the General.DocExtensions3 list and a
                // length of 100 before anything is written.
                if (General.ValidateUploadDocument(FileUpload1, strattachname, new DocOption { DocSize = DocOption.Size.MB2, DocExtensions = General.DocExtensions3, DocLength = 100 }, ref errMsg) == false)
                {
                    Message.ShowError(this, errMsg, "Error");
                    return;
                }
                if (General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(recruitmentJobDesc_DocPath, strattachname), ref errMsg) == false)
                {
                    Message.ShowError(this, errMsg, "Error");
                    return;
                }
                objVacancyMaster = new VacancyMaster(Convert.ToString(Session["Provider"]));
                // The record is written only after the file has been saved, and the list view
                // returns only when this update succeeds.
                if (objVacancyMaster.UpdateDesigMaster_Attachment(Convert.ToInt32(drpDesignation.SelectedValue), strattachname, "save") == true)
                {
                    FillGrid();
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    Message.ShowError(this, "Record not saved or modified", "Error");
                }
            }
            catch (Exception fileEx)
            {
                Message.ShowError(this, "File not saved", "Error");
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Returns true only when the untrimmed name equals its own Path.GetFileName result and its
    /// trimmed form is not "." or ".."; "a/b.doc" fails because GetFileName gives "b.doc".
    /// </summary>
    private static bool IsPlainFileName(string fileName)
    {
        string trimmed = fileName.Trim();
        return fileName == Path.GetFileName(fileName) && trimmed != "." && trimmed != "..";
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int intcnt = 0; HiddenField hdnFileName = null;
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            // Column 1 holds the designation id; it is hidden in the header and data rows, but the
            // menu delete and the link prefix below still read it.
            e.Row.Cells[1].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The filter drop-down is built only once, from the first header bound while it is
            // empty, and "designame" is the only column mapped, shown as "Designation".
            if (cboFields.Items.Count == 0)
            {
                intcnt = e.Row.Cells.Count - 1;
                while (intcnt >= 0)
                {
                    switch (e.Row.Cells[intcnt].Text.ToLower())
                    {
                        case "designame":
                            {
                                cboFields.Items.Insert(0, "Designation"); cboFields.Items[0].Value = "designame"; break;
                            }
                    }
                    intcnt = intcnt - 1;
                }
            }
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel); e.Row.Cells[2].Width = new Unit(500, UnitType.Pixel); e.Row.Cells[3].Width = new Unit(200, UnitType.Pixel);
            e.Row.Cells[2].Text = "Designation";
            e.Row.Cells[3].Text = "Document";
        }
        
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            hdnFileName = null;
            hdnFileName = (HiddenField)e.Row.FindControl("hdnDocFile");
            if (hdnFileName != null)
            {
                // The hidden field keeps the full stored name from cell 3 before the cell is
                // replaced, so the menu delete can find the file on disk.
                hdnFileName.Value = e.Row.Cells[3].Text;
                sb.Clear();
                sb.Append("<a style='cursor:pointer' target='_blank' href='");
                sb.Append("../fdm.aspx?fpath=");
                sb.Append(General.EncodeData(recruitmentJobDesc_DocPath + "/" + hdnFileName.Value));
                sb.Append("&fname=");
                // The "JD"+id+"_" prefix is stripped for the download name and the visible text,
                // so "JD12_spec.pdf" in row id 12 shows as "spec.pdf"; the path still uses the
                // full stored name.
                sb.Append(General.EncodeData(hdnFileName.Value.Replace("JD" + e.Row.Cells[1].Text + "_","")));
                sb.Append("'><span style='font-size:14px; font-weight: normal; color:#4c78b5'>");
                sb.Append(hdnFileName.Value.Replace("JD" + e.Row.Cells[1].Text + "_", ""));
                sb.Append("</span></a>");
                e.Row.Cells[3].Text = sb.ToString();
                
            }
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinds through FillGrid so that the current filter is applied again and the shared
        // builder exists for the new page's rows.
        FillGrid();
    }
    
}
