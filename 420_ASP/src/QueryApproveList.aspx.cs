/*
 * Shows the current approver's help-desk queries in GridView1 and lets them switch between status
 * tabs, each of which reloads SqlDataSource1 through HelpDeskQuery.GetAdminSql using the tab's
 * tooltip as the report name. The first load checks page access, then fills the report list, the
 * header counts and the In Process tab, and restores a tab and a filter passed back in the query
 * string. FillGrid applies the optional search filter to the data source and rebinds.
 * GridView1_RowDataBound relabels and hides columns by name in the header and by fixed position in
 * data rows. Selecting a row opens its workflow history in GridView2 inside a popup, and the row
 * command redirects to AddQuery.aspx with the tab and filter encoded so returning restores the
 * same view.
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
using System.Text;
using Microsoft.VisualBasic;
using BrasaRo;
using SpineWorkFlow;
using SpineCommon;

public partial class QueryApproveList : System.Web.UI.Page
{
    // Class object declaration

    private HelpDeskQuery objQuery = null;
    /// <summary>
    /// Each handler builds a fresh WorkFlowRules from the session's "Provider" value right before
    /// use, so no instance is shared between calls.
    /// </summary>
    private WorkFlowRules objWorkFlow = null;
    DataList objList = null;

    /// <summary>
    /// Message and no-detail flag are reset on every request; everything else runs only on the
    /// first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        // GridView1_DataBound shows "No details available" only while this flag is "Y"; an encoded
        // ShwNoMsg parameter can replace it on the first load.
        hdnNodetailMsgShow.Value = "Y";
        if (!IsPostBack)
        {
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Kept so LinkButton1_Command can append the same menu parameter to the
                // AddQuery.aspx redirect and the return trip keeps its menu.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            if (Convert.ToString(Request["ShwNoMsg"] ?? "") != string.Empty)
            {
                hdnNodetailMsgShow.Value = General.DecodeData(Convert.ToString(Request["ShwNoMsg"] ?? ""));
            }
            string strPageName;

            // With several parameters, access is checked against the fixed page path plus only
            // mnusr, so the extra Tab, Fltr or ShwNoMsg values do not change the check; a
            // single-parameter URL is checked as requested.
            if (System.Web.HttpContext.Current.Request.Url.Query.Contains("&"))
            {

                strPageName = System.Web.HttpContext.Current.Request.Url.Query.Split('&')[0];
                string empcode = General.GetCurrentEmp();

                // A zero result ends the first load here, leaving the report list, tabs and grid
                // unfilled.
                if (General.ValidatePageAccess("~/QryDesk/QueryApproveList.aspx?mnusr=" + Convert.ToString(Request["mnusr"] ?? "")) == 0)
                {
                    return;
                }
            }
            else
            {
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
            }

            

            GridView1.PageSize = General.GridPageSize;

            // adding items
            cboReports.Items.Clear();
            // These texts are the report names GetAdminSql receives; UpdateViewFlag,
            // GridView1_DataBound and LinkButton1_Command compare against "Recent Applications".
            cboReports.Items.Add("Recent Applications");
            cboReports.Items.Add("Approved Applications");
            cboReports.Items.Add("Rejected Applications");
            cboReports.Items.Add("Lapsed Applications");
            cboReports.Items.Add("History");

            cboReports.Text = "Recent Applications";
            // FillGrid binds the recent report, then lbtnIn_Click switches the data source to the
            // In Process tab's report and marks that tab active.
            FillGrid();
            FillHeaderCount();
            lbtnIn_Click(lbtnIn, e);

            // The operator values are read by FillGrid: "=" gives a prefix match, any other value
            // a contains match.
            drpOperator.Items.Add(new ListItem("=", "="));
            drpOperator.Items.Add(new ListItem("Contains", "Like"));

            // Tab holds the encoded ID of a tab button, written by LinkButton1_Command from
            // hdnbtnId; an ID not found in Table1 leaves the In Process tab selected.
            if (Convert.ToString(Request["Tab"] ?? "").Trim() != string.Empty)
            {
                LinkButton objTemp = null;
                string strTab = General.DecodeData(Convert.ToString(Request["Tab"] ?? ""));

                objTemp = Table1.FindControl(strTab) as LinkButton;

                if (objTemp != null)
                {
                    // The Approved tab also shows the confirmation dropdown reset to "All", as
                    // lbtnIn_Click does.
                    if(objTemp.Text=="Approved")
                    {
                        dvIsconfirm.Visible = true;
                        ddlIsConfirm.SelectedValue = "All";
                    }
                    getGridViewData(objTemp);
                }

                // Fltr decodes to "fieldIndex$operatorIndex$text", e.g. "2$1$abc" selects the
                // third field, the Contains operator and search text "abc"; Conversion.Val turns a
                // non-numeric part into 0.
                if (Convert.ToString(Request["Fltr"] ?? "").Trim() != string.Empty)
                {
                    // Binding first lets GridView1_RowDataBound fill cboFields from the header
                    // row, so the saved field index has items to select.
                    GridView1.DataBind();
                    string strFilter;
                    strFilter = General.DecodeData(Convert.ToString(Request["Fltr"] ?? ""));
                    MultiView1.ActiveViewIndex = 0;
                    cboFields.SelectedIndex = Convert.ToInt32(Conversion.Val(strFilter.Split('$')[0] ?? ""));
                    drpOperator.SelectedIndex = Convert.ToInt32(Conversion.Val(strFilter.Split('$')[1] ?? ""));
                    txtSearch.Text = strFilter.Split('$')[2];
                    FillGrid();
                    // After the filtered refill the grid is sorted ascending on the restored
                    // field, matching cboFields_SelectedIndexChanged.
                    GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);

                }
            }
        }
    }

    // getting datasource based on the query selected
    private void FillGrid()
    {

        try
        {
            // The report comes from cboReports.Text, which getGridViewData sets to the active
            // tab's tooltip, so FillGrid reloads whichever tab is selected.
            objQuery = new HelpDeskQuery();
            objQuery.GetAdminSql(SqlDataSource1, cboReports.Text, General.GetCurrentEmp().ToString(),ddlIsConfirm.SelectedValue);
            // A filter is built only when both search text and a field are present; otherwise any
            // earlier filter is cleared.
            if (txtSearch.Text != "" && cboFields.SelectedValue != "")
            {
                if (cboFields.SelectedValue == "reqdate")
                {
                    // Dates use the #...# literal form of the DataView filter syntax, so the text
                    // must parse as a date.
                    SqlDataSource1.FilterExpression = cboFields.SelectedValue + "=#" + txtSearch.Text + "#";
                }
                else if (cboFields.SelectedValue == "WorkLogTime")
                {
                    // The entered date is widened to the whole day, from 00:00:00 through
                    // 23:59:59, since this column carries a time part.
                    SqlDataSource1.FilterExpression = cboFields.SelectedValue + ">=#" + txtSearch.Text + " 00:00:00# AND " + cboFields.SelectedValue + " <=#" + txtSearch.Text + " 23:59:59#";
                }
                else
                {
                    // Other columns are converted to strings and matched with LIKE; single quotes
                    // are doubled, so "abc" becomes like 'abc%' for "=" and like '%abc%' for
                    // Contains.
                    if (drpOperator.SelectedValue == "=")
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            GridView1.DataBind();

            // Clears the history grid so it never shows a row from the previous listing.
            GridView2.DataSource = null;
            GridView2.DataBind();

            // View flags are updated only when the bound grid has rows; UpdateViewFlag itself acts
            // only for the recent report.
            if (GridView1.Rows.Count > 0)
            {
                UpdateViewFlag(cboReports.Text);
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Header cells are handled by column name, but data rows by fixed cell positions, so the
    /// data-row code relies on the column order returned by the report query.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;
        // header
        if (e.Row.RowIndex == -1)
        {
            if (e.Row.Cells.Count > 0)
            {
                // A header whose first cell is blank is skipped, leaving cboFields and the column
                // labels untouched.
                if (e.Row.Cells[0].Text == "&nbsp;" || e.Row.Cells[0].Text == "")
                {
                    return;
                }
            }

            // update to combo
            if (cboFields.Items.Count == 0)
            {
                // cboFields is filled only once, while empty; Insert(0) puts each new item first,
                // so the list ends in reverse column order, and each value keeps the column name
                // used by FillGrid.
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "emp_t_code":
                            cboFields.Items.Insert(0, "Emp Code");
                            cboFields.Items[0].Value = "emp_t_code";
                            break;
                        case "emp_name":
                            cboFields.Items.Insert(0, "Emp Name");
                            cboFields.Items[0].Value = "emp_name";
                            break;
                        case "reqdate":
                            cboFields.Items.Insert(0, "Req.Date");
                            cboFields.Items[0].Value = "reqdate";
                            break;
                        case "transno":
                            cboFields.Items.Insert(0, "Req. Id");
                            cboFields.Items[0].Value = "transno";
                            break;
                        case "remark":
                            cboFields.Items.Insert(0, "Request");
                            cboFields.Items[0].Value = "remark";
                            break;
                        case "addinfo":
                            cboFields.Items.Insert(0, "Add.Info");
                            cboFields.Items[0].Value = "addinfo";
                            break;
                        case "quehrcategoryname":
                            cboFields.Items.Insert(0, "Category");
                            cboFields.Items[0].Value = "quehrcategoryname";
                            break;
                        case "appremark":
                            cboFields.Items.Insert(0, "Appover Reply");
                            cboFields.Items[0].Value = "appremark";
                            break;
                        case "isconfirm":
                            cboFields.Items.Insert(0, "Done?");
                            cboFields.Items[0].Value = "isconfirm";
                            break;
                        case "confirmremark":
                            break;
                        // The value keeps the capitalised "WorkLogTime" because FillGrid compares
                        // against that exact text to pick the whole-day range.
                        case "worklogtime":
                            cboFields.Items.Insert(0, "Action Date");
                            cboFields.Items[0].Value = "WorkLogTime";
                            break;
      

                    }
                }
            }

            // for visibility
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                // Runs on every header bind, hiding helper columns and renaming the visible ones
                // with percentage widths.
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "transno":
                        e.Row.Cells[i].Visible = false;
                        e.Row.Cells[i].Text = "Req. Id";
                        break;
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "feedback_apr":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = new Unit(18, UnitType.Percentage);
                        break;
                    case "appdate":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "reqdate":
                        e.Row.Cells[i].Text = "Req.Date";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "remark":
                        e.Row.Cells[i].Text = "Request";
                        e.Row.Cells[i].Width = new Unit(32, UnitType.Percentage);
                        break;
                    case "addinfo":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "quehrcategoryname":
                        e.Row.Cells[i].Text = "Category";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "isconfirm":
                        e.Row.Cells[i].Text = "Done?";
                        e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "confirmremark":
                        e.Row.Cells[i].Text = "Confirmation<br>Remark";
                        e.Row.Cells[i].Visible=false;
                        break;
                 
                    case "quepriority":
                    case "queattachfile":
                    case "queryhrsubcategoryid":
                    case "workmodule_id":
                    case "parentmodule_id":
                    case "reqtime":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "worklogtime":
                        e.Row.Cells[i].Text = "Action Date";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    // The position of this column is stored so the data-row code below can hide
                    // the same cell in each row.
                    case "isconfirmreq":
                        e.Row.Cells[i].Visible = false;
                        hdncIsConfirmReq.Value =Convert.ToString(i);
                        break;
                }
            }
        }

        // Data rows fold several columns into cell 6 and hide them: 9 is the request id, 7 the add
        // info, 11 the reply, 13 the confirmation remark, 19 the time and 20 the action date.
        if (e.Row.RowIndex > -1)
        {
            // converting date
            string strTime = GlobalFunctions.FormatTime(e.Row.Cells[19].Text, 106);
            if (strTime == "")
            {
                // An empty formatted time is shown as "12:01 AM" so the date cell always has a
                // time line.
                strTime = "12:01 AM";
            }
            e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);
            // Cell 5 shows the date with the time on a second line.
            e.Row.Cells[5].Text = GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6) +" </br>"+ strTime;
        

            // concatenating the text
            if (e.Row.Cells[11].Text != "&nbsp;")
            {
                // The request and id are HTML-decoded and stripped of tags before being joined, so
                // stored markup shows as plain text inside the combined cell; the reply block is
                // added only when cell 11 holds a value other than the empty-cell "&nbsp;".
                e.Row.Cells[6].Text = "<b>Req Id : </b>" + System.Text.RegularExpressions.Regex.Replace(Server.HtmlDecode(e.Row.Cells[9].Text), "<.*?>", string.Empty) + "<br/><b>Request : </b>" + System.Text.RegularExpressions.Regex.Replace(Server.HtmlDecode(e.Row.Cells[6].Text), "<.*?>", string.Empty) +
                    "<br/>Add.Info : " + e.Row.Cells[7].Text + "<br/>Confirmation Remark : " + e.Row.Cells[13].Text + "<br/><hr style='color:#c1c1c1; height:1px; '/><b> Reply : </b>" + e.Row.Cells[11].Text;
            }
            else
            {
                // Without a reply, only the id and the tag-stripped request text are shown, with
                // no Add.Info or remark lines.
                e.Row.Cells[6].Text = "<b>Req Id : </b>" + System.Text.RegularExpressions.Regex.Replace(Server.HtmlDecode(e.Row.Cells[9].Text), "<.*?>", string.Empty) + "<br/>" + System.Text.RegularExpressions.Regex.Replace(Server.HtmlDecode(e.Row.Cells[6].Text), "<.*?>", string.Empty);
         
            }
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[14].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[16].Visible = false;
            e.Row.Cells[17].Visible = false;
            e.Row.Cells[18].Visible = false;
            e.Row.Cells[19].Visible = false;


            // code for yes/no conversion
            if (e.Row.Cells[12].Text == "0")
            {
                e.Row.Cells[12].Text = "No";
            }
            else if (e.Row.Cells[12].Text == "1")
            {
                e.Row.Cells[12].Text = "Yes";
            }

            e.Row.Cells[20].Text = GlobalFunctions.FormatDate(e.Row.Cells[20].Text,6);
            // Conversion.Val of an empty hidden field is 0, so when the header had no isconfirmreq
            // column, cell 0 is hidden here.
            e.Row.Cells[Convert.ToInt32(Conversion.Val(hdncIsConfirmReq.Value))].Visible = false;
        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        objQuery = new HelpDeskQuery();
        // Reloads SqlDataSource1 for the chosen report with the confirmation filter fixed to
        // "All", then rebinds GridView2.
        objQuery.GetAdminSql(SqlDataSource1, cboReports.Text, General.GetCurrentEmp().ToString(),"All");
        GridView2.DataBind();
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        // The history is loaded into SqlDataSource3 for the selected row's request id (cell 9)
        // under the HELP_HR module before the popup is shown.
        objWorkFlow.HistoryWorkFlow(ref SqlDataSource3, GridView1.SelectedRow.Cells[9].Text, (int)WorkFlowRules.Modules.HELP_HR);
        GridView2.DataBind();
        ModalPopupExtender1.Show();
    }



    // updating viewflag in workflow.workdata table for all employees
    private void UpdateViewFlag(string cboReport)
    {

        // Marks each listed request as viewed, only for the recent report.
        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            if (cboReport == "Recent Applications")
            {
                // The module id comes from cell 17; a 0 or non-numeric value falls back to
                // HELP_HR, and the request id is read from cell 9.
                objWorkFlow.UpdateViewFlag((Conversion.Val(Server.HtmlDecode(GridView1.Rows[i].Cells[17].Text).Trim()) == 0 ? Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.HELP_HR) : Convert.ToInt32(Conversion.Val(Server.HtmlDecode(GridView1.Rows[i].Cells[17].Text).Trim()))), Convert.ToInt32(GridView1.Rows[i].Cells[9].Text));
            }
        }

    }

    /// <summary>
    /// Shows or hides the empty-list message, then recounts confirmed and unconfirmed approvals
    /// from the approved report, whatever tab is active.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        DataTable objTbl = new DataTable();
        if (GridView1.Rows.Count > 0)
        {
            lblMsg.Visible = false;
            if (cboReports.Text.Trim().ToLower() != "recent applications")
            {
                // Skipped for the recent report.
                CheckEditableEntry();
            }
        }
        else
        {
            lblMsg.Visible = true;
            if (hdnNodetailMsgShow.Value == "Y")
            {
                lblMsg.Text = "No details available";
            }
           
        }

        DataView objTempView;
        SqlDataSource objSql = new SqlDataSource();
        objQuery = new HelpDeskQuery();
        objQuery.GetAdminSql(objSql, "Approved Applications", General.GetCurrentEmp().ToString(),ddlIsConfirm.SelectedValue);
        // Select returns a DataView; it is copied to a table so a new view can be filtered twice.
        objTempView = (DataView)objSql.Select(DataSourceSelectArguments.Empty);
        objTbl = objTempView.ToTable();
        objTempView = new DataView();
        objTempView.Table = objTbl;
        // Yes counts rows with IsConfirm = 1.
        objTempView.RowFilter = "IsConfirm=" + 1;
        lblConfirmYesNo.Text = "Confirmed :  Yes<span style='color: #1587b5;font-size: 18px; padding-right: 10px;'> <b>" + Conversion.Val(objTempView.Count) + "</b></span>";
        objTempView.RowFilter = "";
        // No counts only rows still awaiting confirmation (IsConfirm = 0 and IsConfirmReq = 1), so
        // approvals that need no confirmation appear in neither count.
        objTempView.RowFilter = "IsConfirm=" + 0 + " and IsConfirmReq=" +1;
        lblConfirmYesNo.Text = lblConfirmYesNo.Text +"No : <span style='color: #c9302c; font-size: 18px;'> <b>"+ Conversion.Val(objTempView.Count) + "</b></span>";

    }


    private void CheckEditableEntry()
    {
        DataSet objDs;
        int i = 0;
        int j = 0;

        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        // Fetches entries for the HELP_HR module and current employee; the first column of each
        // row is compared with the request id in grid cell 9.
        objDs = objWorkFlow.IsEditableEntry(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.HELP_HR), General.GetCurrentEmp());

        if (objDs != null)
        {
            // getting the latest update of emp
            for (i = 0; i < objDs.Tables[0].Rows.Count; i++)
            {
                // iterating thru main grid
                for (j = 0; j < GridView1.Rows.Count; j++)
                {
                    if (Convert.ToString(objDs.Tables[0].Rows[i][0]) == GridView1.Rows[j].Cells[9].Text)
                    {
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

    /// <summary>
    /// HiddenField1 tracks the filter panel: "0" shows it, "1" hides it, clears the search and
    /// refills the grid.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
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
            txtSearch.Text = String.Empty;
            FillGrid();
        }
    }

    /// <summary>
    /// Changing the field clears the search text before refilling, then sorts ascending on the new
    /// field.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme is set in PreInit because ASP.NET accepts Page.Theme only up to that stage.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Builds the AddQuery.aspx link: trn is the encoded command name, sr and si the encoded
    /// "admin" and session id, and ed is "Y" only for the recent report.
    /// </summary>
    protected void LinkButton1_Command(object sender, CommandEventArgs e)
    {
        StringBuilder objSB = new StringBuilder();
        objSB.Append("AddQuery.aspx?trn=");
        objSB.Append(General.EncodeData(e.CommandName));
        objSB.Append("&sr=");
        objSB.Append(General.EncodeData("admin"));
        objSB.Append("&si=");
        objSB.Append(General.EncodeData(Session.SessionID));
        objSB.Append("&ed=");
        // Report items were added with text only, so SelectedValue equals the item text.
        if (cboReports.SelectedValue == "Recent Applications")
        {
            objSB.Append(General.EncodeData("Y"));
        }
        else
        {
            objSB.Append(General.EncodeData("N"));
        }
        objSB.Append("&");
        objSB.Append(hdnBackPageMnu.Value);
        objSB.Append("&Tab=");
        // hdnbtnId holds the ID of the last tab chosen in getGridViewData, which Page_Load finds
        // again on return.
        objSB.Append(General.EncodeData(hdnbtnId.Value));

        // code to append filter data
        if (MultiView1.ActiveViewIndex == 0)
        {
            // The filter is passed only while the filter panel is shown, in the
            // "fieldIndex$operatorIndex$text" form Page_Load splits on '$'.
            objSB.Append("&Fltr=");
            StringBuilder objTStr = new StringBuilder();
            objTStr.Append(cboFields.SelectedIndex + "$");
            objTStr.Append(drpOperator.SelectedIndex + "$");
            objTStr.Append(txtSearch.Text);
            objSB.Append(General.EncodeData(objTStr.ToString()));
        }

        // redirecting
        Response.Redirect(objSB.ToString());
    }

    /// <summary>
    /// History header cells are hidden or renamed by name; data rows by fixed position.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;

        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "app_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "workmodule_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "app_date":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "approved":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "worklogtime":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "viewed":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "emp_name":
                        e.Row.Cells[i].Text = "Reply By";
                        e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "actiontaken":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "worklogdate":
                        e.Row.Cells[i].Text = "Reply On";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "feedback_apr":
                        e.Row.Cells[i].Text = "Reply";
                        e.Row.Cells[i].Width = new Unit(55, UnitType.Percentage);


                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            // Cell 6 shows its date on top and cell 7 formatted with code 110 below, after which
            // cell 7 is hidden.
            e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 6) + "<br/>" + SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[7].Text, 110);
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
        }
    }


    /// <summary>
    /// Each count starts at "0" and is replaced from the first row of the returned table when a
    /// dataset comes back.
    /// </summary>
    private void FillHeaderCount()
    {
        int i = 0;
        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        DataSet objDs = objWorkFlow.GetApproverCountList((int)WorkFlowRules.Modules.HELP_HR, General.GetCurrentEmp());
        tdInVal.InnerText = "0";
        tdAprVal.InnerText = "0";
        tdRejVal.InnerText = "0";
        tdLapVal.InnerText = "0";
        tdallVal.InnerText = "0";

        if (objDs != null)
        {
            // Conversion.Val turns a null or empty value into 0, so a missing count still shows
            // "0".
            tdInVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(objDs.Tables[0].Rows[i]["In Process"])));
            tdAprVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(objDs.Tables[0].Rows[i]["Approved"])));
            tdRejVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(objDs.Tables[0].Rows[i]["Rejected"])));
            tdLapVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(objDs.Tables[0].Rows[i]["Lapsed"])));
            tdallVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(objDs.Tables[0].Rows[i]["All"])));
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Refills the grid for the new page, which also resets the history grid.
        FillGrid();
    }

    /// <summary>
    /// Clears the search text and switches to the tab in sender; Page_Load calls it directly with
    /// lbtnIn.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        LinkButton objTemp = (LinkButton)sender;
        getGridViewData(objTemp);

        if(objTemp.Text=="Approved")
        {
            dvIsconfirm.Visible = true;
            ddlIsConfirm.SelectedValue = "All";
        }
        else
        {
            dvIsconfirm.Visible = false;
        }
    }

    /// <summary>
    /// The button's tooltip must be one of the report names, as it is passed to GetAdminSql and
    /// copied into cboReports.Text for later FillGrid calls.
    /// </summary>
    private void getGridViewData(LinkButton objTemp)
    {
        
        objQuery = new HelpDeskQuery();
        objQuery.GetAdminSql(SqlDataSource1, objTemp.ToolTip, General.GetCurrentEmp().ToString(),ddlIsConfirm.SelectedValue);

        // All tab buttons are reset to the same colour and size before the chosen tab is
        // highlighted by its Text.
        lbtnApr.ForeColor = System.Drawing.Color.White;
        lbtnApr.Font.Size = FontUnit.Point(11);
        lbtnRej.ForeColor = System.Drawing.Color.White;
        lbtnRej.Font.Size = FontUnit.Point(11);
        lbtnLap.ForeColor = System.Drawing.Color.White;
        lbtnLap.Font.Size = FontUnit.Point(11);
        lbtnIn.ForeColor = System.Drawing.Color.White;
        lbtnIn.Font.Size = FontUnit.Point(11);
        lbtnAll.ForeColor = System.Drawing.Color.White;
        lbtnAll.Font.Size = FontUnit.Point(11);

        cboReports.Text = objTemp.ToolTip;
        // Every cell gets its base class first, so only the matching tab below carries an active
        // class.
        tdIn.Attributes.Add("class", "tdInProcess");
        tdApr.Attributes.Add("class", "tdAppr");
        tdRej.Attributes.Add("class", "tdRejected");
        tdLap.Attributes.Add("class", "tdLapsed");
        tdAll.Attributes.Add("class", "tdAll");


        if (objTemp.Text == "In Process")
        {
            tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
        }
        else if (objTemp.Text == "Approved")
        {
            tdApr.Attributes.Add("class", "tdAppr tdApprActive");
        }
        else if (objTemp.Text == "Rejected")
        {
            tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
        }
        else if (objTemp.Text == "Lapsed")
        {
            tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
        }
        else if (objTemp.Text == "All")
        {
            tdAll.Attributes.Add("class", "tdAll tdAllActive");
        }

        lblStatusSelected.Text =  "Approved" ;
        // clearing up the list
        GridView2.DataSource = null;
        GridView2.DataBind();
        // Stores the tab ID for the redirect round-trip in LinkButton1_Command.
        hdnbtnId.Value = objTemp.ID;
    }

    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        FilterData();
    }

    /// <summary>
    /// Same toggle as Menu1_MenuItemClick, except that hiding refills the grid before switching the
    /// view.
    /// </summary>
    private void FilterData()
    {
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

    protected void ddlIsConfirm_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only acts while the approved report is shown, reloading through lbtnApr so the new
        // confirmation value reaches GetAdminSql.
        if(cboReports.Text=="Approved Applications")
        {
            txtSearch.Text = "";
            getGridViewData(lbtnApr);
        }
    }
}
