/*
 * Maintains a list of custom candidate statuses through a MultiView that switches between a grid
 * list (lstView) and an entry form (lstEntry). Each handler builds a new VacancyMaster from the
 * session's "Provider" value. FillGrid has it configure SqlDataSource1 and then binds GridView1.
 * Selecting a row copies its ID into hdnCandidateStatusID, and btnSave_Click reads that field:
 * zero means insert, a positive ID means update. Several handlers catch exceptions, store them in
 * GlobalFunctions.gException and redirect to ErrorPage.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using SpineCommon;
using CyleZa;

public class Recr_CandidateStatusMast : System.Web.UI.Page
{
    /// <summary>
    /// Cell indexes in GridView1 rows: 0 is the checkbox, 1 the edit column, 2 the hidden ID and 3
    /// the status text. The delete, select and RowDataBound handlers read cells through these.
    /// </summary>
    private const int mChk = 0;
    private const int mEdit = 1;
    private const int mCandidateStatusID = 2;
    private const int mCandidateStatus = 3;
    protected Label lblHeader;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label Label1;
    protected TextBox txtCanStatus;
    protected Button btnSave;
    protected Button btnCancel;
    protected View lstEntry;
    protected Menu Menu1;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected View lstView;
    protected MultiView MultiView1;
    /// <summary>
    /// Holds the ID of the record in the entry form. Conversion.Val turns an empty value into 0, so
    /// a cleared field makes the next save an insert.
    /// </summary>
    protected HiddenField hdnCandidateStatusID;
    VacancyMaster objVacancy;
    CheckBox chk;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so text from an earlier postback does not carry over.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        // Runs only on first load; postbacks rely on view state for the grid and the active view.
        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(System.Convert.ToString(Request["mnusr"] ?? ""), "- Custom Status");
            General.ValidateRoleEmp("3,15");
            FillGrid();
            MultiView1.SetActiveView(lstView);
        }
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));
            // Checks run in order: blank text, then length over 100, then duplicates, and only new
            // records (ID 0) get the duplicate check. For example, a hidden value of "" gives 0
            // and triggers the duplicate check, while "7" skips it.
            if (txtCanStatus.Text == "")
            {
                Message.ShowError(this, "Custom Status cant not be blank.", "Error");
                return;
            }
            if (txtCanStatus.Text.Length > 100)
            {
                Message.ShowError(this, " Can not save Custom Status too long." , "Error");
                return;
            }
            else
            {
                if (Convert.ToInt32(Conversion.Val(hdnCandidateStatusID.Value.ToString())) == 0 )
                {
                    // The duplicate check receives uppercased, trimmed text, but the save stores
                    // the trimmed text in its original case.
                    if (objVacancy.CheckCandidateStatusMastExit(txtCanStatus.Text.ToUpper().Trim()) == true)
                    {
                        Message.ShowInfo(this, "Record is already exist." , "Info");
                        return;
                    }
                }
            }
            objVacancy.CandidateStatusID = Convert.ToInt32(Conversion.Val(hdnCandidateStatusID.Value.ToString()));
            objVacancy.CandidateStatus = txtCanStatus.Text.Trim();
         
            if (objVacancy.SaveCandidateStatusMast() == false)
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
                return;
            }
            FillGrid();
            MultiView1.SetActiveView(lstView);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false to Redirect leaves the response running, so the rest of the page
            // lifecycle still executes.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        EmptyFields();
        MultiView1.SetActiveView(lstView);
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool IsRecordDel = false;
        bool Sel = false;
        int iRowIndx;

        // Menu items are matched by their displayed text, so renaming an item in the markup stops
        // it from matching here.
        if (e.Item.Text.Trim() == "Add New")
        {
            EmptyFields();
            MultiView1.SetActiveView(lstEntry);
        }
        if (e.Item.Text.Trim() == "Delete")
        {
            objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));
            for (iRowIndx = 0; iRowIndx < GridView1.Rows.Count; iRowIndx++)
            {
                chk = (CheckBox)GridView1.Rows[iRowIndx].FindControl("chkItem");

                // Only rows whose checkbox is enabled and checked count; Sel records whether any
                // row was chosen.
                if (chk.Enabled == true)
                {
                    if (chk.Checked == true)
                    {
                        Sel = true;
                        IsRecordDel = true;

                        // The ID comes from the text of the hidden ID cell. If a delete fails, the
                        // loop stops and rows deleted before it stay deleted.
                        IsRecordDel = objVacancy.DeleteCandidateStatusMast(Convert.ToInt32(GridView1.Rows[iRowIndx].Cells[mCandidateStatusID].Text));
                        if (IsRecordDel == false)
                        {
                            Message.ShowError(this, "Record can not deleted because it has reference with another entry" , "Error");
                            break ;
                        }
                    }
                }
            }
            if (Sel == false)
            {
                Message.ShowError(this, "Please select a record." , "Error");
            }
            else
            {
                // Rebinds whenever a row was selected, even after a failed delete, so the grid
                // shows any deletions that did succeed.
                FillGrid();
            }
        }
    }
    private void FillGrid()
    {
        try
        {
            objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));
            // SqlDataSource1 is passed by reference for VacancyMaster to set up; DataBind then
            // runs the query.
            objVacancy.GetCandidateStatusMast(ref SqlDataSource1);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The ID cell is hidden in both header and data rows so the columns stay aligned. The
            // widths 3, 3 and 94 percent apply to the checkbox, edit and status columns.
            e.Row.Cells[mCandidateStatusID].Visible = false;
            e.Row.Cells[mCandidateStatus].Text = "Status";
            e.Row.Cells[0].Width = Unit.Percentage(3);
            e.Row.Cells[1].Width = Unit.Percentage(3);
            e.Row.Cells[3].Width = Unit.Percentage(94);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mCandidateStatusID].Visible = false;
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnCandidateStatusID.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mCandidateStatusID].Text;
            // The edit form opens only for a positive ID.
            if (Convert.ToInt32(Conversion.Val(hdnCandidateStatusID.Value.ToString())) > 0)
            {
                FillforEdit();
                MultiView1.SetActiveView(lstEntry);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Paging rebinds the grid with a freshly configured data source.
        FillGrid();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty result shows an info message rather than an empty grid alone.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available" , "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }   
    private void EmptyFields()
    {
        txtCanStatus.Text = "";
        // Resetting the ID makes the next save insert rather than update.
        hdnCandidateStatusID.Value = "";
    }
    private void FillforEdit()
    {
        try
        {
            objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));
            // The ID must be set before GetCandidateStatusMastDetails, which then fills
            // CandidateStatus for the text box.
            objVacancy.CandidateStatusID = Convert.ToInt32(Conversion.Val(hdnCandidateStatusID.Value.ToString()));
            objVacancy.GetCandidateStatusMastDetails();
            txtCanStatus.Text = objVacancy.CandidateStatus;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    
}
