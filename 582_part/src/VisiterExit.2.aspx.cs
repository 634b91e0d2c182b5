/*
 * Lists visitor gate passes and records their exit. Page_Load creates the Gatepass helper that
 * every handler shares, sets the title from the query string and, on first load, fills the
 * drop-downs, shows the branch filter to non-employees and calls FillGrid. btnFilter_Click builds
 * and binds the query from the selected view plus optional date and branch clauses.
 * btnUpdate_Click checks role rights on issued items, records the exit of each ticked row and then
 * calls FillGrid, while BackBtn returns to the parent panel.
 */
using EDocStorage;
using Microsoft.Win32;
using SpineCommon;
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class VisiterExit : System.Web.UI.Page
{
    /// <summary>
    /// Configuration lookup that btnUpdate_Click uses to read which roles may act on issued items.
    /// </summary>
    HRdb.Returns dbRet = new HRdb.Returns();
    /// <summary>
    /// Recreated on every request in Page_Load, which runs before the click handlers that use it.
    /// </summary>
    Gatepass sgv;

    #region Page Settings
    protected void Page_Load(object sender, EventArgs e)
    {
        sgv = new Gatepass();

        Label lblHeding = (Label)Master.FindControl("lblPgTitle");

        HiddenField hdnParntContId = (HiddenField)Master.FindControl("hdnParntContId");

        lblMsg.Text = "";

        // Either query key sets the master page title; when Source1 is present it overrides any
        // stored Source with mgr.
        if (Request.Params["Source"] != null)
        {
            lblHeding.Text = "Visitor Exit";
            ViewState["Source"] = (Request.QueryString["Source"].ToString());
        }
        //this is done when page is accessed directly from gate pass resolution
        if (Request.QueryString["Source1"] != null)
        {
            lblHeding.Text = "Visitor Exit";
            ViewState["Source"] = "mgr";
        }

        if (!IsPostBack)
        {
            // The parent container id is copied into the master page's hidden field on first load
            // only; BackBtn later reads it from there.
            if (Request.Params["hdnParntContId"] != null)
                hdnParntContId.Value = Request.Params["hdnParntContId"].ToString();

            FillDDLs();

            // Branch filtering is offered only to users who are not employees, and btnFilter_Click
            // adds the branch clause only while this cell is visible.
            tdBranch.Visible = false;
            if (spuser.IsEmployee() == false)
            {
                tdBranch.Visible = true;
            }

            FillGrid();
        }
    }

    #endregion

    #region Fill Grid

    /// <summary>
    /// Resets the data source to the mgr query and decides whether to show the grid panel without
    /// binding the grid, so Rows.Count reflects rows the grid already holds. The panel appears only
    /// when the Immigration Check by Type code exists, the view is mgr, ack or rvw, and that count
    /// is non-zero.
    /// </summary>
    protected void FillGrid()
    {
        pnlGrid.Visible = false;
        SqlDataSource1.SelectCommand = sgv.EDS_GetVisitorExitdetails("mgr");


        HRdb dbase = new HRdb();

        DataTable dtcheckby = new DataTable();

        dtcheckby = dbase.GetEntCatCodeByDescription("Check by Type", "Immigration");
        if (dtcheckby.Rows.Count > 0)
        {

            if (drpView.SelectedValue.ToString() == "mgr")
            {

                GridView1.Visible = true;
                if (GridView1.Rows.Count != 0)
                {
                    pnlGrid.Visible = true;



                }


            }
            else if (drpView.SelectedValue.ToString() == "ack")
            {
                GridView1.Visible = true;
                if (GridView1.Rows.Count != 0)
                {
                    pnlGrid.Visible = true;



                }
                
            }
            else if (drpView.SelectedValue.ToString() == "rvw")
            {
                GridView1.Visible = true;
                if (GridView1.Rows.Count != 0)
                {
                    pnlGrid.Visible = true;



                }

            }



        }




    }

    protected void drpView_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }


    #endregion

    #region Component Events

    protected void btnFilter_Click(object sender, EventArgs e)
    {
        // Both boxes are parsed with the dd-MM-yyyy pattern; a From date later than the To date
        // stops the filter with a message.
        DateTime FromDt = txtFromDate.Text.toDate("dd-MM-yyyy");
        DateTime ToDt = txtToDate.Text.toDate("dd-MM-yyyy");

        if (FromDt > ToDt)
        {
            lblMsg.Text = "";

            messageMgr.ShowInfo("From date cannot be greater than To Date !");
            return;
        }

        // The query text comes from the selected view, and the parameters are cleared so that only
        // those added below belong to it.
        SqlDataSource1.SelectCommand = sgv.EDS_GetVisitorExitdetails(drpView.SelectedValue.ToString());
        SqlDataSource1.SelectParameters.Clear();
        if (tdRange.Visible == true)
        {
            // Each clause converts a column with SQL Server style 103 (dd/mm/yyyy) and compares it
            // against the raw text of the two boxes; a clause is added only when both boxes hold
            // text.
            if (ddlDatefiler.Text == "ExpectedDt" && txtFromDate.Text != "" && txtToDate.Text != "")
                SqlDataSource1.SelectCommand += " and convert(datetime,isnull(z.ExpectedDt,''),103) >= @FromDt and convert(datetime,isnull(z.ExpectedDt,''),103) <= @ToDt";
            else if (ddlDatefiler.Text == "ActualEntryDt" && txtFromDate.Text != "" && txtToDate.Text != "")
                SqlDataSource1.SelectCommand += " and convert(datetime,isnull(z.ActualEntryDt,''),103) >= @FromDt and convert(datetime,isnull(z.ActualEntryDt,''),103) <= @ToDt";
            else if (ddlDatefiler.Text == "AuthDt" && txtFromDate.Text != "" && txtToDate.Text != "")
                SqlDataSource1.SelectCommand += " and convert(datetime,isnull(z.AuthDt,''),103) >= @FromDt and convert(datetime,isnull(z.AuthDt,''),103) <= @ToDt";

            // These supply the @FromDt and @ToDt placeholders used by whichever date clause was
            // appended.
            if (txtFromDate.Text != "" && txtToDate.Text != "")
            {
                SqlDataSource1.SelectParameters.Add("FromDt", txtFromDate.Text);
                SqlDataSource1.SelectParameters.Add("ToDt", txtToDate.Text);
            }

            if (tdBranch.Visible == true)
            {
                // Select is the unselected entry, so only a real branch narrows the results by
                // x.Branch.
                if (ddlBranch.Text != "Select")
                {
                    SqlDataSource1.SelectCommand += " and (x.Branch=@Branch)";
                    SqlDataSource1.SelectParameters.Add("Branch", ddlBranch.SelectedValue);
                }
            }
        }

        // The ordering goes last because every filter above is appended before it as an and
        // clause.
        SqlDataSource1.SelectCommand += " ORDER BY ExpectedDt DESC";

        btnUpdate.Visible = false;
        btnCancel.Visible = false;
        pnlGrid.Visible = false;

        GridView1.DataBind();

        if (GridView1.Rows.Count > 0)
        {
            pnlGrid.Visible = true;
            btnUpdate.Visible = true;
            btnCancel.Visible = true;
        }

        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "";
            messageMgr.ShowInfo("No records to display !");
        }
        else lblErrMsg.Text = "";

    }

    /// <summary>
    /// Walks every grid row. For a ticked row whose transaction type is iss at master stage ARV,
    /// the user's roles must match the configured list. Each ticked row is then passed to
    /// EDS_VisitorExitUpdate in grid order, so an early return leaves the rows before it already
    /// updated.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        string MasterStage = "";

        foreach (GridViewRow gvr in GridView1.Rows)
        {
            int itemTypeId = 0;
            if (gvr.RowType == DataControlRowType.DataRow)
            {
                CheckBox chk = (CheckBox)gvr.FindControl("chkItem");

                if (chk.Checked)
                {
                    // A ticked row with an empty data key ends the whole loop with a message.
                    if (!(GridView1.DataKeys[gvr.RowIndex].Value.ToString() != ""))
                    {
                        SpineMessage(lblMsg, "* No records to update.");
                        return;
                    }

                    Label lblTransType = (Label)gvr.FindControl("lblTransType");
                    if (lblTransType != null)
                    {
                        if (lblTransType.Text == "iss")
                        {
                            HiddenField hdnMasterStage = (HiddenField)gvr.FindControl("hdnMasterStage");
                            if (hdnMasterStage != null)
                            {
                                MasterStage = hdnMasterStage.Value.ToString();
                                if (MasterStage == "ARV")
                                {
                                    DataTable dtloctype = new DataTable();
                                    // The configuration key is chosen by comparing itemTypeId with
                                    // the modification, disposal and other item constants; if none
                                    // match, dtloctype stays empty and the default role list below
                                    // applies.
                                    if (itemTypeId == HRDBUtility.GetConstant("KEY_ITEM_MODIFICATION_ID"))
                                    {
                                        dtloctype = dbRet.Labor_GetSingleActConfigDtl("IssVRtn-ModRolesToAct");
                                    }
                                    else if (itemTypeId == HRDBUtility.GetConstant("KEY_ITEM_DISPOSAL_ID"))
                                    {
                                        dtloctype = dbRet.Labor_GetSingleActConfigDtl("IssVRtn-DisposalRolesToAct");
                                    }
                                    else if (itemTypeId == HRDBUtility.GetConstant("KEY_ITEM_OTHERS_ID"))
                                    {
                                        dtloctype = dbRet.Labor_GetSingleActConfigDtl("IssVRtn-RolesToAct");
                                    }


                    // Fallback role list, replaced by the first row's Value column when the
                    // configuration returns rows.
                    string AUTH_TEXT = "HR,Superintendent,CEO Secretary, GSA, Manager Of Human Resources";

                    if (dtloctype.Rows.Count > 0)
                    {
                        AUTH_TEXT = dtloctype.Rows[0]["Value"].ToString();
                    }

                    bool auth = false;
                                    // Each comma-separated entry is tested as a substring of the
                                    // user's role text without trimming, so spaces after the
                                    // commas are part of the match; the first hit authorizes.
                                    foreach (var item in AUTH_TEXT.Split(','))
                     {
                        auth = false;
                       if (spuser.UserRole().Contains(item))
                       {
                           auth = true;
                           break;
                       }
                    }

                    if (!auth)
                    {
                      SpineMessage(lblErrMsg, "* Only Gate Section can authorize issued assets.");
                      return;
                    }

                                }

                            }
                        }
                    }

                }

            }

            // Unticked rows, and rows without the checkbox, skip the update.
            CheckBox chkSelected = (CheckBox)gvr.FindControl("chkItem");
            if (chkSelected == null || !chkSelected.Checked)
                continue;

            int ret = sgv.EDS_VisitorExitUpdate(GridView1.DataKeys[gvr.RowIndex].Value.ToString());

            // A return of -100 means a holiday block; processing stops, and later ticked rows are
            // not updated.
            if (ret == -100)
            {
                SpineMessage(lblErrMsg, "* Gatepass movement not allowed for holiday. Please check with Security.");
                return;
            }

        // Set after each processed ticked row, so the flag exists once any row has been updated.
        Session["VisitorExitMsg"] = true;

        }
        FillGrid();
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        BackBtn();
    }
    #endregion


    #region Other Methods
    protected void BackBtn()
    {

        // The hidden field holds the parent panel id with an underscore; for example
        // ContentPlaceHolder3_ becomes ContentPlaceHolder3 after Replace, and that default is used
        // when the field is empty.
        HiddenField hdnCallfrm = (HiddenField)Master.FindControl("hdnParntContId");
        string parntId = "ContentPlaceHolder3_";
        if (hdnCallfrm.Value != "")
            parntId = hdnCallfrm.Value;

        Panel pnlParntCont = (Panel)Master.FindControl(parntId.ToString().Replace("_", ""));

        // Showing the parent panel and hiding this page returns the user to the calling view.
        pnlParntCont.Visible = true;
        this.Visible = false;
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Label2 is hidden whenever the grid moves to another page.
        Label2.Visible = false;
    }

    #endregion

}
