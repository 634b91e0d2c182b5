/*
 * Lists resignation requests for HR users in a grid bound to SqlDataSource1, which ResignRequest
 * fills. On the first request only, Page_Load reads the menu and reqfor query values, checks the
 * user's role, sets the page size and calls fillGrid. fillGrid is the one path that rebuilds the
 * data source and applies the optional search filter; paging, the search box, the field dropdown,
 * the search button and the filter toggle all go through it. RowDataBound renames header cells by
 * column name but formats data cells by fixed position. Hidden fields carry the mode, caption and
 * back-menu value across postbacks.
 */
using BrasaRo;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Data.SqlClient;
using System.Data.OleDb;
using SpineCommon;

public partial class MISHR_ResignRequestHRList : System.Web.UI.Page
{
    // <summary>
    // Object of class ResignRequest
    // </summary>
    private ResignRequest obj = null;

    /// <summary>
    /// Used only when a row is selected, to build the query string for the redirect.
    /// </summary>
    private StringBuilder sb;

    #region Constants declarartion for gridview columns

    /// <summary>
    /// Cell positions in data rows, used only by RowDataBound. They must follow the column order
    /// returned by FillEmpResignList, or the wrong cells get hidden or formatted.
    /// </summary>
    private const int cSrNo = 1;
    private const int cResigPropDt = 2;
    private const int cEemp_Code = 3;
    private const int cEemp_Name = 4;
    private const int cAemp_Code = 5;
    private const int cAemp_Name = 6;
    private const int cHeadEmp_code = 7;
    private const int cLastWorkingDt = 8;
    private const int cHrcomments = 9;
    private const int cClassification = 10;
    private const int cApproveFlag = 11;
    private const int cExitAppStatus = 12;
    private const int cApprovedDt = 13;
    private const int cIsRevoke = 14;
    private const int cRevokeDt = 15;
    private const int cRevoke_empcode = 16;
    private const int cRevoke_remark = 17;
    private const int cQsheet_id = 18;
    private const int ce_code = 19;
    #endregion

    /// <summary>
    /// Page load event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, including postbacks, so a message never carries over.
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // Kept so the redirect on row selection can append "mnusr=..." and the next page can
            // return to this menu.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            hdnHODCaption.Value = General.HODCaption;
            // get the logged-in employee
            General.GetCurrentEmp();
            // authentcate the employee profile
            General.ValidateRoleEmp("3,10"); // hr access privileges

            // reqfor is encoded. Only a value that decodes to "exitroute" switches mode, and
            // hdnCallFor keeps that mode for later postbacks.
            if (Convert.ToString(Request.QueryString["reqfor"] ?? "").Trim() != string.Empty)
            {
                if (General.DecodeData(Convert.ToString(Request.QueryString["reqfor"] ?? "")) == "exitroute")
                {
                    hdnCallFor.Value = "WithExitRoute";
                    lblHeader.Text = " Resignation > Revoke by HR";
                }
            }
            else if (Convert.ToString(Request.QueryString["reqfor"] ?? "").Trim() == string.Empty && lblHeader.Text.Contains("Resignation > Revoke By HR "))
            {
                // The test is case-sensitive and needs the trailing space, so it does not match
                // the " Resignation > Revoke by HR" text set above.
                lblHeader.Text = " Resignation > Review by HR";
            }


            // page size
            GridView1.PageSize = General.GridPageSize;
            // bind the gridview with resigned employees list
            fillGrid();
        }
    }
    /// <summary>
    /// Global filter
    /// </summary>
    private string GetFilterCondition()
    {
        // Adds nothing unless both session values exist. With AllowALL "a=1" and RestrictALL "b=2"
        // the result is " AND a=1 AND b=2", so it can only extend an existing condition.
        StringBuilder strWhere = new StringBuilder();

        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            strWhere.Append(" AND ");
            strWhere.Append(Convert.ToString(Session["AllowALL"]));
            strWhere.Append(" AND ");
            strWhere.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return strWhere.ToString();
    }
    private void fillGrid()
    {
        try
        {
            // The data source is rebuilt on every call from the session's Provider. The two
            // branches differ only in the last flag, which hdnCallFor decides.
            obj = new ResignRequest(Convert.ToString(Session["Provider"]));

            if (hdnCallFor.Value == "WithExitRoute")
            {
                obj.FillEmpResignList(SqlDataSource1, 0, "1", GetFilterCondition(), true);
            }
            else
            {
                obj.FillEmpResignList(SqlDataSource1, 0, "1", GetFilterCondition(), false);
            }

            if (txtSearch.Text != "")
            {
                // For the two date fields, a parsed day D becomes a range from D at midnight to D
                // 23:59:00, so rows time-stamped in the last minute of the day fall outside it.
                if (cboFields.SelectedValue.ToLower() == "resigpropdt" || cboFields.SelectedValue.ToLower() == "approveddt")
                {
                    DateTime dt;
                    if (DateTime.TryParse(txtSearch.Text, out dt))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + dt.ToString("dd-MMM-yy") + "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + dt.ToString("dd-MMM-yy") + " 23:59:00 #";
                    }
                    else
                    {
                        // Text that does not parse as a date clears the filter, so all rows show
                        // rather than none.
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // Other fields are compared as strings by prefix. Single quotes are doubled so
                    // the literal stays closed: typing O'Br gives like 'O''Br%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
                SqlDataSource1.FilterExpression = "";

            // Binding raises RowDataBound for each row and then DataBound once.
            GridView1.DataBind();
        }
        catch (Exception ex) { }
    }
    /// <summary>
    /// The page_Preinit() method loads the current theme.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // PreInit is the last stage at which ASP.NET allows the theme to be set.
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Event after selecting a gridview row
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            sb = new StringBuilder();
            sb.Append("req=");
            sb.Append(General.EncodeData("HR"));
            sb.Append("&sno=");
            // Cells[1] is the cSrNo column. It is hidden, but its text is still read here as the
            // serial number.
            sb.Append(General.EncodeData(GridView1.Rows[GridView1.SelectedIndex].Cells[1].Text));
            sb.Append("&");
            sb.Append(hdnBackPageMnu.Value);

            // Passing false for endResponse avoids the ThreadAbortException that ending the
            // response would raise.
            Response.Redirect("../MISHR/ExitReq.aspx?" + sb.ToString(), false);
        }
        catch (Exception ex) { }
    }

    /// <summary>
    /// The header row is matched by data field name, while data rows are changed by position.
    /// Adding or reordering a column means updating both the switch and the constants.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex is -1 for non-data rows such as the header. Their cell text here is the raw
        // field name.
        if (e.Row.RowIndex == -1)
        {
            // The items persist in view state, so the count check stops them being added again on
            // later binds. Their values are the column names fillGrid uses in its filter and sort.
            if (cboFields.Items.Count == 0)
            {
                cboFields.Items.Add(new ListItem("Resign proposed date", "resigpropdt"));
                cboFields.Items.Add(new ListItem("Emp code", "eemp_code"));
                cboFields.Items.Add(new ListItem("Emp name", "eemp_name"));
                cboFields.Items.Add(new ListItem(hdnHODCaption.Value + " code", "aemp_code"));
                cboFields.Items.Add(new ListItem(hdnHODCaption.Value + " name", "aemp_name"));
                cboFields.Items.Add(new ListItem("Comments", "hrcomments"));
                cboFields.Items.Add(new ListItem("Classification", "classification"));
                cboFields.Items.Add(new ListItem("Resig. accepted?", "approveflag"));
                cboFields.Items.Add(new ListItem("ExitAppStatus", "exitappstatus"));
                cboFields.Items.Add(new ListItem("Resig. accepted date", "approveddt"));
            }

            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "srno":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "resigpropdt":
                        e.Row.Cells[i].Text = "Resign proposed date";
                        e.Row.Cells[i].Width = new Unit(90, UnitType.Pixel);
                        break;
                    case "eemp_code":
                        e.Row.Cells[i].Text = "Employee code";
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        break;
                    case "eemp_name":
                        e.Row.Cells[i].Text = "Employee name";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "aemp_code":
                        e.Row.Cells[i].Text = hdnHODCaption.Value + " code";
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        break;
                    case "aemp_name":
                        e.Row.Cells[i].Text = hdnHODCaption.Value + " name";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "heademp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "hrcomments":
                        e.Row.Cells[i].Text = "Comments";
                        e.Row.Cells[i].Width = new Unit(200, UnitType.Pixel);
                        break;
                    case "approveflag":
                        e.Row.Cells[i].Text = "Resig. accepted?";
                        e.Row.Cells[i].Width = new Unit(50, UnitType.Pixel);
                        break;
                    case "exitappstatus":
                        e.Row.Cells[i].Text = "ExitAppStatus";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "approveddt":
                        e.Row.Cells[i].Text = "Resig. accepted date";
                        e.Row.Cells[i].Width = new Unit(90, UnitType.Pixel);
                        break;
                    case "classification":
                        e.Row.Cells[i].Text = "Classification";
                        break;
                    case "isrevoke":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "revokedt":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "revoke_empcode":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "revoke_remark":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "qsheet_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "resigdoc":
                        e.Row.Cells[i].Text = "Resig. Doc.";
                        break;
                    case "hodempname":
                        e.Row.Cells[i].Text = "Resign Proposed " + hdnHODCaption.Value + " Name";
                        break;
                    case "e_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "lastworkingdt":
                        e.Row.Cells[i].Text = "Left Date";
                        e.Row.Cells[i].Width = new Unit(15, UnitType.Pixel);
                        break;
                    default:
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // These cells are hidden on every data row as well, because hiding the header cell
            // alone would leave data cells showing.
            e.Row.Cells[cSrNo].Visible = false;
            e.Row.Cells[cResigPropDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cResigPropDt].Text, 6);
            e.Row.Cells[cHeadEmp_code].Visible = false;
            e.Row.Cells[cIsRevoke].Visible = false;
            e.Row.Cells[cRevokeDt].Visible = false;
            e.Row.Cells[cRevoke_empcode].Visible = false;
            e.Row.Cells[cRevoke_remark].Visible = false;
            e.Row.Cells[cQsheet_id].Visible = false;
            e.Row.Cells[ce_code].Visible = false;

            // Empty bound cells render as "&nbsp;", so the text is decoded before testing for a
            // blank remark. Hiding the cell above does not clear its text, so it can still be read
            // here.
            if (Server.HtmlDecode(e.Row.Cells[cRevoke_remark].Text).Trim() != string.Empty)
            {
                // The revoke remark is appended to the comments cell inside a highlighted span
                // labelled Application Revoked.
                e.Row.Cells[cHrcomments].Text += "<br/><span style='background-color: rgb(255, 239, 239);'><b>[Application Revoked]</b> " + e.Row.Cells[cRevoke_remark].Text + "</span>";
            }

            // Only "0" and "1" are translated; any other value is shown as it is.
            if (e.Row.Cells[cApproveFlag].Text == "0")
            {
                e.Row.Cells[cApproveFlag].Text = "No";
            }
            else if (e.Row.Cells[cApproveFlag].Text == "1")
            {
                e.Row.Cells[cApproveFlag].Text = "Yes";
            }
            e.Row.Cells[cExitAppStatus].Visible = false;
            // Both dates use the same FormatDate code, 6, as the proposed date above.
            e.Row.Cells[cApprovedDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cApprovedDt].Text, 6);
            e.Row.Cells[cLastWorkingDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cLastWorkingDt].Text, 6);

        }
    }

    /// <summary>
    /// Rebinding is needed because the data source and filter are set up in fillGrid rather than
    /// kept between requests.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty result shows a popup instead of using lblMsg.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // The item's text, with its leading space, holds the toggle state, so the comparisons must
        // match it exactly.
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (Menu1.Items[0].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[0].Text = " Hide Filter";
            }
            else if (Menu1.Items[0].Text == " Hide Filter")
            {
                // Clearing the search text before rebinding stops a hidden filter from still
                // limiting the rows.
                txtSearch.Text = "";
                fillGrid();
                Menu1.Items[0].Text = " Filter Data";
                // Index -1 shows no view, which hides the filter panel.
                MultiView2.ActiveViewIndex = -1;
            }
        }
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the field clears the old text first, so it is not applied to the new column.
        // The grid is then sorted ascending by the chosen field.
        txtSearch.Text = string.Empty;
        fillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        // Rebinds with the current field and text.
        fillGrid();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        // Same rebind as a text change, for users who click the button instead.
        fillGrid();
    }
}
