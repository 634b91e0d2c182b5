/*
 * Runs a page for maintaining training categories. On first load it checks access, binds the
 * category list into a grid through a data source and shows the list view. A menu adds records,
 * deletes checked rows, and shows or hides a filter panel. Selecting a grid row loads that record
 * into an edit view and stores its name as a log snapshot in view state. Saving validates the
 * inputs, rejects duplicate names, stores the record and writes log rows. The hidden id field
 * carries the record being edited across postbacks, with "0" meaning a new record.
 */
using System;
using System.Configuration;
using System.Text;
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data;
using WebConnection;
using SpineCommon;
using BrasaRo;
using Microsoft.VisualBasic;


/// <summary>
/// Implementing IRequiresSessionState makes session state available to every handler on this page.
/// </summary>
public class Training_TrainingCategory : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {

    /// <summary>
    /// Grid column positions are checkbox, edit link, category id, name and description. The id
    /// position 2 matches the Cells[2] lookups used for the hidden id column below.
    /// </summary>
    private const int cChk = 0;

    private const int cEdit = 1;

    private const int cTrainingCatID = 2;

    private const int cTrainingCatName = 3;

    private const int cTrainingCatDesc = 4;

    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.WebControls.Label lblHeader;

    protected global::System.Web.UI.WebControls.Label lblMsg;

    protected global::System.Web.UI.WebControls.Label lblErrMsg;

    protected global::System.Web.UI.WebControls.Menu Menu1;

    protected global::System.Web.UI.WebControls.Label lbl1;

    protected global::System.Web.UI.WebControls.DropDownList drpFields;

    protected global::System.Web.UI.WebControls.Label Label3;

    protected global::System.Web.UI.WebControls.TextBox txtSearch;

    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;

    protected global::System.Web.UI.WebControls.Panel pnlFilter;

    protected global::System.Web.UI.WebControls.GridView GridView1;

    protected global::System.Web.UI.WebControls.Panel pnlGrid;

    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

    protected global::System.Web.UI.WebControls.View MainView;

    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::System.Web.UI.WebControls.TextBox txtTrainingCategoryName;

    protected global::System.Web.UI.WebControls.Label Label2;

    protected global::System.Web.UI.WebControls.TextBox txtTrainingCategoryDesc;

    protected global::System.Web.UI.WebControls.Button btnSave;

    protected global::System.Web.UI.WebControls.Button btnCancel;

    protected global::System.Web.UI.WebControls.View EditView;

    protected global::System.Web.UI.WebControls.MultiView MultiView1;

    protected global::System.Web.UI.WebControls.HiddenField hdnTrainingCategoryId;

    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;

    protected global::System.Web.UI.UpdatePanel UpdatePanel1;

    /// <summary>
    /// Each method that uses this business object creates a fresh instance, so no property values
    /// carry over from an earlier operation.
    /// </summary>
    private BrasaRo.TrainingRequest objTrainingReq = null;

    protected new global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected global::AlreRex.MvcApplication ApplicationInstance {
        get {
            return ((global::AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// ASP.NET only accepts a Page.Theme assignment during PreInit; a later assignment throws
    /// InvalidOperationException.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e) {
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, System.EventArgs e) {
        try {
            // Both labels are cleared on every request, so a message shown after one postback does
            // not linger into the next.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
			if (!IsPostBack) {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString((Request["mnusr"] ?? "")), "");	
				// If the access check returns 0, first-load setup stops here, leaving the grid
				// unbound and no view set.
				if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) {
					return;
				}
                General.ValidateRoleEmp("3,8");
                // The menu parameter is kept as a ready-made query fragment: a request with
                // mnusr=12 stores "mnusr=12".
                if (Convert.ToString((Request["mnusr"] ?? "")).Trim() != string.Empty) {
					hdnBackPageMnu.Value = ("mnusr=" + Convert.ToString((Request["mnusr"] ?? "")));	
				}
				GridView1.PageSize = General.GridPageSize;
                this.LoadDataInGridView();
				MultiView1.SetActiveView(MainView);
                // The client-side keyPressChk handler receives the description box's client id on
                // each key release.
                txtTrainingCategoryDesc.Attributes.Add("onkeyup", ("keyPressChk(\'" 
                                + (txtTrainingCategoryDesc.ClientID + "\')")));
            }
		}
		catch (Exception ex) {
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
    }

    /// <summary>
    /// The data source is reconfigured on every call, and any previous filter is replaced before
    /// binding. A filter applies only when a field is chosen, search text is present and the
    /// selection is not index 0. For example, field TrainingCategoryName with text O'Br gives
    /// TrainingCategoryName like 'O''Br%', a prefix match with the quote doubled.
    /// </summary>
    private void LoadDataInGridView() {
		try {
            objTrainingReq = new TrainingRequest();
            objTrainingReq.FillTrainingCategoryMastList(ref this.SqlDataSource1, false);
            if ((((drpFields.SelectedValue != "") 
             && (txtSearch.Text.Trim() != ""))
             && (drpFields.SelectedIndex != 0)))
            {
                SqlDataSource1.FilterExpression = (drpFields.SelectedValue + (" like \'" 
                            + (txtSearch.Text.Trim().Replace("'", "''") + "%\'")));
            }
            else {
                SqlDataSource1.FilterExpression = "";
            }
			GridView1.DataBind();
		}
		catch (Exception ex) {
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
    }

    /// <summary>
    /// Menu actions are chosen by the item's trimmed text. The filter item rewrites its own text,
    /// so one item toggles between showing and hiding the panel.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, System.Web.UI.WebControls.MenuEventArgs e) {
		try {
			if (e.Item.Text.Trim() == "Add New") {
                ClearControls();
				MultiView1.SetActiveView(EditView);
                // Dropping the edit snapshot makes AddLog build a fresh table for the new record
                // instead of reusing an earlier row's old value.
                this.ViewState["dtLog"] = null;
            }
			else if (e.Item.Text.Trim() == "Delete") {
                DeleteTrainingRequestCategory();
            }
			else if (e.Item.Text.Trim() == "Filter Data") {
				pnlFilter.Visible = true;
				e.Item.Text = "Hide Filter";
			}
			else if (e.Item.Text.Trim() == "Hide Filter") {
				pnlFilter.Visible = false;
				e.Item.Text = "Filter Data";
				// Hiding the filter also resets the search inputs and rebinds, so the grid returns
				// unfiltered.
				txtSearch.Text = "";
                if (drpFields.Items.Count > 0) {
					drpFields.SelectedIndex = 0;
				}
				LoadDataInGridView();
			}
		}
		catch (Exception ex) {
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
    }

    protected void btnSave_Click(object sender, System.EventArgs e) {
		try {
            if (InputValidation()) {
                SaveTrainingCategory();
			}
		}
		catch (Exception ex) {
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
    }

    /// <summary>
    /// Checks run in order and stop at the first failure, so only one error message is shown. A
    /// true result from General.SpecialChars counts as passing. The length check uses the untrimmed
    /// description: 250 characters plus 10 trailing spaces fails the 255 limit. Any exception
    /// returns false, so nothing is saved.
    /// </summary>
    private bool InputValidation() {
		try {
			bool flag = true;
            if ((txtTrainingCategoryName.Text.Trim() == "")) {
                Message.ShowError_UP(this, "* Training Category name can not be blank.", "Error");
                flag = false;
            }
            else if (!(General.SpecialChars(txtTrainingCategoryName.Text.Trim()))) {
                Message.ShowError_UP(this, "* Training Category can not contain special characters.", "Error");
                flag = false;
            }
            else if (((txtTrainingCategoryDesc.Text.Trim() != "") 
                && !(General.SpecialChars(txtTrainingCategoryDesc.Text.Trim())))) {
                Message.ShowError_UP(this, "* Description can not contain special characters.", "Error");
                flag = false;
            }
            else if ((txtTrainingCategoryDesc.Text.Length > 255)) {
                Message.ShowError_UP(this, "* Description can not be more than 255 characters", "Error");
                flag = false;
            }
			return flag;
		}
		catch (Exception) {
            return false;
		}
    }

    private void SaveTrainingCategory() {
		try {
			objTrainingReq = new TrainingRequest();
            // The hidden id decides insert versus update: "0" from ClearControls means a new
            // record, and any other value is the selected row's id.
            objTrainingReq.TrCategoryID = Convert.ToInt32(hdnTrainingCategoryId.Value);
            objTrainingReq.TrCategoryName = txtTrainingCategoryName.Text.Trim();
            objTrainingReq.TrCategoryDesc = txtTrainingCategoryDesc.Text.Trim();
            // A duplicate name stops the save before anything is written, and the edit view stays
            // open.
            if (objTrainingReq.CheckTrainingCategoryNameExist()) { 
                Message.ShowInfo_UP(this, "Training Category name already exist ", "Info"); 
                return; 
            }
            if (objTrainingReq.SaveTrainingCategoryMast()) {
                // AddLog reads the hidden id and the name box, so it runs before the view switch
                // and the rebind, while both still hold the saved values.
                this.AddLog();
                MultiView1.SetActiveView(MainView);
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                LoadDataInGridView();
            }
            else {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
		}
		catch (Exception ex) {
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
    }

    /// <summary>
    /// Called right after ShowTrainingCategoryData, so the name box holds the stored name. That
    /// name is recorded as the row's prior value. The table sits in view state so it survives until
    /// the save postback.
    /// </summary>
    protected void AddPreviousLog() {
        this.ViewState["dtLog"] = null;
        System.Data.DataTable dt = SettingsLog.CreateSettingsLogTable("Training", "Configuration -> Training Category");
        SettingsLog.InsertUpdateDt(dt, "Training Category", txtTrainingCategoryName.ClientID, txtTrainingCategoryName.Text.Trim(), "I", "2");
        this.ViewState["dtLog"] = dt;
    }

    /// <summary>
    /// The snapshot table from AddPreviousLog is reused when present. Otherwise a new table is
    /// created. A new record (id 0) logs the text "Training Category : &lt;name&gt;, Added". An
    /// existing record gets the current name entered as its new value against the snapshot row.
    /// </summary>
    protected void AddLog() {
        System.Data.DataTable dt = new System.Data.DataTable();
        if ((this.ViewState["dtLog"] != null)) {
            dt = ((System.Data.DataTable)(this.ViewState["dtLog"]));
        }
        else {
            dt = SettingsLog.CreateSettingsLogTable("Training", "Configuration -> Training Category");
        }
        StringBuilder strLogField = new StringBuilder();
        if ((Convert.ToInt32(hdnTrainingCategoryId.Value) == 0)) {
            strLogField.Append("Training Category : ");
            strLogField.Append(txtTrainingCategoryName.Text.Trim());
            strLogField.Append(", Added");
            SettingsLog.InsertUpdateDt(dt, strLogField.ToString(), "Training", "Configuration -> Training Category", "C", "1");
            this.saveSettingsLog(dt);
        }
        else {
            SettingsLog.InsertUpdateDt(dt, "Training Category", txtTrainingCategoryName.ClientID, txtTrainingCategoryName.Text.Trim(), "U", "2");
            this.saveSettingsLog(dt);
        }
    }

    /// <summary>
    /// Only rows whose newValue is set are written. One log object is reused, and its fields are
    /// overwritten before each save. Conversion.Val turns a non-numeric ActionId into 0, and "3"
    /// into 3. Exceptions are swallowed here, so a logging failure leaves the caller's save or
    /// delete result unchanged.
    /// </summary>
    private void saveSettingsLog(System.Data.DataTable dt) {
        try {
            System.Data.DataRow[] rr;
            if ((dt != null)) {
                rr = dt.Select("newValue IS NOT NULL");
                if ((rr != null)) {
                    WebConnection.UserWebLog log = new WebConnection.UserWebLog();
                    int i;
                    for (i = 0; (i < rr.Length); i++) {
                        log.LogDesc = Convert.ToString(("" + rr[i]["LogDesc"]));
                        log.TopMenuName = Convert.ToString(("" + rr[i]["TopMenuName"]));
                        log.ModuleName = Convert.ToString(("" + rr[i]["ModuleName"]));
                        log.Emp_code = General.GetCurrentEmp();
                        log.UserType = ((byte)(2));
                        log.LogDate = General.getDateTimeNow();
                        log.ActionId = Convert.ToInt32(Conversion.Val(("" + rr[i]["ActionId"])));
                        log.UserIP = Request.UserHostAddress;
                        log.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception) {
        }
    }

    private void ClearControls() {
		try {
            // Resetting the id to "0" makes the next save an insert.
            hdnTrainingCategoryId.Value = "0";
            txtTrainingCategoryName.Text = "";
            txtTrainingCategoryDesc.Text = "";
		}
		catch (Exception ex) {
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
    }

    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e) {
		try {
			if (GridView1.SelectedIndex >= 0) {
                // The id column is hidden in RowDataBound, but its cell text is still available
                // here on the server.
                hdnTrainingCategoryId.Value = GridView1.SelectedRow.Cells[2].Text;
                // The order matters: the record must be loaded into the text boxes before
                // AddPreviousLog snapshots the name.
                ShowTrainingCategoryData();
                AddPreviousLog();
			}
		}
		catch (Exception ex) {
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
    }

    /// <summary>
    /// Loads the record for the hidden id, copies its name and description into the edit boxes, and
    /// switches to the edit view.
    /// </summary>
    private void ShowTrainingCategoryData() {
        try {
            objTrainingReq = new TrainingRequest();
            objTrainingReq.TrCategoryID = Convert.ToInt32(hdnTrainingCategoryId.Value);
            objTrainingReq.FillTrainingCategoryMastDetails();
            txtTrainingCategoryName.Text = objTrainingReq.TrCategoryName;
            txtTrainingCategoryDesc.Text = objTrainingReq.TrCategoryDesc;
            MultiView1.SetActiveView(EditView);

        }
        catch (Exception ex) {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Header cells get widths and captions, and the id column is hidden on both header and data
    /// rows so the columns stay aligned. The field list is filled once, when empty. Its item values
    /// are the column names that LoadDataInGridView and the sort use directly.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e) {
		try {
			if ((e.Row.RowType == DataControlRowType.Header)) {
				e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
				e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
				e.Row.Cells[2].Visible = false;
				e.Row.Cells[3].Width = new Unit(30, UnitType.Percentage);
				e.Row.Cells[3].Text = "Training Category ";
				e.Row.Cells[4].Width = new Unit(70, UnitType.Percentage);
				e.Row.Cells[4].Text = "Description ";
				if ((drpFields.Items.Count == 0)) {
					drpFields.Items.Add(new ListItem("Training Category", "TrainingCategoryName"));
					drpFields.Items.Add(new ListItem("Description", "TrainingCategoryDesc")); 
				}
			}
			else if ((e.Row.RowType == DataControlRowType.DataRow)) {
				e.Row.Cells[2].Visible = false;
			}
		}
		catch (Exception ex) {
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
    }

    /// <summary>
    /// Reapplies the current filter from the search box and the field list.
    /// </summary>
    protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
        LoadDataInGridView();
    }

    protected void GridView1_DataBound(object sender, System.EventArgs e) {
    }

    protected void txtSearch_TextChanged(object sender, System.EventArgs e) {
		LoadDataInGridView();
    }

    /// <summary>
    /// Clearing the text makes LoadDataInGridView drop the filter. The grid is then sorted
    /// ascending by the chosen column name.
    /// </summary>
    protected void drpFields_SelectedIndexChanged(object sender, System.EventArgs e) {
		try {
			txtSearch.Text = "";
			LoadDataInGridView();
            GridView1.Sort(drpFields.SelectedValue, SortDirection.Ascending);
		}
		catch (Exception ex) {
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
	}

    /// <summary>
    /// Walks only the rows on the current grid page and acts on enabled, checked boxes. A linked
    /// category or a failed delete shows an error and stops the loop, but rows deleted earlier stay
    /// deleted. Each deleted row gets its own log table and entry. flg records that any row was
    /// checked, and flgDeleted that any delete succeeded.
    /// </summary>
    private void DeleteTrainingRequestCategory() {
        try {
            objTrainingReq = new TrainingRequest();
            bool flg = false;
            bool flgDeleted = false;
            for (int i = 0; (i < GridView1.Rows.Count); i++) {
                CheckBox lnk = ((CheckBox)(GridView1.Rows[i].FindControl("chkDetail")));
                if (lnk.Enabled) {
                    if (lnk.Checked) {
                        flg = true;
                        objTrainingReq.TrCategoryID = Convert.ToInt32(GridView1.Rows[i].Cells[2].Text);
                        if (objTrainingReq.CheckTrainingCategoryLinked())
                        { 
                            Message.ShowError_UP(this, "* Can not delete Training Category : " + GridView1.Rows[i].Cells[3].Text + ". Its linked with other reference.", "Error"); 
                            break;
                        }
                        if ((objTrainingReq.DeleteTrainingCategoryMast() == true))
                        {
                            flgDeleted = true;
                            System.Data.DataTable dt = new System.Data.DataTable();
                            dt = SettingsLog.CreateSettingsLogTable("Training", "Configuration -> Training Category");
                            StringBuilder strLogField = new StringBuilder();
                            strLogField.Clear();
                            strLogField.Append("Training Category : ");
                            strLogField.Append(GridView1.Rows[i].Cells[3].Text);
                            strLogField.Append(", Deleted ");
                            SettingsLog.InsertUpdateDt(dt, strLogField.ToString(), "Training", "Configuration -> Training Category", "C", "3");
                            this.saveSettingsLog(dt);
                        }
                        else
                        {
                            Message.ShowError_UP(this, "* Can not delete Training Category : " + GridView1.Rows[i].Cells[3].Text, "Error"); 
                            break;
                        }
                    }
                }
            }
            // With nothing checked, the grid is not rebound. Otherwise it reloads even after an
            // error, so deleted rows disappear.
            if ((flg == false))
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                if ((flgDeleted == true)) 
                    Message.ShowSuccess_UP(this, "Record deleted successfully", "Success");
                LoadDataInGridView();
            }
        }
        catch (Exception ex) {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Discards edits and resets the hidden id to "0" before returning to the list.
    /// </summary>
    protected void btnCancel_Click(object sender, System.EventArgs e) {
		try {
			ClearControls();
			MultiView1.SetActiveView(MainView);
		}
		catch (Exception ex) {
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
    }

    /// <summary>
    /// The new page index is set before rebinding, and the data source and filter are rebuilt by
    /// LoadDataInGridView.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e) {
        GridView1.PageIndex = e.NewPageIndex;
        LoadDataInGridView();
    }
}
