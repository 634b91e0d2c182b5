/*
 * Lists training requests for an approver, with status tabs, a report selector, a text filter and
 * per-row links to the request form. On first load Page_Load fills the report list and binds the
 * grid through FillGrid. It then loads the tab counts with FillHeaderCount and runs lbtnIn_Click
 * to select the In Process tab. FillGrid has TrainingRequest.GetAdminSql configure SqlDataSource1
 * for the report named in cboReports and the current employee, adds an optional FilterExpression,
 * and binds. GridView1_RowDataBound then relabels and hides columns by the fixed cell positions
 * below. GridView1_DataBound shows the empty message or shades rows returned by
 * CheckEditableEntry, and selecting a row redirects to TrainingReq.aspx.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;
using BrasaRo;
using SpineCommon;
using SpineWorkFlow;
using Microsoft.VisualBasic;


public partial class Training_TrainingAdminList : System.Web.UI.Page
{
    TrainingRequest objTraining = null;
    WorkFlowRules objWorkFlow = null;
    DataList objList = null;

    /// <summary>
    /// Cell positions used for every grid row, from the checkbox (0) and select (1) columns through
    /// the bound fields. They must match the column order the data source returns, or relabelling,
    /// hiding and request-number lookups read the wrong cells.
    /// </summary>
    const byte mChk = 0;
    const byte mSelect = 1;
    const byte memp_t_code = 2;
    const byte memp_name = 3;
    const byte mReqDt = 4;
    const byte mReqTime = 5;
    const byte mRemark = 6;
    const byte mTopicName = 7;
    const byte mAppStatus = 8;
    const byte mEmp_code = 9;
    const byte mReqNo = 10;
    const byte mfeedback_Apr = 11;
    const byte mIsCompleted = 12;
    const byte mCompleteDt = 13;
    const byte mTR_NAME = 14;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both are reset on every request. Because hdnNodetailMsgShow is set back to "Y" here, the
        // decoded ShwNoMsg override below holds only for the first load; later postbacks show the
        // empty message again.
        lblMsg.Text = "";
        hdnNodetailMsgShow.Value = "Y";

        if (!IsPostBack)
        {

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Kept so the redirect in GridView1_SelectedIndexChanged can pass the menu
                // parameter on to the detail page.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            if (Convert.ToString(Request["ShwNoMsg"] ?? "") != string.Empty)
            {
                hdnNodetailMsgShow.Value = General.DecodeData(Convert.ToString(Request["ShwNoMsg"] ?? ""));
            }

            GridView1.PageSize = General.GridPageSize;
            
            // These texts are the report names handed to GetAdminSql. "Recent Applications" is
            // also tested in UpdateViewFlag and GridView1_SelectedIndexChanged, so the spelling
            // must stay in step.
            cboReports.Items.Clear();
            cboReports.Items.Add("Recent Applications");
            cboReports.Items.Add("Approved Applications");
            cboReports.Items.Add("Rejected Applications");
            cboReports.Items.Add("Lapsed Applications");
            cboReports.Items.Add("History");
            
            cboReports.Text = "Recent Applications";

            FillGrid();
            
            FillHeaderCount();
            // Passing lbtnIn as sender selects the In Process tab. Its ToolTip becomes the report
            // name in cboReports and reconfigures SqlDataSource1.
            lbtnIn_Click(lbtnIn, e);

            // Added only on first load and kept in view state afterwards. The value "Like" selects
            // the contains match in FillGrid, and any other value selects the prefix match.
            drpOperator.Items.Add(new ListItem("=", "="));
            drpOperator.Items.Add(new ListItem("Contains", "Like"));
        }
    }
    private void FillGrid()
    {
        try 
        {
            objTraining = new TrainingRequest();

            // Configures SqlDataSource1's query for the chosen report and the current employee. It
            // must run before the filter is set and the grid is bound.
            objTraining.GetAdminSql(SqlDataSource1, cboReports.Text, General.GetCurrentEmp().ToString(), false, false);

            if (txtSearch.Text != "" & cboReports.SelectedValue != "")
            {
                // Doubling single quotes keeps a quote in the search text inside the quoted
                // literal of the filter expression.
                string searchText = txtSearch.Text.Replace("'", "''");
                if (drpOperator.SelectedValue == "=")
                {
                    // Despite the "=" label this is a prefix match: "Jo" matches "John". The
                    // column is converted to a string so date and number columns can be matched by
                    // text.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + searchText + "%'";
                }
                else
                {
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + searchText + "%'";
                }
            }
            else
            {
                // Clearing the filter here stops an earlier search from carrying over once the
                // search box is empty.
                SqlDataSource1.FilterExpression = "";
            }

            GridView1.DataBind();

            // Rows is only the current page, so only the requests on screen are marked as viewed.
            if (GridView1.Rows.Count > 0)
            {
                UpdateViewFlag(cboReports.Text);
            }
        }
        catch (Exception) { }
    }
    /// <summary>
    /// For the "Recent Applications" report, marks each displayed request as viewed in the workflow
    /// module. The request number is read from the hidden mReqNo cell, which still holds its text
    /// while hidden.
    /// </summary>
    private void UpdateViewFlag(string cboReport)
    {
        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            if (cboReport == "Recent Applications")
            {
                objWorkFlow.UpdateViewFlag(Convert.ToInt32(WorkFlowRules.Modules.Training), Convert.ToInt32(GridView1.Rows[i].Cells[mReqNo].Text));
            }
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;

        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Built only once, since the list then persists in view state. Insert(0) reverses
            // header order: emp_t_code then emp_name leaves "Employee Name" listed above "Employee
            // Code".
            if (cboFields.Items.Count == 0)
            {
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "emp_t_code":
                            cboFields.Items.Insert(0, "Employee Code");
                            cboFields.Items[0].Value = "emp_t_code";
                            break;
                        case "emp_name":
                            cboFields.Items.Insert(0, "Employee Name");
                            cboFields.Items[0].Value = "emp_name";
                            break;
                        case "reqdt":
                            cboFields.Items.Insert(0, "Request Date");
                            cboFields.Items[0].Value = "reqdt";
                            break;
                        case "remark":
                            cboFields.Items.Insert(0, "Remark");
                            cboFields.Items[0].Value = "remark";
                            break;
                        case "action_id":
                            cboFields.Items.Insert(0, "Status");
                            // The header is action_id, but the filter and sort use the appstatus
                            // column name.
                            cboFields.Items[0].Value = "appstatus";
                            break;
                    }
                }
            }

            // Header texts are the raw field names. Each one is either hidden or given a readable
            // caption and fixed width; any name not listed keeps its text.
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "reqno":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "feedback_apr":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "iscompleted":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "completedt":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "reqdt":
                        e.Row.Cells[i].Text = "Request Date";
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        break;
                    case "reqtime":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "remark":
                        e.Row.Cells[i].Text = "Remark";
                        break;
                    case "action_id":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        break;
                    case "topicname":
                        e.Row.Cells[i].Text = "Topic Name";
                        e.Row.Cells[i].Width = new Unit(120, UnitType.Pixel);
                        break;
                    case "tr_name":
                        e.Row.Cells[i].Visible = false;
                        break;
                }

                // Hides the checkbox column in the header so it lines up with the data rows, which
                // hide the same cell.
                e.Row.Cells[0].Visible = false;
            }
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            // Narrows the select column for data rows.
            e.Row.Cells[1].Width = System.Web.UI.WebControls.Unit.Pixel(5);
            e.Row.Cells[0].Visible = false;

            // Cell 4 is mReqDt. The date and time are merged into one cell, split by a line break,
            // and the time cell is hidden just below.
            e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[mReqDt].Text, 6) 
                + " <br/>" + GlobalFunctions.FormatTime(e.Row.Cells[mReqTime].Text, 107);
            
            e.Row.Cells[mReqNo].Visible = false;
            e.Row.Cells[mEmp_code].Visible = false;
            e.Row.Cells[mfeedback_Apr].Visible = false;
            e.Row.Cells[mReqTime].Visible = false;
            e.Row.Cells[mIsCompleted].Visible = false;
            e.Row.Cells[mCompleteDt].Visible = false;
            e.Row.Cells[mTR_NAME].Visible = false;

            // An empty bound cell renders as "&nbsp;", so this test means "the manager feedback
            // has a value". Only then is it appended under the remark.
            if (e.Row.Cells[mfeedback_Apr].Text != "&nbsp;")
            {
                e.Row.Cells[mRemark].Text = e.Row.Cells[mRemark].Text + "<br/><b>Manager :</b>"
                    + e.Row.Cells[mfeedback_Apr].Text;            
            }

            // Maps numeric status codes to labels: "2" becomes "Approved". Codes outside 0 to 4
            // are left as they are.
            switch (e.Row.Cells[mAppStatus].Text.ToLower())
            {
                case "0":
                    e.Row.Cells[mAppStatus].Text = "In Process";
                    break;
                case "3":
                    e.Row.Cells[mAppStatus].Text = "Rejected";
                    break;
                case "1":
                    e.Row.Cells[mAppStatus].Text = "On Hold";
                    break;
                case "4":
                    e.Row.Cells[mAppStatus].Text = "Lapsed";
                    break;
                case "2":
                    e.Row.Cells[mAppStatus].Text = "Approved";
                    break;
            }
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind. Rows present hide the message and trigger the editable-row
        // shading; no rows show the message only when hdnNodetailMsgShow is "Y".
        if (GridView1.Rows.Count > 0)
        {
            lblMsg.Visible = false;
            CheckEditableEntry();
        }
        else
        {
            lblMsg.Visible = true;
            if (hdnNodetailMsgShow.Value == "Y")
            {
                lblMsg.Text = "No details available";
            }
        }
    }
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox chkAll = null;

        // The header checkbox drives the row checkboxes. The variable is reused for each row
        // checkbox after the header state has been read.
        chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (chkAll.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                
                // On check, only rows whose checkbox cell is enabled are ticked. On uncheck, every
                // row is cleared.
                if (GridView1.Rows[i].Cells[mChk].Enabled)
                {
                    chkAll.Checked = true;
                }
            }
        }
        else if (chkAll.Checked == false)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkAll.Checked = false;                    
            }
        }
    }
    /// <summary>
    /// Asks the workflow for request numbers this employee may still edit (column 0 of the first
    /// table). Each number is compared as text with every displayed row's hidden mReqNo cell, and
    /// matching rows get a WhiteSmoke select cell. Nothing is shaded when the call returns null.
    /// </summary>
    private void CheckEditableEntry()
    {
        DataSet ds;
        int i = 0;
        int j = 0;

        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        
        ds = objWorkFlow.IsEditableEntry(Convert.ToInt32(WorkFlowRules.Modules.Training), General.GetCurrentEmp());
        if (ds != null)
        {
            for (i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                for (j = 0; j < GridView1.Rows.Count; j++)
                {
                    if (Convert.ToString(ds.Tables[0].Rows[i][0]) == GridView1.Rows[j].Cells[mReqNo].Text)
                    {
                        GridView1.Rows[j].Cells[mSelect].BackColor = Color.WhiteSmoke;
                    }
                }
            }
        }
    }
   
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // HiddenField1 holds the filter panel state across postbacks: "0" hidden, "1" shown. This
        // toggle leaves the current search in place.
        if (HiddenField1.Value == "0")
        {
            MultiView1.ActiveViewIndex = 0;
            HiddenField1.Value = "1";
            Menu1.Items[0].Text = " Hide Filter";
        }
        else if (HiddenField1.Value == "1")
        {
            MultiView1.ActiveViewIndex = -1;
            HiddenField1.Value = "0";
            Menu1.Items[0].Text = " Filter Data";
        }
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The search text is cleared before rebinding so the new field starts unfiltered. The grid
        // is then sorted ascending on that field's column name.
        txtSearch.Text = "";

        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    void Page_PreInit(Object sender, EventArgs e)
    {
        // Themes can only be assigned in PreInit, before controls are created.
        this.Page.Theme = General.LoadTheme();
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {        
        string ed = "0";

        // The detail page gets ed "1" (editable) only from the "Recent Applications" report and
        // "0" from every other report.
        if (cboReports.Text != "Recent Applications")
        {
            ed = "0";
        }
        else
        {
            ed = "1";
        }
        // All query values are encoded with General.EncodeData. The saved mnusr pair, if any, is
        // appended unencoded so the detail page can return to this menu.
        Response.Redirect("~/Training/TrainingReq.aspx?reqno=" + General.EncodeData(GridView1.SelectedRow.Cells[mReqNo].Text) + "&sr=" + General.EncodeData("admin") + "&si="
                        + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData(ed) + "&" + hdnBackPageMnu.Value);
    }
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        // Same toggle as Menu1_MenuItemClick, except hiding here also clears the search text and
        // rebinds, which removes the filter.
        if (HiddenField1.Value == "0")
        {
            MultiView1.ActiveViewIndex = 0;
            HiddenField1.Value = "1";
            Menu1.Items[0].Text = " Hide Filter";
        }
        else if (HiddenField1.Value == "1")
        {
            txtSearch.Text = "";

            FillGrid();

            MultiView1.ActiveViewIndex = -1;
            HiddenField1.Value = "0";
            Menu1.Items[0].Text = " Filter Data";
        }
    }
    private void FillHeaderCount()
    {
        int i = 0;

        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        DataSet ds = objWorkFlow.GetApproverCountList((short)WorkFlowRules.Modules.Training, General.GetCurrentEmp());

        // Counts start at "0" so every tile shows a number even when the workflow returns no data
        // set.
        tdInVal.InnerText = "0";
        tdAprVal.InnerText = "0";
        tdRejVal.InnerText = "0";
        tdLapVal.InnerText = "0";
        tdallVal.InnerText = "0";

        if (ds != null)
        {
            // Only the first row is read. string.Concat turns a DBNull into "", and Conversion.Val
            // turns "" into 0, so a null count still shows as 0.
            tdInVal.InnerText = Conversion.Val(string.Concat(ds.Tables[0].Rows[i]["In Process"])).ToString();
            tdAprVal.InnerText = Conversion.Val(string.Concat(ds.Tables[0].Rows[i]["Approved"])).ToString();
            tdRejVal.InnerText = Conversion.Val(string.Concat(ds.Tables[0].Rows[i]["Rejected"])).ToString();
            tdLapVal.InnerText = Conversion.Val(string.Concat(ds.Tables[0].Rows[i]["Lapsed"])).ToString();
            tdallVal.InnerText = Conversion.Val(string.Concat(ds.Tables[0].Rows[i]["All"])).ToString();
        }
    }
    /// <summary>
    /// Reads the clicked tab from sender. Its ToolTip is the report name given to GetAdminSql and
    /// copied into cboReports so later FillGrid calls use the same report; this handler does not
    /// bind the grid itself.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        txtSearch.Text = "";

        LinkButton selected = ((LinkButton)sender);

        objTraining = new TrainingRequest();
        objTraining.GetAdminSql(SqlDataSource1, selected.ToolTip, General.GetCurrentEmp().ToString(), false, false);

        // Every tab link is first reset to white 11pt text and every tab cell to its base class.
        // Only the tab whose Text matches then gets the extra active class.
        lbtnApr.ForeColor = Color.White;
        lbtnApr.Font.Size = FontUnit.Point(11);
        lbtnRej.ForeColor = Color.White;
        lbtnRej.Font.Size = FontUnit.Point(11);
        lbtnLap.ForeColor = Color.White;
        lbtnLap.Font.Size = FontUnit.Point(11);
        lbtnIn.ForeColor = Color.White;
        lbtnIn.Font.Size = FontUnit.Point(11);
        lbtnAll.ForeColor = Color.White;
        lbtnAll.Font.Size = FontUnit.Point(11);

        cboReports.Text = selected.ToolTip;

        tdIn.Attributes.Add("class", "tdInProcess");
        tdApr.Attributes.Add("class", "tdAppr");
        tdRej.Attributes.Add("class", "tdRejected");
        tdLap.Attributes.Add("class", "tdLapsed");
        tdAll.Attributes.Add("class", "tdAll");

        if (selected.Text == "In Process")
        {
            tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
        }
        else if (selected.Text == "Approved")
        {
            tdApr.Attributes.Add("class", "tdAppr tdApprActive");
        }
        else if (selected.Text == "Rejected")
        {
            tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
        }
        else if (selected.Text == "Lapsed")
        {
            tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
        }
        else if (selected.Text == "All")
        {
            tdAll.Attributes.Add("class", "tdAll tdAllActive"); 
        }

        // Shows the chosen tab's caption as the current status.
        lblStatusSelected.Text = selected.Text;
    }
}
