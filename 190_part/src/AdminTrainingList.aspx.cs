/*
 * Code-behind for an admin page that lists training sessions in a grid and lets the user act on
 * one or more of them, depending on a mode decoded from the "req" query value and kept in
 * hdnCallFrm. On first load the page sets up its buttons, the session-mode and status filter
 * lists, and then binds the grid through EmpTraining.AdminTrainingList. While rows bind, raw
 * column names and codes become display text, and locked rows are greyed out. The action handlers
 * read the checked rows and then redirect to another page with encoded query values, or update
 * lock state and rebind. Every redirect carries the "mnusr" menu value so the target page can
 * return here.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Text;
using System.Drawing;
using SpineCommon;
using BrasaRo;
using ASP;


public partial class AdminTrainingList : System.Web.UI.Page
{
    /// <summary>
    /// Cell indexes into each grid row, matching the column order of the bound data: the checkbox,
    /// view and edit columns come first, then the data fields. Reordering the query's columns would
    /// break every handler that reads cells by these indexes.
    /// </summary>
    const int mChk = 0;
    const int mView = 1;
    const int mEdit = 2;
    const int mTR_NAME = 3;
    const int mTrainingCode = 4;
    const int mTR_ALIAS = 5;
    const int mTR_DAYS = 6;
    const int mTR_STARTDATE = 7;
    const int mTR_ENDDATE = 8;
    const int mTR_STATUS = 9;
    const int mTR_ID = 10;
    const int mQSHEET_ID = 11;
    const int mTopicName = 12;
    const int mTrGroupId = 13;
    const int mISlocked = 14;

    /// <summary>
    /// Rebuilt in each handler from Session["Provider"] before use, so nothing depends on its value
    /// from an earlier request.
    /// </summary>
    EmpTraining obj = null;
    TrainingTopics ObjTrnTopics = null;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Messages are cleared on every request, postbacks included, so a message only shows
            // on the response whose handler set it.
            lblMsg0.Text = "";
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            if (!IsPostBack)
            {
                // The role check runs only on the first request, not on postbacks.
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,8");
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]), "");
                if (Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]).Trim() != string.Empty)
                {
                    // Stored as a ready-made "mnusr=..." pair that the redirects below append
                    // after an "&".
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]);
                }
                if (Request["req"] != null)
                {
                    // The decoded mode in hdnCallFrm drives almost every branch on this page:
                    // button text, which rows can be checked, which columns show, and which action
                    // btnAdminTraining_Click takes.
                    hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["req"] == null ? "" : Request["req"]));
                }

                GridView1.PageSize = General.GridPageSize;

                // "Offline Session" is added first, so it is selected by default with value "2".
                // RowDataBound uses SelectedIndex 0 to decide whether the Duration and Status
                // columns show.
                ddlTrainingMode.Items.Add(new ListItem("Offline Session", "2"));
                ddlTrainingMode.Items.Add(new ListItem("Online Session", "1"));

                // Only "Add New" mode shows the Add New/Delete menu and the import button; every
                // other mode hides the menu and uses the single btnAdminTraining button instead.
                if (hdnCallFrm.Value == "Add New")
                {
                    btnAdminTraining.Visible = false;
                    btnmnuImport.Visible = true;
                    trTraningNote.Visible = true;
                }
                else
                {
                    Menu1.Visible = false;
                    btnmnuImport.Visible = false;
                    if (hdnCallFrm.Value == "Send Invitation")
                    {
                        btnAdminTraining.Text = "Send Invitation";
                        lblMode.Visible = false;
                        ddlTrainingMode.Visible = false;
                        trSendAccInv.Attributes.Add("class", "SendInv");
                        trTraningNote.Visible = true;
                    }
                    else if (hdnCallFrm.Value == "Invited Employees")
                    {
                        btnAdminTraining.Text = "Invited / Nominated Emp";
                        lblMode.Visible = false;
                        ddlTrainingMode.Visible = false;
                        trSendAccInv.Attributes.Add("class", "AcceptInv");
                        trTraningNote.Visible = true;
                    }
                    else if (hdnCallFrm.Value == "Update Training Attendance")
                    {
                        btnAdminTraining.Text = "Update Training Attendance";
                        trTraningNote.Visible = true;
                    }
                    else if (hdnCallFrm.Value == "Lock Training")
                    {
                        btnAdminTraining.Text = "Lock";
                        trSendAccInv.Attributes.Add("class", "SendInv");
                    }
                    else if (hdnCallFrm.Value == "Unlock Training")
                    {
                        btnAdminTraining.Text = "UnLock";
                        trSendAccInv.Attributes.Add("class", "SendInv");
                    }
                }
                // These texts are passed straight to AdminTrainingList as the status filter, and
                // they match the labels RowDataBound produces from the status codes.
                cboReports.Items.Clear();
                cboReports.Items.Add("All");
                cboReports.Items.Add("Yet to Start");
                cboReports.Items.Add("Started");
                cboReports.Items.Add("Completed");
                cboReports.Items.Add("Dropped in between");
                cboReports.Items.Add("Not Conducted");
                cboReports.Text = "All";
                // Must come after both drop-down lists are filled, because FillGrid reads the
                // selected mode and the filter text.
                FillGrid();
            }
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Rebinds the grid for the current mode filter and status filter. Lock-related modes add an
    /// extra SQL fragment on lock state. Any failure is stored in GlobalFunctions.gException before
    /// the redirect to the error page.
    /// </summary>
    private void FillGrid()
    {
        string filterCondition = "";

        try
        {
            obj = new EmpTraining(Convert.ToString(Session["Provider"]));
            string strMode = ddlTrainingMode.SelectedValue;
            if (hdnCallFrm.Value == "Lock Training")
            {
                // The fragment begins with " And " so it can be appended to a condition that
                // AdminTrainingList builds. Lock mode lists only unlocked trainings and Unlock
                // mode only locked ones; other modes add no condition.
                filterCondition = " And IsLocked = 0 ";
            }
            else if (hdnCallFrm.Value == "Unlock Training")
            {
                filterCondition = " And IsLocked = 1 ";
            }
            // The data source is passed by reference so AdminTrainingList can configure the
            // control that the grid is bound to.
            obj.AdminTrainingList(ref SqlDataSource1, cboReports.Text, strMode, filterCondition);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Called from the menu, not wired as a click event. A new schedule needs at least one training
    /// topic: an empty topic table stops here with an error, while a null DataSet lets it through.
    /// </summary>
    protected void btnAddNew_Click()
    {
        StringBuilder strQryStr = new StringBuilder();
        DataSet dsTopic = null;
        ObjTrnTopics = new TrainingTopics();
        dsTopic = ObjTrnTopics.TraingingTopicList();
        if (dsTopic != null)
        {
            if (dsTopic.Tables[0].Rows.Count == 0)
            {
                Message.ShowError(this, "* Add Training Topic Details before schedule training.", "Error");
                return;
            }
        }

        strQryStr.Append("trid=");
        // A training id of "0" tells Training.aspx to create a record rather than open one.
        strQryStr.Append(General.EncodeData("0"));
        strQryStr.Append("&trcall=");
        strQryStr.Append(General.EncodeData("AdminList"));
        strQryStr.Append("&");
        strQryStr.Append(hdnBackPageMnu.Value);

        Response.Redirect("Training.aspx?" + strQryStr.ToString());
    }

    /// <summary>
    /// Requires exactly one checked row. The loop keeps the id and name of the last checked row,
    /// and the counter j rejects zero or several selections before anything is deleted.
    /// </summary>
    protected void btnDelete_Click()
    {
        CheckBox chkSpareParts;
        int i = 0, j = 0;
        string strID = "";
        string strErrMsg = "";
        string strTrName = "";
        try
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkSpareParts = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));

                if (chkSpareParts.Checked == true)
                {
                    j++;
                    // The id comes from the hidden TR_ID cell. Hidden cells still keep their text
                    // on postback, so this works even though RowDataBound hides the column.
                    strID = Convert.ToString(GridView1.Rows[i].Cells[mTR_ID].Text);
                    strTrName = Convert.ToString(GridView1.Rows[i].Cells[mTR_NAME].Text);
                }
            }

            if (j == 0)
            {
                strID = "";
                strTrName = "";
                Message.ShowInfo(this, "Please select a record.", "Info");
                return;
            }
            else if (j > 1)
            {
                strID = "";
                strTrName = "";
                Message.ShowInfo(this, "* You can delete only one item at a time.", "Info");
                return;

            }

            obj = new EmpTraining(Convert.ToString(Session["Provider"]));
            if (obj.DeleteTraining(Convert.ToInt32(strID), ref strErrMsg) == false)
            {
                // An error text from DeleteTraining takes priority; an empty one falls back to a
                // generic reference-conflict message.
                if (strErrMsg != "")
                    Message.ShowError(this, strErrMsg, "Error");
                else
                    Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
            }
            else
            {
                // The grid is rebound only on success, so the deleted row disappears while a
                // failed delete leaves the grid as it was.
                FillGrid();
                lblMsg0.Text = "";
            }
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Opens the selected training in Training.aspx, using GridView1.SelectedValue as its id.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        StringBuilder strQryStr = new StringBuilder();
        strQryStr.Append("trid=");
        strQryStr.Append(General.EncodeData(Convert.ToString(GridView1.SelectedValue)));
        strQryStr.Append("&trcall=");
        strQryStr.Append(General.EncodeData("AdminList"));
        strQryStr.Append("&calfrom=");
        // When lnkDuplicateEntry_Command has stored the link's ID, calfrom carries an encoded
        // "Duplicate" flag; otherwise calfrom is sent empty.
        if (hdnCreateDuplicateEntry.Value == "lnkDuplicateEntry")
        {
            strQryStr.Append(General.EncodeData("Duplicate"));
        }
        strQryStr.Append("&");
        strQryStr.Append(hdnBackPageMnu.Value);
        Response.Redirect("Training.aspx?" + strQryStr.ToString());
    }

    /// <summary>
    /// Select-all only checks rows whose checkbox cell is still enabled, so rows that RowDataBound
    /// disabled for being locked stay unchecked. Clearing unchecks every row regardless.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chk.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                    chk.Checked = true;
            }
        }
        else if (chk.Checked == false)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));
                chk.Checked = false;
            }
        }
    }

    /// <summary>
    /// Formats each row as it binds. Header rows (RowIndex -1) have their raw field names renamed
    /// and sized. Data rows get a day suffix, formatted dates, status labels and lock greying. Both
    /// kinds then have their columns hidden according to the mode.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int intCounter;
        string strField;


        if (e.Row.RowIndex == -1)
        {
            for (intCounter = 0; intCounter < e.Row.Cells.Count; intCounter++)
            {
                // Header text is the lower-cased source field name, so these cases must follow the
                // query's column names. Any field not listed keeps its raw name.
                strField = e.Row.Cells[intCounter].Text.ToLower();
                switch (strField)
                {
                    case "tr_name":
                        e.Row.Cells[intCounter].Text = "Program Title";
                        e.Row.Cells[intCounter].Width = Unit.Percentage(30);
                        break;
                    case "tr_alias":
                        e.Row.Cells[intCounter].Text = "Course";
                        e.Row.Cells[intCounter].Width = Unit.Percentage(20);
                        break;
                    case "tr_days":
                        e.Row.Cells[intCounter].Text = "Duration";
                        e.Row.Cells[intCounter].Width = Unit.Percentage(10);
                        break;
                    case "tr_startdate":
                        e.Row.Cells[intCounter].Text = "Start Date";
                        e.Row.Cells[intCounter].Width = Unit.Percentage(11);
                        break;
                    case "tr_enddate":
                        e.Row.Cells[intCounter].Text = "End Date";
                        e.Row.Cells[intCounter].Width = Unit.Percentage(11);
                        break;
                    case "tr_conductedby":
                        e.Row.Cells[intCounter].Text = "Contact Person";
                        e.Row.Cells[intCounter].Width = Unit.Percentage(30);
                        break;
                    case "tr_place":
                        e.Row.Cells[intCounter].Text = "Venue";
                        break;
                    case "tr_status":
                        e.Row.Cells[intCounter].Text = "Status";
                        e.Row.Cells[intCounter].Width = Unit.Percentage(15);
                        break;
                    // Id-like columns get a placeholder title and are hidden; their cells in data
                    // rows stay readable for the action handlers.
                    case "tr_id":
                    case "qsheet_id":
                    case "islocked":
                        e.Row.Cells[intCounter].Text = "Id";
                        e.Row.Cells[intCounter].Visible = false;
                        break;
                    case "topicname":
                        e.Row.Cells[intCounter].Text = " Training Topics\t";
                        break;
                    case "trainingcode":
                        e.Row.Cells[intCounter].Text = " Training Code\t";
                        break;
                    case "trcategoryname":
                        e.Row.Cells[intCounter].Text = " Training Category";
                        break;


                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[mTR_DAYS].Text = Convert.ToString(e.Row.Cells[mTR_DAYS].Text) + " Days";
            e.Row.Cells[mTR_STARTDATE].Text = GlobalFunctions.FormatDate(e.Row.Cells[mTR_STARTDATE].Text);
            e.Row.Cells[mTR_ENDDATE].Text = GlobalFunctions.FormatDate(e.Row.Cells[mTR_ENDDATE].Text);
            // Maps single-letter status codes to the same labels used in cboReports.
            // btnInvite_Click then compares against the label "Yet to Start", not the code, so the
            // two must stay in step. An unknown code is left as it is.
            switch (e.Row.Cells[mTR_STATUS].Text)
            {
                case "A":
                    e.Row.Cells[mTR_STATUS].Text = "All";
                    break;
                case "Y":
                    e.Row.Cells[mTR_STATUS].Text = "Yet to Start";
                    break;
                case "S":
                    e.Row.Cells[mTR_STATUS].Text = "Started";
                    break;
                case "C":
                    e.Row.Cells[mTR_STATUS].Text = "Completed";
                    break;
                case "D":
                    e.Row.Cells[mTR_STATUS].Text = "Dropped in between";
                    break;
                case "N":
                    e.Row.Cells[mTR_STATUS].Text = "Not Conducted";
                    break;
            }

            e.Row.Cells[mTR_ID].Visible = false;
            e.Row.Cells[mQSHEET_ID].Visible = false;
            // Outside "Add New" the view column is disabled and greyed out; it is also hidden
            // further down.
            if (hdnCallFrm.Value != "Add New")
            {
                e.Row.Cells[1].Enabled = false;
                e.Row.Cells[1].BackColor = Color.LightGray;
            }
            // For a locked row ("1" in the hidden IsLocked cell) in the listed modes, every cell
            // is greyed and the checkbox cell disabled. For example, in "Send Invitation" mode a
            // locked training cannot be checked or invited. Lock and Unlock modes leave locked
            // rows selectable.
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                if (e.Row.Cells[mISlocked].Text == "1")
                {
                    if (hdnCallFrm.Value == "Add New" || hdnCallFrm.Value == "Send Invitation" || hdnCallFrm.Value == "Invited Employees" || hdnCallFrm.Value == "Update Training Attendance")
                    {
                        e.Row.Cells[0].Enabled = false;
                        e.Row.Cells[i].BackColor = Color.LightGray;
                    }
                }
            }
        }
        // Duration and Status show only for the first mode item (Offline Session). Choosing Online
        // Session (value "1") hides both in header and data rows alike.
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            e.Row.Cells[mTR_STATUS].Visible = e.Row.Cells[mTR_DAYS].Visible = ddlTrainingMode.SelectedIndex == 0;

        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            // The view and edit columns are only offered in "Add New" mode, so other modes show
            // just the checkbox and data columns.
            if (hdnCallFrm.Value != "Add New")
            {
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
            }
            e.Row.Cells[mTrGroupId].Visible = false;
            e.Row.Cells[mISlocked].Visible = false;
        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Sends the user to employee selection for a single checked training. The query is built
    /// inside the loop without clearing, but it is only used when exactly one row is checked, so it
    /// then holds that row's values alone.
    /// </summary>
    protected void btnInvite_Click()
    {
        CheckBox chkSpareParts;
        int i = 0, j = 0;
        string strStatus = "";
        StringBuilder strQryStr = new StringBuilder();

        for (i = 0; i < GridView1.Rows.Count; i++)
        {
            chkSpareParts = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));

            if (chkSpareParts.Checked == true)
            {
                j++;
                strQryStr.Append("trid=");
                strQryStr.Append(General.EncodeData(GridView1.Rows[i].Cells[mTR_ID].Text));
                strQryStr.Append("&trn=");
                strQryStr.Append(General.EncodeData(GridView1.Rows[i].Cells[mTR_NAME].Text));
                strQryStr.Append("&trntopic=");
                strQryStr.Append(General.EncodeData(GridView1.Rows[i].Cells[mTopicName].Text));
                strQryStr.Append("&trncode=");
                strQryStr.Append(General.EncodeData(GridView1.Rows[i].Cells[mTrainingCode].Text));
                strQryStr.Append("&TrGrpId=");
                strQryStr.Append(General.EncodeData(GridView1.Rows[i].Cells[mTrGroupId].Text));
                strStatus = GridView1.Rows[i].Cells[mTR_STATUS].Text;
            }
        }

        if (j == 0)
        {
            strStatus = "";
            Message.ShowInfo(this, "Please select a record.", "Info");
        }
        else if (j > 1)
        {
            strStatus = "";
            Message.ShowError(this, "* You can send only one invitation at a time.", "Error");
        }
        else
        {
            // The status compared here is the display label RowDataBound wrote into the cell, not
            // the raw status code.
            if (strStatus == "Yet to Start")
            {
                lblMsg0.Text = "";
                // The "pb" value gives the encoded page that EmpSelection.aspx is to continue to.
                strQryStr.Append("&pb=");
                strQryStr.Append(General.EncodeData("~/Training/InviteForTraining.aspx"));
                strQryStr.Append("&");
                strQryStr.Append(hdnBackPageMnu.Value);
                Response.Redirect("~/EmpSelection.aspx?" + strQryStr.ToString());
            }
            else
            {
                strStatus = "";
                Message.ShowError(this, "* Invitation can only be send, if training status is 'Yet to Start'", "Error");
            }
        }
    }

    public void ValidateSelection()
    {
    }

    /// <summary>
    /// Opens the invited-employee view for exactly one checked training, passing its id, name,
    /// optional question-sheet id, topic and code.
    /// </summary>
    protected void btnViewEmp_Click()
    {
        CheckBox chkSpareParts;
        int i = 0, j = 0;
        StringBuilder strQryStr = new StringBuilder();
        for (i = 0; i < GridView1.Rows.Count; i++)
        {
            chkSpareParts = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));

            if (chkSpareParts.Checked == true)
            {
                j++;
                strQryStr.Append("trid=");
                strQryStr.Append(General.EncodeData(GridView1.Rows[i].Cells[mTR_ID].Text));
                strQryStr.Append("&trn=");
                strQryStr.Append(General.EncodeData(GridView1.Rows[i].Cells[mTR_NAME].Text));
                // An empty bound cell renders as "&nbsp;", not an empty string, so a training
                // without a question sheet leaves out the qsid parameter entirely.
                if (GridView1.Rows[i].Cells[mQSHEET_ID].Text != "&nbsp;")
                {
                    strQryStr.Append("&qsid=");
                    strQryStr.Append(General.EncodeData(GridView1.Rows[i].Cells[mQSHEET_ID].Text));
                }
                strQryStr.Append("&trtopic=");
                strQryStr.Append(General.EncodeData(GridView1.Rows[i].Cells[mTopicName].Text));
                strQryStr.Append("&trncode=");
                strQryStr.Append(General.EncodeData(GridView1.Rows[i].Cells[mTrainingCode].Text));
            }
        }

        if (j == 0)
        {
            Message.ShowInfo(this, "Please select a record.", "Info");
        }
        else if (j > 1)
        {
            Message.ShowError(this, "* You can view only one training details at a time.", "Error");
        }
        else
        {
            lblMsg0.Text = "";
            // The mode "Invited Employees" is sent encoded as "req", so the target page receives
            // the same mode value this page decodes from its own query.
            Response.Redirect("ViewInvitedEmp.aspx?req=" + General.EncodeData("Invited Employees") + "&" + strQryStr.ToString() + "&" + hdnBackPageMnu.Value);
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Shown when the current filters match no trainings.
        if (GridView1.Rows.Count == 0)
            lblMsg.Text = "No details available";
        else
            lblMsg.Text = "";
    }
    /// <summary>
    /// Handles the menu that only "Add New" mode shows, sending its two items to the add and delete
    /// routines.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Add New")
        {
            btnAddNew_Click();
        }
        else if (e.Item.Value.Trim() == "Delete")
        {
            btnDelete_Click();
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // The grid is bound through FillGrid's data source setup, so it is rebound after a page
        // change.
        FillGrid();
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme must be set in PreInit; ASP.NET does not allow changing it after that stage.
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Sends the single action button to the handler for the current mode. The two lock modes share
    /// btnUpdateIslocked and differ only in the target flag and success text.
    /// </summary>
    protected void btnAdminTraining_Click(object sender, EventArgs e)
    {
        try
        {
            if (hdnCallFrm.Value == "Send Invitation")
            {
                btnInvite_Click();
            }
            else if (hdnCallFrm.Value == "Invited Employees")
            {
                btnViewEmp_Click();
            }
            else if (hdnCallFrm.Value == "Lock Training")
            {
                string strIsLocked = "1";
                btnUpdateIslocked(strIsLocked, "Locked Successfully");
            }
            else if (hdnCallFrm.Value == "Unlock Training")
            {
                string strIsLocked = "0";
                btnUpdateIslocked(strIsLocked, "UnLocked Successfully");
            }
            else if (hdnCallFrm.Value == "Update Training Attendance")
            {
                StringBuilder strQryStr = new StringBuilder();

                obj = new EmpTraining(Convert.ToString(Session["Provider"]));
                CheckBox chkSpareParts;
                int j = 0;
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkSpareParts = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));

                    if (chkSpareParts.Checked == true)
                    {
                        j++;
                        // The builder is cleared for each checked row, so after the loop it holds
                        // only the last one. That only matters once j is known to be exactly 1.
                        strQryStr.Clear();
                        strQryStr.Append("trid=");
                        strQryStr.Append(General.EncodeData(Convert.ToString(GridView1.Rows[i].Cells[mTR_ID].Text)));
                        strQryStr.Append("&title=");
                        strQryStr.Append(General.EncodeData(Convert.ToString(GridView1.Rows[i].Cells[mTR_NAME].Text)));
                    }
                }
                if (j == 0)
                {
                    Message.ShowInfo(this, "Please select a record.", "Info");
                    return;
                }
                else if (j > 1)
                {
                    Message.ShowError(this, "* You can view only one training details at a time.", "Error");
                    return;
                }
                // Passing false stops Response.Redirect from ending the response at once, so no
                // ThreadAbortException is raised inside this try block.
                Response.Redirect("TrStatusUpdate.aspx?" + strQryStr.ToString() + "&" + hdnBackPageMnu.Value, false);
            }
        }
        catch (Exception)
        {
        }
    }
    protected void btnmnuImport_Click(object sender, EventArgs e)
    {
        // Tells the import page whether training codes are generated automatically, sent as an
        // encoded "1" or "0".
        obj = new EmpTraining(Convert.ToString(Session["Provider"]));
        string istrcAutoGen = obj.IsTrCodeAutoGenerate() ? "1" : "0";
        Response.Redirect("~/Training/ImportTraining.aspx?req=" + General.EncodeData("Add New") + "&IsTrcAutoGen=" + General.EncodeData(istrcAutoGen) + "&" + hdnBackPageMnu.Value);
    }
    protected void ddlTrainingMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Online Session resets the status filter to "All". In Lock, Unlock and Add New modes it
        // also hides the filter, while other modes keep the filter visible at "All". Switching
        // back to offline always shows the filter again.
        if (ddlTrainingMode.SelectedValue == "1")
        {
            cboReports.Text = "All";
            if (hdnCallFrm.Value == "Lock Training" || hdnCallFrm.Value == "Unlock Training" || hdnCallFrm.Value == "Add New")
            {
                lblFilterData.Visible = false;
                cboReports.Visible = false;
            }
        }
        else
        {
            lblFilterData.Visible = true;
            cboReports.Visible = true;
        }
        FillGrid();
    }
    /// <summary>
    /// Stores the clicked link's ID so GridView1_SelectedIndexChanged can add the Duplicate flag to
    /// the training page link.
    /// </summary>
    protected void lnkDuplicateEntry_Command(object sender, CommandEventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        hdnCreateDuplicateEntry.Value = lnk.ID;
    }

    /// <summary>
    /// Sets the lock flag to strIsLocked for every checked row at once. Unlike the other actions,
    /// several selections are allowed here. The ids are collected into a one-column DataTable that
    /// is passed to EmpTraining.UpdateIslocked.
    /// </summary>
    protected void btnUpdateIslocked(string strIsLocked, string Msg)
    {
        try
        {
            obj = new EmpTraining(Convert.ToString(Session["Provider"]));
            int i = 0;
            bool Chkflg = false;
            CheckBox chkSpareParts;
            DataTable objDtbl = new DataTable();
            objDtbl.Columns.Add("TR_ID", typeof(System.String));

            #region Add Checked records in a table
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkSpareParts = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));
                if (chkSpareParts.Checked == true)
                {
                    Chkflg = true;
                    DataRow objDRow = objDtbl.NewRow();
                    // A non-numeric id text would make Convert.ToInt32 throw; the catch below
                    // records the exception and moves to the error page. The int is stored in a
                    // column typed as string.
                    objDRow["TR_ID"] = Convert.ToInt32(GridView1.Rows[i].Cells[mTR_ID].Text);
                    objDtbl.Rows.Add(objDRow);
                }
            }
            #endregion


            #region No selection found
            // With nothing checked, no update is attempted. The else that follows the region
            // belongs to this if.
            if (Chkflg == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
            #endregion
            else
            {
                if (obj.UpdateIslocked(objDtbl, strIsLocked))
                {
                    // The grid is rebound before the success message, so rows that just changed
                    // state drop out of the current Lock/Unlock list.
                    FillGrid();
                    Message.ShowSuccess_UP(this, Msg, "Success");
                }
                else
                {
                    Message.ShowError_UP(this, "* Record not Modified or Saved", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
}
