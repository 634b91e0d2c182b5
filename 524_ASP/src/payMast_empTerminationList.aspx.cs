/*
 * Lists employees returned by empinfo.getEmpAbscondingList in GridView1, in either an "hr" or an
 * "hod" mode taken from the encoded reqFor query value. The mode is kept in the hdnCallFrm hidden
 * field; in "hod" mode the current employee is passed to the query, and in "hr" mode 0 is passed.
 * Every search, field change, filter toggle and paging event goes through fillGrid, which
 * reconfigures SqlDataSource1, sets its filter and rebinds. GridView1_RowDataBound relabels and
 * resizes the header, formats dates and status codes and hides columns. Selecting a row opens
 * EmpTermination.aspx for that employee, and the export button writes the rows as an HTML table
 * sent as an .xls attachment.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using Microsoft.VisualBasic;
using SpineCommon;
using DraroTro;

public partial class PayMast_EmpTerminationList : System.Web.UI.Page
{
    /// <summary>
    /// Created fresh in fillGrid and in the export handler from the session's Provider value;
    /// nothing else reads it.
    /// </summary>
    DraroTro.empinfo objEmpinfo = null;

    /// <summary>
    /// Cell positions in GridView1 rows, with cell 0 holding the select link;
    /// GridView1_RowDataBound uses both these constants and literal numbers for the same cells, so
    /// a column reorder must change both.
    /// </summary>
    const int cEdit = 0;
    const int cemp_code = 1;
    const int cemp_t_code = 2;
    const int cemp_name = 3;
    const int cdo_resignOffer = 4;
    const int cdo_resign = 5;
    const int cdo_left = 6;
    const int cReasonOfLeave = 7;
    const int cEmpStatus = 8;
    const int cUpdateBy_emp_t_code = 9;
    const int cUpdateBy_emp_name = 10;
    const int cEmpStatus_UpdateBy = 11;
    const int cEmpStatus_UpdateDt = 12;

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only accepts a Theme assignment up to PreInit, so this cannot move to Page_Load.
        this.Theme = General.LoadTheme();   
    }
    
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = string.Empty;
            lblErrMsg.Text = string.Empty;

            if (!IsPostBack)
            {
                // reqFor is read only on the first request and kept in hdnCallFrm, so postbacks
                // keep the mode without reading the query string again.
                if (Convert.ToString(Request["reqFor"] ?? "").Trim() != string.Empty)
                {
                    hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["reqFor"] ?? "").Trim());
                }

                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                // A result of 0 stops setup here, so the mode is never checked and the grid is
                // never bound.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                General.GetCurrentEmp();

                GridView1.PageSize = General.GridPageSize;  

                // "hr" mode checks roles "3,10" and hides Menu1, which holds "Add New"; "hod" mode
                // hides only pnlNote.
                if (hdnCallFrm.Value == "hr")
                {
                    General.ValidateRoleEmp("3,10");
                    Menu1.Visible = false;
                }
                else if (hdnCallFrm.Value == "hod")
                {
                    pnlNote.Visible = false;
                }
                else
                {
                    // Any other reqFor value shows an error, disables the menu and returns before
                    // fillGrid, leaving the grid unbound.
                    Message.ShowError_UP(this, "* Invalid request!", "Error");
                    lblMsg.Visible = false;
                    Menu1.Enabled = false;
                    return;
                }

                fillGrid();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Rebuilds the select on SqlDataSource1 for the current mode, then sets its FilterExpression
    /// from cboFields and txtSearch and rebinds. If hdnCallFrm holds neither mode, no select is
    /// configured before the bind. Binding fires GridView1_RowDataBound for each row and then
    /// GridView1_DataBound.
    /// </summary>
    private void fillGrid()
    {
        try
        {
            objEmpinfo = new DraroTro.empinfo(Convert.ToString(Session["Provider"]));

            if (hdnCallFrm.Value == "hod")
            {
                objEmpinfo.getEmpAbscondingList(ref SqlDataSource1, General.GetCurrentEmp());
            }
            else if (hdnCallFrm.Value == "hr")
            {
                objEmpinfo.getEmpAbscondingList(ref SqlDataSource1, 0);
            }

            if (txtSearch.Text.Trim() != string.Empty)
            {

                // Date columns get an exact-match DataView date literal, e.g. do_left with
                // "01/15/2020" gives "do_left = #01/15/2020#". If the text does not parse as a
                // date, the filter is cleared and all rows show.
                if (cboFields.SelectedValue == "do_resignOffer" || cboFields.SelectedValue == "do_resign" || cboFields.SelectedValue == "do_left" || cboFields.SelectedValue == "EmpStatus_UpdateDt")
                {
                    if (Information.IsDate(txtSearch.Text) == true)
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // Other columns are converted to string and prefix-matched, e.g. emp_name with
                    // "Ra" gives "Convert( emp_name,'System.String') like 'Ra%'". Single quotes
                    // are doubled, so "O'N" becomes 'O''N%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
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

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // "Add New" is matched on the item Text but the filter toggle on its Value; "Add New"
            // always opens EmpTermination.aspx in "hod" mode.
            if (e.Item.Text.Trim() == "Add New")
            {
                string strRedirect = "EmpTermination.aspx?reqFor=" + General.EncodeData("hod") + "&lstReq=" + General.EncodeData("hodadd") + "&mnusr=menu__8003";
                Response.Redirect(strRedirect, false);
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The text of Menu2's first item, including its leading space, holds the toggle
                // state. Showing the filter activates view 0. Hiding it clears the search text and
                // rebinds, so the full list returns.
                if (Menu2.Items[0].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu2.Items[0].Text = " Hide Filter";
                }
                else if (Menu2.Items[0].Text == " Hide Filter")
                {
                    txtSearch.Text = string.Empty;
                    fillGrid();
                    Menu2.Items[0].Text = " Filter Data";
                    MultiView2.ActiveViewIndex = -1;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;    
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clears the old search before rebinding, so a value typed for one field is never applied
        // to another. It then sorts ascending on the newly chosen column.
        txtSearch.Text = string.Empty;
        fillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        fillGrid();
    }

    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        fillGrid();
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinding after the index change loads the newly selected page.
        fillGrid();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty result shows an info message; in "hr" mode Menu1 is also hidden here.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");

            if (hdnCallFrm.Value == "hr")
            {
                Menu1.Visible = false;
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[2].Text = "Employee code";
            e.Row.Cells[3].Text = "Employee name";
            e.Row.Cells[4].Text = "Absconding since date";
            e.Row.Cells[5].Text = "Resignation date";
            e.Row.Cells[6].Text = "Left date";
            e.Row.Cells[7].Text = "Reason of leaving";
            e.Row.Cells[8].Text = "Employee status";
            e.Row.Cells[9].Text = "Update by employee code";
            e.Row.Cells[cUpdateBy_emp_name].Text = "Update by employee name";
            e.Row.Cells[cEmpStatus_UpdateDt].Text = "Update date";

            e.Row.Cells[0].Width = new Unit("5px");
            e.Row.Cells[2].Width = new Unit("50px");
            e.Row.Cells[3].Width = new Unit("150px");
            e.Row.Cells[4].Width = new Unit("80px");
            e.Row.Cells[5].Width = new Unit("80px");
            e.Row.Cells[6].Width = new Unit("80px");
            e.Row.Cells[7].Width = new Unit("200px");
            e.Row.Cells[8].Width = new Unit("100px");
            e.Row.Cells[9].Width = new Unit("50px");
            e.Row.Cells[cUpdateBy_emp_name].Width = new Unit("150px");
            e.Row.Cells[cEmpStatus_UpdateDt].Width = new Unit("80px");

            // The search-field list is filled from the header texts only while it is empty, so
            // later binds keep the user's selection. Its values are column names used directly in
            // fillGrid's filter; employee code, status and status-updated-by are not offered.
            if (cboFields.Items.Count == 0)
            {
                cboFields.Items.Add(new ListItem(e.Row.Cells[2].Text, "emp_t_code"));
                cboFields.Items.Add(new ListItem(e.Row.Cells[3].Text, "emp_name"));
                cboFields.Items.Add(new ListItem(e.Row.Cells[4].Text, "do_resignOffer"));
                cboFields.Items.Add(new ListItem(e.Row.Cells[5].Text, "do_resign"));
                cboFields.Items.Add(new ListItem(e.Row.Cells[6].Text, "do_left"));
                cboFields.Items.Add(new ListItem(e.Row.Cells[7].Text, "ReasonOfLeave"));
                cboFields.Items.Add(new ListItem(e.Row.Cells[9].Text, "UpdateBy_emp_t_code"));
                cboFields.Items.Add(new ListItem(e.Row.Cells[cUpdateBy_emp_name].Text, "UpdateBy_emp_name"));
                cboFields.Items.Add(new ListItem(e.Row.Cells[cEmpStatus_UpdateDt].Text, "EmpStatus_UpdateDt"));

            }
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Empty bound cells render as "&nbsp;", so text is HTML-decoded before the emptiness
            // test; only non-empty dates are reformatted.
            if (Server.HtmlDecode(e.Row.Cells[4].Text).Trim() != string.Empty)
            {
                e.Row.Cells[4].Text = GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[4].Text).Trim(), 6);
                e.Row.Cells[4].Wrap = false;
            }

            if (Server.HtmlDecode(e.Row.Cells[5].Text).Trim() != string.Empty)
            {
                e.Row.Cells[5].Text = GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[5].Text).Trim(), 6);
                e.Row.Cells[5].Wrap = false;
            }

            if (Server.HtmlDecode(e.Row.Cells[6].Text).Trim() != string.Empty)
            {
                e.Row.Cells[6].Text = GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[6].Text).Trim(), 6);
                e.Row.Cells[6].Wrap = false;
            }

            if (Server.HtmlDecode(e.Row.Cells[12].Text).Trim() != string.Empty)
            {
                e.Row.Cells[12].Text = GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[12].Text).Trim(), 6);
                e.Row.Cells[12].Wrap = false;
            }

            // Single-letter status codes become readable words; any other code is left as it is.
            if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() == "A")
            {
                e.Row.Cells[8].Text = "Active";
            }
            else if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() == "T")
            {
                e.Row.Cells[8].Text = "Transferred";
            }
            else if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() == "E")
            {
                e.Row.Cells[8].Text = "Resigned";
            }
            else if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() == "R")
            {
                e.Row.Cells[8].Text = "Retired";
            }
            else if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() == "S")
            {
                e.Row.Cells[8].Text = "Terminated";
            }
            else if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() == "V")
            {
                e.Row.Cells[8].Text = "VRS";
            }
            else if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() == "P")
            {
                e.Row.Cells[8].Text = "Expired";
            }
            else if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() == "O")
            {
                e.Row.Cells[8].Text = "Offered";
            }
            else if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() == "N")
            {
                e.Row.Cells[8].Text = "Not Joined";
            }
            else if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() == "B")
            {
                e.Row.Cells[8].Text = "Absconding";
            }
        }

        // Header and data cells are hidden together so the columns stay aligned. The hidden code
        // cell stays in the row's Cells collection, which GridView1_SelectedIndexChanged reads. In
        // "hod" mode the updated-by code and name columns are hidden as well.
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cemp_code].Visible = false;
            e.Row.Cells[cEmpStatus_UpdateBy].Visible = false;
            e.Row.Cells[cEmpStatus].Visible = false;

            if (hdnCallFrm.Value == "hod")
            {
                e.Row.Cells[cUpdateBy_emp_t_code].Visible = false;
                e.Row.Cells[cUpdateBy_emp_name].Visible = false;
            }
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
           string strRedirect = string.Empty;
           // Builds "name-code" from the name cell and the hidden code cell, e.g. name "Demo" and
           // code "1042" give "Demo-1042", which is passed encoded as lstEmp.
           string strEmpID = Server.HtmlDecode(GridView1.SelectedRow.Cells[cemp_name].Text).Trim() + "-" + Server.HtmlDecode(GridView1.SelectedRow.Cells[cemp_code].Text).Trim();

           if (hdnCallFrm.Value == "hr")
           {
               strRedirect = "EmpTermination.aspx?reqFor=" + General.EncodeData("hr")
                    + "&lstReq=" + General.EncodeData("Y")
                    + "&lstEmp=" + General.EncodeData(strEmpID)
                    + "&mnusr=menu__8005";
           }
           else if (hdnCallFrm.Value == "hod")
           {
               strRedirect = "EmpTermination.aspx?reqFor=" + General.EncodeData("hod")
                    + "&lstReq=" + General.EncodeData("Y")
                    + "&lstEmp=" + General.EncodeData(strEmpID)
                   + "&mnusr=menu__8003";
           }
            
            // If hdnCallFrm held neither mode, strRedirect stays empty and no redirect happens.
            if (strRedirect.Trim() != string.Empty)
            {
                Response.Redirect(strRedirect, false);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Rebuilds the same query as fillGrid and reads its result directly instead of using
    /// GridView1's rows. DataView.Table returns the whole underlying table regardless of any row
    /// filter, so every row the query returns is exported. If the query returns no rows, nothing is
    /// written and the page renders normally.
    /// </summary>
    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
      StringBuilder builder = new StringBuilder();

        try
        {
            objEmpinfo = new DraroTro.empinfo(Convert.ToString(Session["Provider"]));

            if (hdnCallFrm.Value == "hod")
            {
                objEmpinfo.getEmpAbscondingList(ref SqlDataSource1, General.GetCurrentEmp());
            }
            else if (hdnCallFrm.Value == "hr")
            {
                objEmpinfo.getEmpAbscondingList(ref SqlDataSource1, 0);
            }

            // The cast depends on SqlDataSource1 running in DataSet mode, where Select returns a
            // DataView.
            DataTable dt1 = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Table;

            if (dt1.Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                DataRow dr = null;

                // Column names for the export file; the DataRow indexer below finds them without
                // regard to case, so "Absconding since date" reaches "Absconding since Date".
                dt.Columns.Add("Employee Code");
                dt.Columns.Add("Employee Name");
                dt.Columns.Add("Absconding since Date");
                dt.Columns.Add("Resignation Date");
                dt.Columns.Add("Left Date");
                dt.Columns.Add("Reason of leaving");
                dt.Columns.Add("Update Date");

                if (dt1 != null)
                {
                    if (dt1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            dr = dt.NewRow();

                            dr["Employee Code"] = Convert.ToString(dt1.Rows[i]["emp_t_code"]);
                            dr["Employee Name"] = Convert.ToString(dt1.Rows[i]["emp_name"]);
                            dr["Absconding since date"] = GlobalFunctions.FormatDate(Convert.ToString(dt1.Rows[i]["do_resignOffer"]), 6);
                            dr["Resignation date"] = GlobalFunctions.FormatDate(Convert.ToString(dt1.Rows[i]["do_resign"]), 6);
                            dr["Left Date"] = GlobalFunctions.FormatDate(Convert.ToString(dt1.Rows[i]["do_left"]), 6);
                            dr["Reason of leaving"] = Convert.ToString(dt1.Rows[i]["ReasonOfLeave"]);
                            dr["Update date"] = GlobalFunctions.FormatDate(Convert.ToString(dt1.Rows[i]["EmpStatus_UpdateDt"]), 6);                            

                            dt.Rows.Add(dr);
                        }
                    }
                }

                // Clears anything already buffered so the file contains only the rendered table.
                // The content is HTML, named .xls so that Excel opens it.
                Response.Clear();
                Response.ClearContent();
                Response.ContentType = "application/octet-stream";
                Response.AddHeader("Content-Disposition", "attachment; filename=AbscondingReport.xls");

                // A temporary GridView bound to the built table renders it as an HTML table
                // straight into the response.
                GridView GridView2 = new GridView();
                GridView2.DataSource = dt;
                GridView2.DataBind();
                GridView2.RenderControl(new HtmlTextWriter(Response.Output));

                Response.Flush();
                // Ends the response so the normal page markup is not appended to the file. Any
                // exception in this handler lands in the empty catch and shows no message.
                Response.End();
            }
        
        }
        catch(Exception)
        {
         
        }
    }

    /// <summary>
    /// The empty override stops ASP.NET from requiring a server form around a rendered control,
    /// which is what lets GridView2.RenderControl write straight into the response.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
       
    }
}
