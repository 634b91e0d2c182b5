/*
 * Lists employees for a chosen payroll month and lets an administrator publish or unpublish their
 * attendance in bulk. On the first load the page checks the user's role, fills the month list and
 * shows the search view. The show-list button points SqlDataSource2 at the matching employees and
 * switches to the grid view. The publish button then sends one update per checked row, using the
 * employee and month codes kept in hidden grid columns. The button's caption ("Publish" or
 * "Unpublish") is the only record of which mode is active, so saving and paging both read it.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using System.Data.SqlClient;
using System.Security.Cryptography;
using TorriTix;

public partial class ADM_PublishForEmp : System.Web.UI.Page
{
    /// <summary>
    /// Helper that talks to the database for the session's provider; each handler that uses it
    /// creates a new one, so no value carries over between requests.
    /// </summary>
    BridaFen.HomePageComp obj = null;


    #region Theme
    private void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme has to be set here, because ASP.NET accepts Page.Theme only during PreInit.
        Page.Theme = General.LoadTheme();
    }
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        DataSet ds = null;
        // Messages are cleared on every request so a result from an earlier postback is not shown
        // again.
        lblMsg.Text = "";
        lblMsg0.Text = "";
        string month="";
        if (!IsPostBack)
        {

             General.GetCurrentEmp();

               General.ValidateRoleEmp("2,3,18");
               Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                   // Under this restriction the filter control is switched to HR mode, and the
                   // hidden field tells client code the page was opened that way.
                   if (General.ApplyGRBR_Restriction())
               {

                 hdnCallFrm.Value = "hr";
                 Pay99MasterFilter1.ForHR = true;
             }

             GridView1.PageSize =  General.GridPageSize;

            obj = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
            ds = obj.GetMontYear();
            cboMonth.Items.Clear();
            if (ds != null)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Characters 5–6 of mnth_year are read as the month number, so a value whose
                    // characters there are "03" gets the caption "March - " followed by the year
                    // column.
                    month = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(ds.Tables[0].Rows[i]["mnth_year"]).Substring(4, 2)), false);
                    string mntyr = month + " - " + Convert.ToString(ds.Tables[0].Rows[i]["year"]);
                    cboMonth.Items.Add(new ListItem(mntyr, Convert.ToString(ds.Tables[0].Rows[i]["mnth_year"])));

                }
            }

            cboMonth.DataBind();
            MultiView1.ActiveViewIndex = 0;

        }


        // This runs on postbacks too, so the batch filter always follows the month currently
        // selected.
        if (General.IsWebPayrollDB())
        {

            Pay99MasterFilter1.IsbatchVisible = true;
            Pay99MasterFilter1.ForYear = cboMonth.SelectedValue; 
            
        }

    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox chkAll = null;
        chkAll = (CheckBox)this.GridView1.HeaderRow.FindControl("chkAll");

        // Checking the header ticks only rows whose first cell is enabled; unchecking clears every
        // row, disabled or not.
        if (chkAll.Checked)
        {
            for (i = 0; i < this.GridView1.Rows.Count; i++)
            {
                CheckBox chkItem = (CheckBox)this.GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    chkItem.Checked = true;

                }
            }
        }
        else if (!chkAll.Checked)
        {
            for (i = 0; i < this.GridView1.Rows.Count; i++)
            {
                CheckBox chkItem = (CheckBox)this.GridView1.Rows[i].FindControl("chkItem");
                chkItem.Checked = false;
            }
        }

    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;
        // RowIndex -1 marks the header row. Header cells are matched by column name, while data
        // rows below hide columns by position.
        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch(e.Row.Cells[i].Text.ToLower())
                {
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        break;
                    case "gr_code":
                        e.Row.Cells[i].Text = "Grade";
                        break;
                    case "br_code":
                        e.Row.Cells[i].Text = "Branch";
                        break;
                    case "dept":
                        e.Row.Cells[i].Text = "Department";
                        break;
                    case "mnth_year":
                        e.Row.Cells[i].Visible = false;
                        break;
                     
                }

               
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Columns 1 and 7 hold emp_code and mnth_year. btnSave_Click reads them by these same
            // indexes, so the query's column order must not change.
            e.Row.Cells[1].Visible = false;              
            e.Row.Cells[7].Visible = false;
         
        }

    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // With no rows both save buttons are disabled; otherwise each gets a client-side
        // ValidateGrid check that can cancel the postback.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            btnSave.Enabled = false;
            Button1.Enabled = false;
        }
        else
        {

            btnSave.Attributes.Add("onclick", "return ValidateGrid(" + GridView1.ClientID + ");");
            Button1.Attributes.Add("onclick", "return ValidateGrid(" + GridView1.ClientID + ");");
            btnSave.Enabled = true;
            Button1.Enabled = true;

        }
    }
    protected void SqlDataSource2_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        // AffectedRows is the number of rows the select returned, shown as a total above the grid.
        if (e.AffectedRows > 0)
        {
            lblRecords.Text = "Total Records : " + Convert.ToString(e.AffectedRows);
        }
        else
        {
            lblRecords.Text = "";
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {

        obj = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
        try
        {


            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                // Only ticked rows are updated. Each call passes the new status (1 to publish, 0
                // to unpublish), the mnth_year from cell 7 and the emp_code from cell 1.
                if (((CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem")).Checked == true)
                {
                    if (btnSave.Text == "Publish")
                    {
                        obj.UpdateAttenEmployeeWise(1, Convert.ToInt32(GridView1.Rows[i].Cells[7].Text), Convert.ToInt32(GridView1.Rows[i].Cells[1].Text));
                    }
                    else
                    {
                        obj.UpdateAttenEmployeeWise(0, Convert.ToInt32(GridView1.Rows[i].Cells[7].Text), Convert.ToInt32(GridView1.Rows[i].Cells[1].Text));
                    }
                }
            }

            Message.ShowSuccess_UP(this, "Record saved successfully", "Success");

        }
        catch (Exception)
        {
            // The error held by the helper object, not the caught exception, is passed to the
            // error page.
            GlobalFunctions.gException = obj.ex;
            Response.Redirect("~/ErrorPage.aspx", true);       
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        obj = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
     
        // The select is applied again with the same month, filter and mode, so the new page lists
        // the same set of employees.
        if (btnSave.Text == "Publish")
        {
            obj.PublishEmp(ref SqlDataSource2, cboMonth.SelectedValue, 0, Pay99MasterFilter1.GetFilterCondition());
        }
        else
        {
            obj.PublishEmp(ref SqlDataSource2, cboMonth.SelectedValue, 1, Pay99MasterFilter1.GetFilterCondition());   
        }
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
       

        Pay99MasterFilter1.ClearSelection();
        
        // Clearing resets the filter and selects ChkIsPublis again; ChkIsUnpublish is left as it
        // was.
        ChkIsPublis.Checked = true;

    }
    protected void btnshowList_Click(object sender, EventArgs e)
    {
        obj = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
        // Publish mode lists employees with status argument 0, and saving in that mode writes 1.
        // Unpublish mode works the other way round.
        if (ChkIsPublis.Checked == true)
        {
            try
            {
                if (cboMonth.SelectedValue != "")
                {
                    obj.PublishEmp(ref SqlDataSource2, cboMonth.SelectedValue, 0, Pay99MasterFilter1.GetFilterCondition());
                    GridView1.DataBind();

                    // Paging is turned off when a filter is set, so every filtered employee
                    // appears on one page and can be ticked in a single save.
                    if (Pay99MasterFilter1.GetFilterCondition().Trim() != "") GridView1.AllowPaging = false; else GridView1.AllowPaging = true;

                    if (GridView1.Rows.Count > 0)
                    {
                        btnSave.Text = "Publish";
                        Button1.Text = "Publish";
                        MultiView1.ActiveViewIndex = 1;
                           
                    }
                    else
                    {
                        Message.ShowInfo_UP(this, "No details available", "Info");
                    }
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }

            }
            catch (Exception exp)
            {
                GlobalFunctions.gException = exp;
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
        }
        // If both boxes are ticked, this block runs after the publish block. When it finds rows,
        // it rebinds the grid and leaves the page in unpublish mode.
        if (ChkIsUnpublish.Checked == true)
        {
            try
            {
                if (cboMonth.SelectedValue != "")
                {
                    obj.PublishEmp(ref SqlDataSource2, cboMonth.SelectedValue, 1, Pay99MasterFilter1.GetFilterCondition());
                    GridView1.DataBind();
                    if (Pay99MasterFilter1.GetFilterCondition().Trim() != "") GridView1.AllowPaging = false; else GridView1.AllowPaging = true;
                    if (GridView1.Rows.Count > 0)
                    {
                        btnSave.Text = "Unpublish";
                        Button1.Text = "Unpublish";
                        MultiView1.ActiveViewIndex = 1;
                        
                    }
                    else
                    {
                        Message.ShowInfo_UP(this, "No details available", "Info");
                    }
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }

            }
            catch (Exception exp)
            {
                GlobalFunctions.gException = exp;
                Response.Redirect("~/ErrorPage.aspx");
              
            }
        }

    }
    protected void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
}
