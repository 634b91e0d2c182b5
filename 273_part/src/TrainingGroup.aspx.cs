/*
 * Lists training group records in a paged GridView bound through SqlDataSource1, which a
 * BrasaRo.TrainingRequest object fills, and narrows them with a prefix filter on a chosen column.
 * A menu switches MultiView1 between the list (MainView) and a form (EditView) for adding or
 * editing one group. Picking a row loads that record into the form and keeps its name in a
 * view-state log table; saving validates the input, rejects duplicate names, stores the record and
 * writes user web log rows. The hidden field hdnTrainingGroupId carries the record id across
 * postbacks, with "0" meaning a new record. Checked rows can be deleted unless they are linked
 * elsewhere, and most handlers send exceptions to the error page through
 * GlobalFunctions.gException.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using SpineCommon;

public partial class Training_TrainingGroup : System.Web.UI.Page
{
    /// <summary>
    /// Grid column indexes used by GridView1_RowDataBound. GridView1_SelectedIndexChanged and
    /// DeleteTrainingRequestGroup read cells 2 (id) and 3 (name) as literals, so these values and
    /// those literals must change together.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cTrainingGrpID = 2;
    private const int cTrainingGrpName = 3;
    private const int cTrainingGrpDesc = 4;

    /// <summary>
    /// Each method that uses this field assigns a fresh instance first, so no data is carried from
    /// one method to another through it.
    /// </summary>
    BrasaRo.TrainingRequest objTrainingReq = null;

    private void Page_PreInit(object sender, EventArgs e)
    {
        // Runs in PreInit because ASP.NET accepts a page theme only up to this stage.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Messages are cleared on every request, so a message shows only for the postback that
            // set it.
            lblMsg.Text = "";
            lblErrMsg.Text = "";

            if (IsPostBack == false)
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));
                // A result of 0 ends the first load here, before the grid is bound and before a
                // view is chosen.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                { return; }
                General.ValidateRoleEmp("3,8");

                // Stores the "mnusr=..." query fragment so lnkbtnAssignTravelReqGrp_Click can
                // append it to its redirect URL.
                if ((Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty))
                { hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? ""); }

                GridView1.PageSize = General.GridPageSize;

                LoadDataInGridView();

                MultiView1.SetActiveView(MainView);
                // The client-side keyup handler receives the description box's ClientID, so it can
                // find that box on the page.
                txtTrainingGroupDesc.Attributes.Add("onkeyup", "keyPressChk('" + txtTrainingGroupDesc.ClientID + "')");
            }


        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false lets the request finish without ending the response abruptly, and this
            // method returns normally after the redirect is set.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #region Methods

    /// <summary>
    /// Rebinds the grid on every search, paging, filter or save action, applying the current filter
    /// each time.
    /// </summary>
    private void LoadDataInGridView()
    {
        try
        {
            objTrainingReq = new BrasaRo.TrainingRequest();

            objTrainingReq.FillTrainingGroupMastList(ref SqlDataSource1);

            if (drpFields.SelectedValue != "" && txtSearch.Text.Trim() != "")
            {
                // Builds a prefix match. For example, field "TrainingGroupName" and text "Staff's"
                // give "TrainingGroupName like 'Staff''s%'". Single quotes are doubled so the
                // quote inside the text does not end the literal.
                SqlDataSource1.FilterExpression = drpFields.SelectedValue + " like '" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                // The filter is cleared unless both a field and some non-blank search text are
                // present, so all rows show.
                SqlDataSource1.FilterExpression = "";
            }

            GridView1.DataBind();

        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    #endregion

    /// <summary>
    /// Acts on the clicked item's text. "Filter Data" and "Hide Filter" rename the same item, so
    /// one menu entry switches between the two states.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                ClearControls();
                MultiView1.SetActiveView(EditView);
                // Removes any earlier snapshot so AddLog starts a fresh table for a new record.
                this.ViewState["dtLog"] = null;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteTrainingRequestGroup();
            }
            else if (e.Item.Text.Trim() == "Filter Data")
            {
                pnlFilter.Visible = true;
                e.Item.Text = "Hide Filter";
            }
            else if (e.Item.Text.Trim() == "Hide Filter")
            {
                pnlFilter.Visible = false;
                e.Item.Text = "Filter Data";
                txtSearch.Text = "";
                // Resets the filter field to the first entry along with the emptied search text
                // before the rebind.
                if (drpFields.Items.Count > 0){ drpFields.SelectedIndex = 0; }
                LoadDataInGridView();
            }
         
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #region Save

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // The save is skipped when validation fails, and the message has already been shown to
            // the user.
            if (InputValidation() == true)
            {
                SaveTrainingGroup();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Tests run in order and stop at the first failure, so at most one error message appears. The
    /// 255 limit counts the untrimmed description, so leading and trailing spaces count toward it.
    /// </summary>
    private bool InputValidation()
    {
        try
        {
            Boolean blFlag = true;

            if (txtTrainingGroupName.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Training Group can not be blank." , "Error");
                blFlag = false;
            }         
            else if (General.SpecialChars(txtTrainingGroupName.Text.Trim()) == false)
            {
                Message.ShowError_UP(this, "* Training Group can not contain special characters." , "Error");
                blFlag = false;
            }
            else if ((txtTrainingGroupDesc.Text.Trim() != "") && (General.SpecialChars(txtTrainingGroupDesc.Text.Trim()) == false))
            {
                Message.ShowError_UP(this, "* Description can not contain special characters." , "Error");
                blFlag = false;
            }
            else if (txtTrainingGroupDesc.Text.Length > 255)
            {
                Message.ShowError_UP(this, "* Description can not be more than 255 characters" , "Error");
                blFlag = false;
            }
           

            return blFlag;

        }
        catch (Exception)
        {
            // Any exception makes the check fail, so the save is skipped with no error page.
            return false;
        }
    }
    private void SaveTrainingGroup()
    {
        try
        {
            objTrainingReq = new BrasaRo.TrainingRequest();

            // An id of 0, set by ClearControls, saves a new record. Any other id updates the
            // record picked in the grid.
            objTrainingReq.TrGroupID = Convert.ToInt32(hdnTrainingGroupId.Value);
            objTrainingReq.TrGroupName = txtTrainingGroupName.Text.Trim();
            objTrainingReq.TrGroupDesc = txtTrainingGroupDesc.Text.Trim();

            // A name clash stops the save and leaves the form open with the user's input still in
            // place.
            if (objTrainingReq.CheckTrainingGroupNameExist() == true)
            {
                Message.ShowInfo_UP(this, "Training Group name already exist " , "Info");            
            }
            else
            {
                if (objTrainingReq.SaveTrainingGroupMast() == true)
                {
                    // AddLog must run while hdnTrainingGroupId still holds this id, because it
                    // uses the id to choose between an "Added" row and an update row.
                    AddLog();
                    MultiView1.SetActiveView(MainView);
                    LoadDataInGridView();                
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified" , "Error");                   
                }
            }
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Runs right after ShowTrainingGroupData, so the snapshot holds the stored name. The row is
    /// keyed by the name box's ClientID so AddLog can add the edited value under the same key.
    /// </summary>
    protected void AddPreviousLog()
    {
        this.ViewState["dtLog"] = null;

        DataTable dt = new DataTable();
        dt = SettingsLog.CreateSettingsLogTable("Training", "Configuration -> Training Group");

        SettingsLog.InsertUpdateDt(dt, "Training Group", txtTrainingGroupName.ClientID, txtTrainingGroupName.Text.Trim(), "I", "2");

        this.ViewState["dtLog"] = dt;

    }

    protected void AddLog()
    {
        DataTable dt = new DataTable();

        // Reuses the snapshot made by AddPreviousLog when one exists. After "Add New" the snapshot
        // is null, so a new table is created.
        if (this.ViewState["dtLog"] != null)
        {
            dt = (DataTable)this.ViewState["dtLog"];
        }
        else
        {
            dt = SettingsLog.CreateSettingsLogTable("Training", "Configuration -> Training Group");
        }

        StringBuilder sbStr = new StringBuilder();

        if (Convert.ToInt32(hdnTrainingGroupId.Value) == 0)
        {
            // For a new group named "Safety" this builds "Training Group : Safety, Added".
            sbStr.Append("Training Group : ");
            sbStr.Append(txtTrainingGroupName.Text.Trim());
            sbStr.Append(", Added");

            SettingsLog.InsertUpdateDt(dt, sbStr.ToString() , "Training", "Configuration -> Training Group", "C", "1");
            saveSettingsLog(dt);
        }
        else
        {
            SettingsLog.InsertUpdateDt(dt, "Training Group", txtTrainingGroupName.ClientID, txtTrainingGroupName.Text.Trim(), "U", "2");
            saveSettingsLog(dt);
        }
    }

    /// <summary>
    /// Writes one user web log entry for each row whose newValue is set. One log object is reused,
    /// and all its fields are overwritten before each save.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] drr = dt.Select("newValue IS NOT NULL");
                if (drr != null)
                {
                    WebConnection.UserWebLog log = new WebConnection.UserWebLog();
                    for (int i = 0; i < drr.Length; i++)
                    {
                        log.LogDesc = Convert.ToString(drr[i]["LogDesc"]);
                        log.TopMenuName = Convert.ToString(drr[i]["TopMenuName"]);
                        log.ModuleName = Convert.ToString(drr[i]["ModuleName"]);
                        log.Emp_code = General.GetCurrentEmp();
                        log.UserType = 2;
                        log.LogDate = General.getDateTimeNow();
                        // Val reads the leading number from the stored text, so "3" becomes 3, and
                        // text that is not numeric becomes 0.
                        log.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drr[i]["ActionId"]));
                        log.UserIP = Request.UserHostAddress;
                        log.saveUserWebLog();
                    }
                }
            }
        }
        catch (Exception) { }
    }
    #endregion

    #region Clear / Cancel

    private void ClearControls()
    {
        try
        {
            // "0" marks the form as a new record for SaveTrainingGroup and AddLog.
            hdnTrainingGroupId.Value = "0";
            txtTrainingGroupName.Text = "";            
            txtTrainingGroupDesc.Text = "";           

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Grid

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Reads the id from column 2, which is the column hidden in RowDataBound. The form is
            // filled before the snapshot is taken so that AddPreviousLog captures the stored name.
            if (GridView1.SelectedIndex >= 0)
            {
                hdnTrainingGroupId.Value = GridView1.SelectedRow.Cells[2].Text;
                ShowTrainingGroupData();
                AddPreviousLog();
            }
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    private void ShowTrainingGroupData()
    {
        try
        {
            objTrainingReq = new BrasaRo.TrainingRequest();

            objTrainingReq.TrGroupID = Convert.ToInt32(hdnTrainingGroupId.Value);
            objTrainingReq.FillTrainingGroupMastDetails();

            txtTrainingGroupName.Text = objTrainingReq.TrGroupName;
            txtTrainingGroupDesc.Text = objTrainingReq.TrGroupDesc;          

            MultiView1.SetActiveView(EditView);           
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Header setup also fills drpFields, but only while it is empty. Its values are data
            // column names that go straight into the filter expression and the sort expression.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cTrainingGrpID].Visible = false;

                e.Row.Cells[cTrainingGrpName].Width = new Unit(30 , UnitType.Percentage);
                e.Row.Cells[cTrainingGrpName].Text = "Training Group ";
                e.Row.Cells[cTrainingGrpDesc].Width = new Unit(70 , UnitType.Percentage);
                e.Row.Cells[cTrainingGrpDesc].Text = "Description ";

                if (drpFields.Items.Count == 0)
                {
                    drpFields.Items.Add(new ListItem("Training Group", "TrainingGroupName"));
                    drpFields.Items.Add(new ListItem("Description", "TrainingGroupDesc"));                    
                }
               
            }           
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {             
                // The id cell is hidden in each data row as well as in the header, so the columns
                // stay aligned.
                e.Row.Cells[cTrainingGrpID].Visible = false;

               
            }
          
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        LoadDataInGridView();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Counts rows on the current page only, after each bind.
        if (GridView1.Rows.Count == 0)
            lblMsg.Text = "No Data Found";
        else
            lblMsg.Text = "";
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }
    #endregion

    #region Dropdown events
    protected void drpFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LoadDataInGridView();
            // Sorts ascending on the same column name that the dropdown uses for filtering.
            GridView1.Sort(drpFields.SelectedValue, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Delete

    /// <summary>
    /// Goes through the rows of the current grid page only. The first linked group, or the first
    /// failed delete, shows an error and stops the loop. For example, with A, B and C checked and B
    /// linked, A is deleted and logged, B reports an error and C is left unchanged.
    /// </summary>
    private void DeleteTrainingRequestGroup()
    {
        try
        {
            objTrainingReq = new BrasaRo.TrainingRequest();

            bool blChk = false;
            bool blDel = false;

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                // Disabled checkboxes are skipped even when checked.
                CheckBox chkDtl = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");

                if (chkDtl.Enabled == true)
                {
                    if (chkDtl.Checked == true)
                    {
                        blChk = true;

                        objTrainingReq.TrGroupID = Convert.ToInt32(GridView1.Rows[i].Cells[2].Text);

                        if (objTrainingReq.CheckTrainingGroupLinked() == true)
                        {
                            Message.ShowError_UP(this, "* Can not delete Training group : " + GridView1.Rows[i].Cells[3].Text + ". Its linked with other reference.", "Error");                          
                            break;
                        }

                        else if (objTrainingReq.DeleteTrainingGroupMast() == true)
                        {
                            blDel = true;

                            DataTable dt = new DataTable();
                            // Each deleted group gets its own new log table, which is written at
                            // once, so the log entry does not depend on later rows.
                            dt = SettingsLog.CreateSettingsLogTable("Training", "Configuration -> Training Group");

                            StringBuilder sbStr = new StringBuilder();
                            sbStr.Clear();
                            sbStr.Append("Training Group : ");
                            sbStr.Append(GridView1.Rows[i].Cells[3].Text);
                            sbStr.Append(", Deleted ");

                            SettingsLog.InsertUpdateDt(dt, sbStr.ToString(), "Training", "Configuration -> Training Group", "C", "3");
                            saveSettingsLog(dt);
                        }
                        else
                        {
                            Message.ShowError_UP(this, "* Can not delete Training group : " + GridView1.Rows[i].Cells[3].Text , "Error");                            
                            break;
                        }

                    }
                }
            }
            if (blChk == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                // The grid is reloaded only if at least one delete succeeded, so the removed rows
                // disappear from the list.
                if (blDel == true)
                    LoadDataInGridView();


            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion
    /// <summary>
    /// Leaves the form without saving and without writing a log entry.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            ClearControls();
            MultiView1.SetActiveView(MainView);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index must be set before the rebind, or the old page would be bound again.
        // The current filter is applied again during the rebind.
        GridView1.PageIndex = e.NewPageIndex;
        LoadDataInGridView();
    }
    protected void lnkbtnAssignTravelReqGrp_Click(object sender, EventArgs e)
    {
        // If hdnBackPageMnu is empty, the URL ends with a bare "&".
        Response.Redirect("~/TravelDesk/AssignTravelRequestGroup.aspx?clfrm=" + General.EncodeData("training") + "&" + hdnBackPageMnu.Value, false);
    }
}
