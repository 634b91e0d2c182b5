/*
 * Runs a web page that keeps tour records for the signed-in user's company. A list view shows the
 * company's tours in a paged grid, and an entry view edits one tour. Page_Load sets the thread
 * culture from the session. On first load it also clears the form and opens the view for the menu
 * entry stored in the session. Picking a grid row loads that tour and puts its ID in lblTourID, so
 * Save updates that tour, while an empty lblTourID makes Save insert a new one. Deleting marks
 * checked rows with 'D', which the list query filters out, and each save or delete rebinds the
 * grid.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using SpineWebNavigator = SpineCommon.SpineWebNavigator;
using DataManager = SpineCommon.DataManager;
using Spine.Common;

using ExpenseManager = RenlaFen.ExpenseManager;


public partial class TravelDesk_TourMaster : System.Web.UI.Page
{
    #region Declarations
    /// <summary>
    /// A single utility instance serves the list queries and the stored procedure calls, and
    /// fnSaveData and fnUpdateData build each procedure call on it across several statements.
    /// </summary>
    SpineUtilities.Utility clsutility = new SpineUtilities.Utility();
    #endregion

    #region EVENTS
    protected void Page_Load(object sender, EventArgs e)
    {
        // This culture also governs Convert.ToDateTime and the month names of the dd-MMM-yy text
        // in fnGetDataByID. Session["User_Culture"] must be set, or ToString throws on null.
        Thread.CurrentThread.CurrentCulture = new CultureInfo(Session["User_Culture"].ToString());
        if (!(IsPostBack))
        {
            lblMsg.Visible = false;
            fnResetControls();
            fnShowUserPriviledge();

            // The menu choice is kept in a hidden field so it survives postbacks and btnBack can
            // pass it back to the menu page.
            if (Session["TourMaster_Menu"] != null)
            {
                hdnBackPageMnu.Value = Session["TourMaster_Menu"].ToString();
                fnShowMenu(hdnBackPageMnu.Value);
            }
        }
    }
    
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        switch (e.Item.Value.ToString())
        {
            case "Add New":
                lblCaption.Text = "Tour Master";
                // Clearing the ID makes the next Save insert a new tour rather than update the
                // last one opened.
                lblTourID.Text = "";
                MultiView1.SetActiveView(lstEntry);
                break;

            case "Delete":
                // The grid is rebound after the delete so rows just marked 'D' drop out of the
                // list.
                fnDeleteData();
                GetData();
                MultiView1.SetActiveView(lstList);
                break;
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        // lblTourID is filled only by fnGetDataByID, so an empty label means no existing tour was
        // opened and a new record is inserted.
        if (lblTourID.Text == "")
        {
            fnSaveData();

        }
        else
        {
            fnUpdateData();
        }
        
        GetData();
        MultiView1.SetActiveView(lstList);
        lblMsg.Visible = true;
        SpineWebNavigator.WebMessageBox(this, messageMgr.GetMessage("SAVE").Replace('\n', ' '));
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        fnResetControls();
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(lstList);
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/BackToMenu.aspx?Menu=" + hdnBackPageMnu.Value, false);
    }


    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // With no pager row rendered there are no total labels to fill, so the handler returns
        // early.
        if (GridView1.BottomPagerRow == null)
            return;

        Label lblTotalRecords = (Label)GridView1.BottomPagerRow.Cells[0].FindControl("lblTotalRecords");
        lblTotalRecords.Text = "Total number of records  : " + GridView1.Rows.Count;

        Label lblTotalNumberOfPages = (Label)GridView1.BottomPagerRow.Cells[0].FindControl("lblTotalNumberOfPages");
        int sum = GridView1.PageCount;
        lblTotalNumberOfPages.Text = "Total number of page(s) : " + sum.ToString();
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        GridViewRow gvr = GridView1.SelectedRow;
        string TourID = "";
        // DataKeys holds the key field for each row of the current page, indexed by RowIndex, so
        // this reads the tour ID of the clicked row.
        TourID = GridView1.DataKeys[gvr.RowIndex].Value.ToString();
        Session["_TourId"] = TourID;
        fnGetDataByID(TourID);
        MultiView1.SetActiveView(lstEntry);
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // A grid bound in code to a DataTable does not keep its data across postbacks, so each
        // page change queries and binds again.
        GetData();
    }
    #endregion

    #region RTSubroutines
    private void fnShowMenu(string argMenuItem)
    {
        switch (argMenuItem)
        {
            case "New Entry":
                Session["Add_Opening"] = null;
                lblCaption.Text = "Tour Master";

                MultiView1.SetActiveView(lstEntry);
                btnSave.Visible = false;
                break;

            case "Disable/Enable":
                lblCaption.Text = "Tour Master";
                btnSave.Text = "Update";
                fnDisableControls();

                MultiView1.SetActiveView(lstEntry);

                btnSave.Visible = false;

                break;

            case "Delete":
                lblCaption.Text = "Tour Master";
                btnSave.Text = "Delete";
                MultiView1.SetActiveView(lstList);

                GetData();
                break;


        }
        // This runs after the switch, so the button text always ends up as the menu item's name.
        // For example, "Disable/Enable" replaces the "Update" set in its case.
        btnSave.Text = argMenuItem;
        // When the entry was Delete, Back goes to MasterMenu instead, because btnBack builds its
        // redirect from this hidden field.
        if (hdnBackPageMnu.Value == "Delete")
            hdnBackPageMnu.Value = "MasterMenu";
    }

    private static string SqlText(string value)
    {
        // Doubles each single quote for use inside a quoted SQL literal, for example O'Neil
        // becomes O''Neil.
        return value.Replace("'", "''");
    }

    private void GetData()
    {
        DataTable dt;
        // Rows marked 'D' by fnDeleteData are left out, and only tours of the session's company
        // are listed.
        string condition = "where tvltur_is_modified<>'D' and tvltur_company_code ='" + SqlText(Session["CompanyCode"].ToString()) + "'";
        dt = clsutility.GetDataFromDataTable("tvlsp_getTourMaster", "0", "0", condition, "0", "0");
        if (dt.Rows.Count > 0)
        {
            GridView1.Visible = true;
            // GridView rejects having both DataSourceID and DataSource set, so the ID is cleared
            // before the DataTable is assigned.
            GridView1.DataSourceID = "";
            GridView1.DataSource = dt;
            GridView1.DataBind();
        }
        else
        {
            GridView1.Visible = false;
            lblMsg.Visible = true;
            SpineWebNavigator.WebMessageBox(this,messageMgr.GetMessage("NO_RECORDS_FOUND"));
            lblMsg.Visible = false;
        }

    }

    private void fnDeleteData()
    {
        string Query = "";
        string CheckedRowsValues;
        CheckedRowsValues = "";
        foreach (GridViewRow gr in GridView1.Rows)
        {
            CheckBox chk = (CheckBox)(gr.FindControl("chkItem"));
            if (chk.Checked)
            {
                CheckedRowsValues = GridView1.DataKeys[gr.RowIndex].Value.ToString();
                long tourId;
                // Rows whose key is not a whole number are skipped, so only numeric IDs go into
                // the query text.
                if (!long.TryParse(CheckedRowsValues, out tourId))
                    continue;
                //Code for update in table 
                Query = "Update TVLTUR_Tour_Master SET tvltur_is_modified='D'"
                        + ",TVLTUR_Created_By='" + SqlText(Session["UserId"].ToString()) + "'"
                        + ",TVLTUR_Created_Date= GETDATE() where TVLTUR_Tour_ID= " + tourId + " and TVLTUR_Company_Code ='" + SqlText(Session["CompanyCode"].ToString()) + "'";
                // Each checked row is marked with its own command, so three checked rows mean
                // three updates.
                DataManager.ExecuteCommand(Query);
            }
        }
    }

    private void fnResetControls()
    {
        lblCaption.Text = "";
        // Clearing the ID here means that after any reset, Save inserts a new tour.
        lblTourID.Text = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";
        txtRemark.Text = "";
            
    }

    private void fnSaveData()
    {
        // The procedure is named first, its parameters are added next, and
        // ExecuteNonQueryStoreProc then runs it.
        clsutility.ExecStoreProc("tvlsp_InsertTourMaster");
        clsutility.SetParameter("@tvltur_setupby", Session["UserId"].ToString(), SqlDbType.NVarChar);
        // fnGetDataByID leaves this session value behind from the last tour opened.
        // Convert.ToString gives an empty string when it was never set.
        clsutility.SetParameter("@tvltur_disableby", Convert.ToString(Session["TVLTUR_DisabledBy"]), SqlDbType.NVarChar);
        clsutility.SetParameter("@TVLTUR_From", txtFromDate.Text, SqlDbType.NVarChar);
        clsutility.SetParameter("@TVLTUR_To", txtToDate.Text, SqlDbType.NVarChar);
        clsutility.SetParameter("@TVLTUR_Remark", txtRemark.Text, SqlDbType.NVarChar);
        clsutility.SetParameter("@TVLTUR_IsActive", drpIsCompleted.SelectedValue, SqlDbType.NVarChar);
        clsutility.SetParameter("@TVLTUR_Created_By", Session["UserId"].ToString(), SqlDbType.NVarChar);
        // The flag is N on insert, Y on update and D on delete, and GetData hides only D.
        clsutility.SetParameter("@tvltur_is_modified", "N", SqlDbType.NVarChar);
        clsutility.SetParameter("@TVLTUR_Company_Code", Session["CompanyCode"].ToString(), SqlDbType.NVarChar);
        string strTourMaster = clsutility.ExecuteNonQueryStoreProc();
        fnResetControls();
    }

    private void fnUpdateData()
    {
        clsutility.ExecStoreProc("tvlsp_updtTourMaster");
        clsutility.SetParameter("@TVLTUR_Tour_ID", lblTourID.Text, SqlDbType.NVarChar);
        clsutility.SetParameter("@TVLTUR_From", txtFromDate.Text, SqlDbType.NVarChar);
        clsutility.SetParameter("@TVLTUR_To", txtToDate.Text, SqlDbType.NVarChar);
        clsutility.SetParameter("@TVLTUR_Remark", txtRemark.Text, SqlDbType.NVarChar);
        clsutility.SetParameter("@TVLTUR_IsActive", drpIsCompleted.SelectedValue, SqlDbType.NVarChar);
        clsutility.SetParameter("@TVLTUR_Modified_By", Session["UserId"].ToString(), SqlDbType.NVarChar);
        clsutility.SetParameter("@tvltur_is_modified", "Y", SqlDbType.NVarChar);
        clsutility.SetParameter("@TVLTUR_Company_Code", Session["CompanyCode"].ToString(), SqlDbType.NVarChar);
        string strTourMaster = clsutility.ExecuteNonQueryStoreProc();
        fnResetControls();
    }

    private void fnGetDataByID(string strTourMasterID)
    {
        DataTable dtblTourMaster;
        string strQuery = "";
        long tourId;
        // A key that does not parse leaves tourId at 0.
        long.TryParse(strTourMasterID, out tourId);
        strQuery = "where TVLTUR_Tour_ID=" + tourId
                     +" and TVLTUR_Company_Code ='" + SqlText(Session["CompanyCode"].ToString()) + "'";
        dtblTourMaster = clsutility.GetDataFromDataTable("tvlsp_getTourMaster", "0", "0", strQuery, "0", "0");

        lblTourID.Text = strTourMasterID;
        // Only the first returned row is read. Its setup and disable users are kept in the session
        // for a later save.
        Session["TVLTUR_SetupBy"] = dtblTourMaster.Rows[0]["TVLTUR_SetupBy"].ToString();
        Session["TVLTUR_DisabledBy"] = dtblTourMaster.Rows[0]["TVLTUR_DisabledBy"].ToString();
        // Dates are parsed with the current thread culture and shown as two-digit day, abbreviated
        // month and two-digit year.
        txtFromDate.Text = Convert.ToDateTime(dtblTourMaster.Rows[0]["TVLTUR_From"].ToString()).ToString("dd-MMM-yy");
        txtToDate.Text = Convert.ToDateTime(dtblTourMaster.Rows[0]["TVLTUR_To"].ToString()).ToString("dd-MMM-yy");
        txtRemark.Text = dtblTourMaster.Rows[0]["TVLTUR_Remark"].ToString();
        // The IsActive value comes through as the text "True" or "False", and the dropdown uses
        // "1" for True and "0" for anything else.
        if (dtblTourMaster.Rows[0]["TVLTUR_IsActive"].ToString() == "True")
        {
            drpIsCompleted.SelectedValue = "1";
        }
        else
        {
            drpIsCompleted.SelectedValue = "0";
        }
        
        // The button caption changes to Update to match the update path that btnSave_Click takes
        // while lblTourID is filled.
        btnSave.Text = "Update";
    }

    public void fnShowUserPriviledge()
    {
   
    }
    #endregion
}
