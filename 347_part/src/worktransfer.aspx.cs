/*
 * Lists workload transfer records in a grid filtered by transfer type, and lets the user either
 * open a page to add a new transfer or turn one checked Temporary record into Revoked or
 * Permanent. Page_Load builds a filter from session restrictions, keeps it in ViewState and binds
 * SqlDataSource1 through WorkLoad.WorkLoadMastList; the selection, paging and save handlers rebind
 * the same way with that stored filter. RowDataBound hides the id columns and spells out status
 * letters, and the menu handler relies on that spelled-out text. RevokeWorkLoad saves each checked
 * row from its hidden cells and collects log text, which saveSettingsLog then writes as user web
 * log entries.
 */
#region Namespaces

using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using SpineWorkFlow;
using System.Text;

#endregion

public partial class WorkTransfer : System.Web.UI.Page
{

    /// <summary>
    /// A page instance lasts only one request, so each handler creates a new WorkLoad from the
    /// session provider before using this field.
    /// </summary>
    SpineWorkFlow.WorkLoad objWorkload;

    /// <summary>
    /// Load page 
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The message labels are cleared on every request, so a message shows only for the
        // postback that set it.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            General.ValidateRoleEmp("2,3");
            Label1.Text=General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");

            // The two session restrictions are appended only when both exist, each prefixed by "
            // AND ", so the filter grows by either both clauses or neither.
            if (General.ApplyGRBR_Restriction())
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    hdnFilter.Value += " AND ";
                    hdnFilter.Value += Convert.ToString(Session["AllowALL"]);
                    hdnFilter.Value += " AND ";
                    hdnFilter.Value += Convert.ToString(Session["RestrictALL"]);
                }
            }
            // Later postback handlers read this ViewState copy rather than the hidden field, so
            // every rebind uses the filter built on first load.
            ViewState["Filter"] = hdnFilter.Value;


            //**************Navigator
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // The saved query string is passed on by the Add New redirect.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            //************************

            GridView1.PageSize = General.GridPageSize;
           
            // FillCombo must run first because WorkLoadMastList reads dpTransferType.Text, which
            // FillCombo sets to "All".
            FillCombo(dpTransferType);
            objWorkload = new WorkLoad(Convert.ToString(Session["Provider"]));
            objWorkload.WorkLoadMastList(dpTransferType.Text, ref SqlDataSource1,hdnFilter.Value);
        }
    }

    /// <summary>
    /// Apply theme
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a theme only in PreInit or earlier, so it is set here rather than in
        // Page_Load.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Menu Click Event
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
      
        CheckBox cbox;
        int mCount = 0;
      
        lblErrMsg.Text = "";

        if (e.Item.Text.Trim() == "Add New")
        {
            // A zero WorkLoadId is put in session before the redirect, together with the saved
            // menu query string.
            Session["WorkLoadId"] = 0;
            Response.Redirect("WorkTransferMast.aspx?" + hdnBackPageMnu.Value);

        }
        else if (e.Item.Text.Trim() == "Revoke" || e.Item.Text.Trim()=="Permanent")
        {
            mCount = 0;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                cbox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (cbox != null)
                {
                    // The comparison is with "Temporary", not "T", because RowDataBound has
                    // already replaced the status letter in cell 11 and the grid keeps that text
                    // across the postback.
                    if (cbox.Checked && GridView1.Rows[i].Cells[11].Text == "Temporary" )
                    {
                        mCount = mCount + 1;
                    }
                }
            }
            if (mCount == 0)
            {
                
                Message.ShowInfo(this, "Select atleast one record with status as Temporary ","Info");
            }
            else if (mCount > 1)
            {
               
                Message.ShowInfo(this, "At a time only one record is allowed here.","Info");
            }
            else
            {
                // The first letter of the menu text is passed on, so "Revoke" gives "R" and
                // "Permanent" gives "P".
                RevokeWorkLoad(e.Item.Text.Trim().Substring(0, 1));
            }
        }
    }

    /// <summary>
    /// Fill Combo
    /// </summary>
    private void FillCombo(DropDownList dp)
    {
        // Clearing first keeps a repeated call from adding the four options twice.
        dp.Items.Clear();

        dp.Items.Add("Temporary");
        dp.Items.Add("Permanent");
        dp.Items.Add("Revoke");
        dp.Items.Add("All");

        dp.Text = "All";
    }

    

    /// <summary>
    /// GridView Row Databound Event
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        CheckBox cbox;
        // Header and footer rows have RowIndex -1, so columns here are matched by their
        // lower-cased field names; data rows further down are handled by position instead.
        if (e.Row.RowIndex == (-1))
        {
            for (int z = 0; z < e.Row.Cells.Count; z++)
            {
                switch (e.Row.Cells[z].Text.ToLower())
                {
                    case "workloadid":
                        e.Row.Cells[z].Visible = false;
                        break;
                    case "apr_level_id":
                        e.Row.Cells[z].Visible = false;
                        break;
                    case "oldapr_empcode":
                        e.Row.Cells[z].Visible = false;
                        break;
                    case "newapr_empcode":
                        e.Row.Cells[z].Visible = false;
                        break;
                    case "transdt":
                        e.Row.Cells[z].Text = "Trf Date";
                        e.Row.Cells[z].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "transtime":
                        e.Row.Cells[z].Text = "Trf Time";
                        e.Row.Cells[z].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "apr_level_name":
                        e.Row.Cells[z].Text = "Approver Level";
                        e.Row.Cells[z].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "oldapprover":
                        e.Row.Cells[z].Text = "Current Approver";
                        e.Row.Cells[z].Width = new Unit(20, UnitType.Percentage);
                        break;
                    case "newapprover":
                        e.Row.Cells[z].Text = "New Approver";
                        e.Row.Cells[z].Width = new Unit(20, UnitType.Percentage);
                        break;
                    case "aprflag":
                        e.Row.Cells[z].Text = "Status";
                        e.Row.Cells[z].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "isrevoke":
                        e.Row.Cells[z].Visible = false;
                        break;
                   
                }
            }
           
        }
        else if (e.Row.RowIndex > (-1))
        {
            // Data rows hide and format cells by index, so these positions must follow the column
            // order returned by the query: 2, 8, 9 and 10 hold the ids read back by
            // RevokeWorkLoad, 11 the status and 12 the revoke flag.
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
            e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[4].Text,110);
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            // Letters other than T, P or R are left as they are, and a row with such a status
            // never gets an enabled checkbox.
            if (e.Row.Cells[11].Text.ToUpper() == "T")
            {
                e.Row.Cells[11].Text = "Temporary";
            }
            else if (e.Row.Cells[11].Text.ToUpper() == "P")
            {
                e.Row.Cells[11].Text = "Permanent";
            }
            else if (e.Row.Cells[11].Text.ToUpper() == "R")
            {
                e.Row.Cells[11].Text = "Revoke";
            }
            
            e.Row.Cells[12].Visible = false;

            cbox = (CheckBox)e.Row.FindControl("chkItem");
            if (cbox != null)
            {
                // Only a Temporary row whose revoke flag is "N" can be checked; chkAll and the
                // save path both depend on disabled boxes staying unchecked.
                if(e.Row.Cells[11].Text=="Temporary" && e.Row.Cells[12].Text=="N")
                {
                    cbox.Enabled=true;
                }
                else
                {
                    cbox.Enabled = false;
                }
            }
                
        }

    }

    /// <summary>
    /// Grid DataBound
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Zero rows, whether from an empty type or an over-tight filter, show an information
        // message.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
          
            Message.ShowInfo(this, "No details available", "Info");
        }
    }
    
    /// <summary>
    /// Dropdown  selected index changed event
    /// </summary>
    protected void dpTransferType_SelectedIndexChanged(object sender, EventArgs e)
    {
        objWorkload = new WorkLoad(Convert.ToString(Session["Provider"]));
        // Changing the type rebinds with the new dropdown text and the stored filter.
        objWorkload.WorkLoadMastList(dpTransferType.Text, ref SqlDataSource1, Convert.ToString(ViewState["Filter"]));
    }

    /// <summary>
    /// Gridview selected index changed event
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// REvoke workload
    /// </summary>
    private void RevokeWorkLoad(string mAprFlag)
    {
        objWorkload = new WorkLoad(Convert.ToString(Session["Provider"]));
        CheckBox cbox;
        int mCount = 0;
        StringBuilder settingLog = new StringBuilder();
        string parentComp = string.Empty, childComp = string.Empty;
        // The parent and child menu names returned here label the log table that collects one
        // entry per saved row.
        General.GetMenuTitleForSettingsLog(General.Workflow_workTransfer, ref parentComp, ref childComp, "");
        DataTable dtLog = SettingsLog.CreateSettingsLogTable(parentComp, childComp);
        bool isInserted = false;
        string ck = "";
     
        mCount = 0;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            // The builder is emptied at the start of each row so one row's log text never carries
            // into the next.
            settingLog.Remove(0, settingLog.Length);
            cbox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (cbox != null)
            {
                if (cbox.Checked)
                {
                    objWorkload.ApproverEmpCode = Convert.ToInt32(GridView1.Rows[i].Cells[9].Text);
                    objWorkload.ApproverLevelId = Convert.ToInt32(GridView1.Rows[i].Cells[8].Text);
                    objWorkload.AprFlag = mAprFlag;
                    // "R" sets IsRevoke to "Y", and "P" sets it to "N".
                    objWorkload.IsRevoke = mAprFlag.Substring(0,1).ToUpper()=="R"?"Y":"N";
                    objWorkload.NewApproverCode = Convert.ToInt32(GridView1.Rows[i].Cells[9].Text);
                    objWorkload.OldApproverCode = Convert.ToInt32(GridView1.Rows[i].Cells[10].Text);
                    objWorkload.TransDt = DateTime.Now.Date;
                  
                    objWorkload.TransTime = General.getDateTimeNow();
                    objWorkload.WorkLoadId=Convert.ToInt32(GridView1.Rows[i].Cells[2].Text);
                    // A failed save skips the log entry for that row and leaves isInserted
                    // unchanged.
                    if (objWorkload.SaveWorkLoadMast() == false)
                    {
                    }
                    else
                    {
                        isInserted = true;
                        // For a revoke the text reads "For Approver Level : <name>-<id> Approver :
                        // <name>-<code> is Revoked in place of Approver : <name>-<code>", built
                        // from the displayed cells 5, 7 and 6 and the hidden cells 8, 10 and 9.
                        settingLog.Append("For Approver Level : ");
                        settingLog.Append(GridView1.Rows[i].Cells[5].Text);
                        settingLog.Append("-");
                        settingLog.Append(GridView1.Rows[i].Cells[8].Text);
                        settingLog.Append(" Approver : ");
                        settingLog.Append(GridView1.Rows[i].Cells[7].Text);
                        settingLog.Append("-");
                        settingLog.Append(GridView1.Rows[i].Cells[10].Text);
                        settingLog.Append(" is ");
                        if (mAprFlag == "R")
                        {
                            settingLog.Append(" Revoked ");
                        }
                        else
                        {
                            settingLog.Append(" Transferred Permanently ");
                        }
                        settingLog.Append(" in place of Approver : ");
                        settingLog.Append(GridView1.Rows[i].Cells[6].Text);
                        settingLog.Append("-");
                        settingLog.Append(GridView1.Rows[i].Cells[9].Text);
                        // The key "WorkTransfer" plus the row index keeps each row's entry
                        // separate within the same table.
                        SettingsLog.InsertUpdateDt(dtLog, settingLog.ToString(), "WorkTransfer" + i, "", "C", "1");
                    }
                }
            }
        }

        // The log is written whether or not any save succeeded; only rows that received text are
        // picked up.
        saveSettingsLog(dtLog);
        // Success needs at least one saved row and then rebinds the grid to show the new status;
        // with no saved row the error message is shown.
        if (isInserted && ck=="")
        {
            objWorkload.WorkLoadMastList(dpTransferType.Text, ref SqlDataSource1, Convert.ToString(ViewState["Filter"]));
			Message.ShowSuccess(this, "Record saved successfully", "Success");
        }
        else 
        {
            Message.ShowError(this, "Details can not be saved for the following Approver Level. ", "Error");
        }
    }

    /// <summary>
    /// Gridview page index changed
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        objWorkload = new WorkLoad(Convert.ToString(Session["Provider"]));
        // The grid is rebound on every page change, using the current dropdown type and the stored
        // filter.
        objWorkload.WorkLoadMastList(dpTransferType.Text, ref SqlDataSource1, Convert.ToString(ViewState["Filter"]));
    }

    /// <summary>
    /// Select All the Rows in the Grid
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            int i = 0;
            CheckBox headerCheckBox;
            headerCheckBox = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
            if (headerCheckBox.Checked)
            {
                //select all items from grid
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    headerCheckBox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    // Select-all skips disabled boxes, so only Temporary rows not yet revoked
                    // become checked.
                    if (headerCheckBox.Enabled == true)
                    {
                        headerCheckBox.Checked = true;
                    }
                }
            }
            else if (headerCheckBox.Checked == false)
            {
                //unselect all items
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    // Unselect clears every row, enabled or not.
                    headerCheckBox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    headerCheckBox.Checked = false;
                }
            }
        }

        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false to Redirect lets the current response finish without aborting the
            // thread.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Save Setting Log
    /// </summary>
    /// <param name="dt">Settings Log DataTable</param>
    private void saveSettingsLog(DataTable dt)
    {
        // The empty catch keeps a logging failure from reaching the user after the workload save
        // has already happened.
        try
        {
            if (dt != null)
            {
                // Only rows with a newValue are logged, so table rows that never received text are
                // skipped.
                DataRow[] rowArray = dt.Select("newValue IS NOT NULL");
                if (rowArray != null)
                {
                    // One log object is reused, and every field is reassigned before each save.
                    WebConnection.UserWebLog userlog = new WebConnection.UserWebLog();
                    for (int i = 0; i < rowArray.Length; i++)
                    {
                        userlog.LogDesc = Convert.ToString(rowArray[i]["LogDesc"]);
                        userlog.TopMenuName = Convert.ToString(rowArray[i]["TopMenuName"]);
                        userlog.ModuleName = Convert.ToString(rowArray[i]["ModuleName"]);
                        userlog.Emp_code = General.GetCurrentEmp();
                        userlog.UserType = 2;
                        userlog.LogDate = General.getDateTimeNow();
                        // Val reads the leading number of the text and gives 0 when there is none,
                        // so a blank ActionId becomes 0 instead of throwing.
                        userlog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(rowArray[i]["ActionId"])));
                        userlog.UserIP = Request.UserHostAddress;
                        userlog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
}
