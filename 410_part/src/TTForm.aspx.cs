/*
 * Lists training topics in a grid and lets the user add, edit and delete them, writing each save
 * to a user web log. The grid view (index 0) and the edit form (index 1) share the page, and a
 * hidden field carries the selected topic ID between them, with 0 marking a new topic. Selecting a
 * row stores a log table in ViewState, and saving later reads that table back to record the
 * change. Each request creates a fresh `TrainingTopics` object in Page_Load, which the delete and
 * paging handlers then reuse.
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
using System.Data.SqlClient;
using BrasaRo;

public class TTForm : System.Web.UI.Page
{
    const int mChk = 0;
    const int mEdit = 1;

    protected Label Label1;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Menu Menu1;
    protected GridView GridView1;
    protected View View1;
    protected Label Label2;
    protected TextBox txtTopics;
    protected Label lblRemarks;
    protected TextBox txtRemark;
    protected Button btnSave;
    protected Button btnClear;
    protected View View2;
    protected MultiView MultiView1;
    protected SqlDataSource SqlDataSource1;
    protected HiddenField hdnTopicsID;

    BrasaRo.TrainingTopics objTopic;
    int colPos;

    protected void Page_Load(object sender, EventArgs e)
    {
        objTopic = new BrasaRo.TrainingTopics();

        try
        {
            lblErrMsg.Text = "";
            lblMsg.Text = "";

            if (!IsPostBack)
            {
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,8");

                // The title comes from the "mnusr" query value; when it is absent, an empty string
                // is passed instead of null.
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                
                GridView1.PageSize = General.GridPageSize;

                EmptyFill();
                txtLock();

                // Load data into GridView
                objTopic.FillTrainingTopics(ref SqlDataSource1);

                // The fill call reports a failure through its `ex` field rather than by throwing,
                // so that field is checked here and handed to the shared error page.
                if (objTopic.ex != null)
                {
                    SpineCommon.GlobalFunctions.gException = objTopic.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                }

                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Remarks longer than 255 characters are rejected before any object is built or saved.
        if (txtRemark.Text.Length > 255)
        {
            Message.ShowError(this, "* Remark Cannot be more than 255 characters", "Error");
            return;
        }
        objTopic = new BrasaRo.TrainingTopics();
        // The hidden field still holds the ID that was loaded into the form, so "0" here (set by
        // EmptyFill) asks for an insert and any other value asks for an update of that topic.
        objTopic.TopicId = Convert.ToInt32(hdnTopicsID.Value);
        objTopic.TopicName = txtTopics.Text;
        objTopic.TopicRemark = txtRemark.Text;
        objTopic.SaveTrainingTopics();

        if (objTopic.ex == null)
        {
            // The log is written only after a successful save, and it reads the same hidden ID to
            // choose between an "Added" entry and an update entry.
            AddLog();
            txtLock();
            objTopic.FillTrainingTopics(ref SqlDataSource1);
            MultiView1.ActiveViewIndex = 0;
        }
        else
        {
            Message.ShowInfo(this, "Can not save data. Record already exist.", "Info");
            // This clears the shared exception field so a failed save does not later send the user
            // to the error page.
            SpineCommon.GlobalFunctions.gException = null;
        }

    }

    /// <summary>
    /// Called when a grid row is selected, this stores the topic name as it was before editing as a
    /// log row in ViewState, so AddLog can build on it after the save.
    /// </summary>
    protected void AddPreviousLog()
    {
        //Reset log table datatable.
        ViewState["dtLog"] = null;

        DataTable dtSaveLog = SettingsLog.CreateSettingsLogTable("Training", "Configuration -> Topics");
        SettingsLog.InsertUpdateDt(dtSaveLog, "Training Topic", txtTopics.ClientID, txtTopics.Text.Trim(), "I", "2");
        ViewState["dtLog"] = dtSaveLog;
    }

    protected void AddLog()
    {
        DataTable dtSaveLog = new DataTable();

        #region Add Modification to log.
        // On an edit, the table saved by AddPreviousLog is reused; after Add New it is null, so a
        // fresh table is created.
        if (ViewState["dtLog"] != null)
        {
            dtSaveLog = (DataTable)ViewState["dtLog"];
        }
        else
        {
            dtSaveLog = SettingsLog.CreateSettingsLogTable("Training", "Configuration -> Topics");
        }

        System.Text.StringBuilder strSaveLog = new System.Text.StringBuilder();
        // For example, for a new topic "Safety" the entry reads "Training Topic : Safety, Added"
        // with action "C".
        if (Convert.ToInt32(hdnTopicsID.Value) == 0)
        {
            strSaveLog.Append("Training Topic : ");
            strSaveLog.Append(txtTopics.Text.Trim());
            strSaveLog.Append(", Added");

            SettingsLog.InsertUpdateDt(dtSaveLog, strSaveLog.ToString(), "Training", "Configuration -> Topics", "C", "1");
            saveSettingsLog(dtSaveLog);
        }
        else
        {
            SettingsLog.InsertUpdateDt(dtSaveLog, "Training Group", txtTopics.ClientID, txtTopics.Text.Trim(), "U", "2");
            saveSettingsLog(dtSaveLog);
        }
        #endregion
    }

    private void saveSettingsLog(DataTable dt)
    {
        #region Save Log History
        try
        {
            if (dt != null)
            {
                // Only log rows that have a new value are written, and one UserWebLog object is
                // reused, with its fields overwritten for each row.
                DataRow[] LogRecords = dt.Select("newValue IS NOT NULL");

                if (LogRecords != null)
                {
                    WebConnection.UserWebLog LogRecord = new WebConnection.UserWebLog();

                    for (int i = 0; i < LogRecords.Length; i++)
                    {
                        LogRecord.LogDesc = Convert.ToString(LogRecords[i]["LogDesc"]);
                        LogRecord.TopMenuName = Convert.ToString(LogRecords[i]["TopMenuName"]);
                        LogRecord.ModuleName = Convert.ToString(LogRecords[i]["ModuleName"]);
                        LogRecord.Emp_code = General.GetCurrentEmp();
                        LogRecord.UserType = 2;
                        LogRecord.LogDate = General.getDateTimeNow();
                        // Val turns the stored ActionId text into a number and yields 0 for text
                        // that does not start with digits.
                        LogRecord.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(LogRecords[i]["ActionId"])));
                        LogRecord.UserIP = Page.Request.UserHostAddress;
                        LogRecord.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {

        }
        #endregion
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Only the text boxes are cleared; the hidden topic ID keeps its value until EmptyFill or
        // a new row selection resets it.
        txtTopics.Text = "";
        txtRemark.Text = string.Empty;
        txtLock();
        MultiView1.ActiveViewIndex = 0;
    }

    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
    }

    protected void btnDelete_Click()
    {
        string sErr = "";

        try
        {
            // The ID list ends with a trailing comma and is empty when nothing is checked; on
            // failure the error text comes back through `sErr`.
            if (objTopic.DeleteTrainingTopics(ReturnSelecteID(), ref sErr) == false)
            {
                Message.ShowError(this, sErr, "Error");
            }
            // The form is reset and the grid is rebound whether or not the delete succeeded, so
            // the list always reflects the database.
            EmptyFill();
            objTopic.FillTrainingTopics(ref SqlDataSource1);
            GridView1.DataBind();

            if (SpineCommon.GlobalFunctions.gException != null)
            {
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        catch
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    //Collect the topic ID of each selected record into a comma separated list.
    private string ReturnSelecteID()
    {
        CheckBox chkItem;
        string sList = "";
        int i;
        bool blnSlcted = false;

        for (i = 0; i < GridView1.Rows.Count; i++)
        {
            // Column 3 is hidden in RowDataBound but still holds the topic ID; for example,
            // checked rows with IDs 5 and 9 produce "5,9,".
            chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkItem.Checked == true)
            {
                blnSlcted = true;
                sList = sList + GridView1.Rows[i].Cells[3].Text + ",";

            }
        }

        if (blnSlcted == false)
        {
            Message.ShowInfo(this, "Please select a record.", "Info");
        }
        return sList;
    }

    protected void btnEdit_Click()
    {
        if (txtTopics.Text == "")
        {
            Message.ShowError(this, "* Please select topic from the list first.", "Error");
            return;
        }
        txtUnlock();
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Bound cell text arrives HTML-encoded, so it is decoded before being placed in the
        // fields; for example, "&amp;" becomes "&".
        hdnTopicsID.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[3].Text);
        txtTopics.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[2].Text);
        txtRemark.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[4].Text);
        MultiView1.ActiveViewIndex = 1;
        // The snapshot is taken after the fields are filled, so it records the name as it was
        // before any edit.
        AddPreviousLog();
    }

    //Select/Deselect All rows.
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i;
        CheckBox chkItem, chkHeader;

        chkHeader = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (chkHeader.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                // Rows whose checkbox cell was disabled in RowDataBound are skipped, so select-all
                // never checks them; clearing, however, unchecks every row.
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    chkItem.Checked = true;
                }
            }
        }
        else
        {
            if (chkHeader.Checked != true)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    chkItem.Checked = false;
                }
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have index -1; here, header cells are matched by their
        // column-name text.
        if (e.Row.RowIndex == -1)
        {
            //Rename Header Text..
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    // The ID header is hidden so it lines up with the ID cells that are hidden in
                    // data rows below.
                    case "topicid":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "topicname":
                        e.Row.Cells[i].Text = "Topic Name";
                        break;
                    case "topicremark":
                        e.Row.Cells[i].Text = "Remark";
                        break;

                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                e.Row.Cells[0].Width = 5;
                e.Row.Cells[1].Width = 5;
                e.Row.Cells[3].Visible = false;
                // A row whose ID cell reads "1" gets its checkbox disabled and unchecked, so it
                // cannot be selected for delete through the header checkbox.
                if (e.Row.Cells[3].Text == "1")
                {
                    CheckBox chbox = (CheckBox)e.Row.FindControl("chkItem");
                    e.Row.Cells[0].Enabled = false;
                    chbox.Checked = false;
                }
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Menu actions are chosen by the item's trimmed display text, so renaming a menu item in
        // markup changes which branch runs.
        if (e.Item.Text.Trim() == "Add New")
        {
            btnAddNew_Click();
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            btnDelete_Click();
        }
    }

    protected void btnAddNew_Click()
    {
        EmptyFill();
        txtUnlock();
        MultiView1.ActiveViewIndex = 1;
        // Clearing the stored log table makes AddLog start a fresh table instead of reusing one
        // left by an earlier row selection.
        ViewState["dtLog"] = null;
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme is set in PreInit because ASP.NET accepts a Page.Theme assignment only up to
        // that stage.
        Page.Theme = General.LoadTheme();
    }

    #region Custom Code

    private void EmptyFill()
    {
        // The value "0" is the marker that btnSave_Click and AddLog read as a new topic.
        hdnTopicsID.Value = "0";
        txtTopics.Text = "";
        txtRemark.Text = string.Empty;
    }

    private void txtUnlock()
    {
    }

    private void txtLock()
    {
    }

    #endregion

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Load data into GridView
        objTopic.FillTrainingTopics(ref SqlDataSource1);
    }
}
