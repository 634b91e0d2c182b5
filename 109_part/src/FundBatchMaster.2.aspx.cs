/*
 * Manages fund batches, which are stored as rows of PMS_ProjectDeptMaster tagged with the batch
 * category key. MultiView1 switches between a grid view (view 0) and an edit form (view 1).
 * BindGrid fills the grid, and clicking a row posts back a select command that copies the row's
 * values into the form. The hidden field hdnFundBatchId carries the record id from selection to
 * save, and an empty value means a new batch. Saving runs the master save, the ownership step and
 * the info update inside one SQL transaction, then returns to the grid; the menu adds or deletes
 * checked batches, and the assign link passes checked ids to another page through the session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data.SqlClient;

public partial class PMS_FundBatchMaster : System.Web.UI.Page
{
    /// <summary>
    /// Without a user and circle in the session the page returns before binding, so the grid stays
    /// empty; the first request shows the grid view and loads it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session[SessionContext.UserId] == null
            || Session[SessionContext.CircleId.ToString()] == null)
        {
            return;
        }
        if (!IsPostBack)
        {
            MultiView1.ActiveViewIndex = 0;
            BindGrid();
        }
    }

    /// <summary>
    /// Inserts or updates the batch in the form; the save and all follow-up writes share one
    /// transaction, so any exception rolls every step back.
    /// </summary>
    protected void btnsave_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(Session[SessionContext.UserId].ToString())
           || string.IsNullOrEmpty(Session[SessionContext.CircleId.ToString()].ToString()))
        {
            Response.Redirect(PageConstants.SESSION_TIMEOUT_PATH, false);
            return;
        }

        SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineDBConn"].ToString());
        conn.Open();
        // The transaction is passed to every data call below so they commit or roll back together.
        SqlTransaction Transaction = conn.BeginTransaction();
        try
        {
            // Captured before the hidden field is changed to "0" below; testing it afterwards
            // would always treat the record as existing.
            bool isnew = hdnFundBatchId.Value == string.Empty;
            int ProjectId = 0;
            string FundBatchName = txtFundBatchName.Text.Trim();
            // Thousands separators are removed before conversion, so "1,250.50" becomes "1250.50"
            // and converts to 1250.50; text that still isn't a number throws and rolls back.
            string FundBatchAmount = txtFundBatchAmount.Text.Trim().Replace(",", "");
            string FundBatchRemark = txtFundBatchRemark.Text.Trim().Replace("'", "''");

            // A new batch is saved with id 0, which the save call receives as the insert case.
            if (hdnFundBatchId.Value == "")
            {
                hdnFundBatchId.Value = "0";
            }

            SpineCommon.Common Common = new SpineCommon.Common();
            // Returns the id of the saved row; the follow-up steps run only when that id is
            // positive.
            ProjectId = Common.SaveFundBatchMaster(
                  Convert.ToInt32(hdnFundBatchId.Value)
                , FundBatchName
                , Convert.ToDecimal(FundBatchAmount)
                , FundBatchRemark
                , SpineCommon.ConstUtil.OBJECTCATEGORYKEY_BATCH
                , Convert.ToInt32(Session[SessionContext.UserId])
                , Convert.ToInt32(Session[SessionContext.CircleId.ToString()])
                , Transaction);

            if (ProjectId > 0)
            {
                // A new row gets ownership assigned for the current user and circle, while an
                // edited row has its ownership taken over by the current user.
                if (isnew)
                    Common.AssignDataOwnership_ToNewRecord(PageConstants.PMS_PROJECTDEPTMASTER, ProjectId, Convert.ToInt32(Session[SessionContext.UserId]), Convert.ToInt32(Session[SessionContext.CircleId.ToString()]), Transaction);
                else
                    Common.TakeDataOwnership(PageConstants.PMS_PROJECTDEPTMASTER, ProjectId, Convert.ToInt32(Session[SessionContext.UserId]), Transaction);

                FundBatchInfo _FundBatchInfo = new FundBatchInfo();
                int UpdateFundBatchInfo = _FundBatchInfo.UpdateFundBatchInfo(Lib.GetIntegerValue(ProjectId), Transaction);
            }



            // Commit happens only after every step succeeded; the grid is then rebound so it shows
            // the saved values.
            Transaction.Commit();
            conn.Close();
            BindGrid();
            MultiView1.ActiveViewIndex = 0;

            // After an insert the form is cleared, including the hidden id, so a further save
            // creates another batch instead of updating this one; after an update the fields stay
            // as entered.
            if (isnew)
            {
                messageMgr.ShowMessage("* Fund Batch " + txtFundBatchName.Text.Trim() + " saved successfully.");
                ResetVariable();
                
            }
            else
            {
                messageMgr.ShowMessage("* Fund Batch " + txtFundBatchName.Text.Trim() + " updated successfully.");
            }
            

        }
        catch (SqlException sqlError)
        {
            // Rollback undoes the master save, ownership and info update together, and the error
            // is logged before a generic message is shown.
            Transaction.Rollback();
            conn.Close();
            SpCommon.ErrorHandling(sqlError, "FundBatchMaster.aspx.cs.Login", sqlError.Source.ToString());
            messageMgr.ShowError("Critical error occured, please contact admin.");
        }
        catch (Exception ex)
        {
            Transaction.Rollback();
            conn.Close();
            SpCommon.ErrorHandling(ex, "FundBatchMaster.aspx.cs.Login", ex.Source.ToString());
            messageMgr.ShowError("Critical error occured, please contact admin.");
        }
    }

    /// <summary>
    /// Builds the grid query from the batch category key plus the row-access condition for the
    /// session's user and circle, then binds GridView1 through SqlDataSource1; errors are logged
    /// and reported instead of thrown.
    /// </summary>
    private void BindGrid()
    {
        try
        {
            CommonFunctions objFunctions = new CommonFunctions();

            string strSQl = @"SELECT MM.ProjectDeptId, MM.ProjectDeptName, MM.ProjectDeptDesc FROM PMS_ProjectDeptMaster MM WITH (NOLOCK)  
                            WHERE  ObjectCategoryId='" + SpineCommon.ConstUtil.OBJECTCATEGORYKEY_BATCH + "'  " + objFunctions.GetRAWhereCondition(Session[SessionContext.UserId].ToString(), Session[SessionContext.CircleId.ToString()].ToString());

            SqlDataSource1.SelectCommand = strSQl;
            //Bind grid
            GridView1.DataBind();

            int Count = GridView1.Rows.Count;
            if (Count > 0)
            {
                lnkbtnAssignBatch.Visible = true;
            }
            else
            {
                lnkbtnAssignBatch.Visible = true;
            }
        }
        catch (SqlException sqlError)
        {
            SpCommon.ErrorHandling(sqlError, "FundBatchMaster.aspx.cs.Login", sqlError.Source.ToString());
            messageMgr.ShowError("Critical error occured, please contact admin.");
        }
        catch (Exception ex)
        {
            SpCommon.ErrorHandling(ex, "FundBatchMaster.aspx.cs.Login", ex.Source.ToString());
            messageMgr.ShowError("Critical error occured, please contact admin.");
        }
    }
    /// <summary>
    /// Makes each data row clickable: the script posts back "Select$" plus the row index, for
    /// example "Select$2" for the third row, which selects it and raises
    /// GridView1_SelectedIndexChanged.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.DataRow:
                Lib.SetRowColor(e);
                e.Row.Attributes["style"] = "cursor:pointer";
                e.Row.Attributes["onclick"] = ClientScript.GetPostBackClientHyperlink(this.GridView1, "Select$" + e.Row.RowIndex);

                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Loads the selected row into the edit form and switches to view 1; setting the hidden id here
    /// is what makes the next save an update.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnFundBatchId.Value = ((HiddenField)this.GridView1.SelectedRow.FindControl("hdnProjectDeptId")).Value;

        lblHeading.Text = "Update Fund Batch";
        lblProjectDeptName.Text = "Fund Batch Name";
        lblProjectDeptDesc.Text = "Total Fund Amount";

        // Cell text comes back HTML-encoded, so "&amp;" is turned into "&"; other encoded
        // characters stay as they are. Cells 1 to 3 hold name, amount and remark.
        txtFundBatchName.Text = GridView1.SelectedRow.Cells[1].Text.Trim().Replace("&amp;", "&");
        txtFundBatchAmount.Text = GridView1.SelectedRow.Cells[2].Text.Trim().Replace("&amp;", "&");
        txtFundBatchRemark.Text = GridView1.SelectedRow.Cells[3].Text.Trim().Replace("&amp;", "&");

        MultiView1.ActiveViewIndex = 1;
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.HeaderRow != null)
        {
            GridView1.HeaderRow.TableSection = TableRowSection.TableHeader;
        }
    }

    /// <summary>
    /// Clearing hdnFundBatchId marks the form as a new batch for the next save.
    /// </summary>
    public void ResetVariable()
    {
        txtFundBatchName.Text = string.Empty;
        txtFundBatchAmount.Text = string.Empty;
        txtFundBatchRemark.Text = string.Empty;
        lblHeading.Text = "New Fund Batch";
        hdnFundBatchId.Value = string.Empty;
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        switch (e.Item.Value)
        {
            case "Add New":
                ResetVariable();
                MultiView1.ActiveViewIndex = 1;
                break;
            // Delete works in two passes over the checked rows: first it counts references, then
            // it deletes only if no checked batch has any.
            case "Delete":
                Int32 AccountCount = 0;
                if (string.IsNullOrEmpty(Session[SessionContext.UserId].ToString()) || string.IsNullOrEmpty(Session[SessionContext.CircleId.ToString()].ToString()))
                {
                    Response.Redirect(PageConstants.SESSION_TIMEOUT_PATH, false);
                }

                foreach (GridViewRow gvrow in GridView1.Rows)
                {
                    if (((CheckBox)gvrow.FindControl("chkItem")).Checked == true)
                    {
                        int ProjectDeptId = Convert.ToInt32(((HiddenField)gvrow.FindControl("hdnProjectDeptId")).Value);
                        // References are counted in PMS_AccountDetails and
                        // PMS_IntraTransferDetail; one referenced batch blocks deletion of the
                        // whole selection.
                        AccountCount = AccountCount + DatabaseHelper.getCount("PMS_AccountDetails", "AND ProjectDeptId = " + ProjectDeptId + "");
                        AccountCount = AccountCount + DatabaseHelper.getCount("PMS_IntraTransferDetail", "AND ProjectId  = " + ProjectDeptId + "");
                    }
                }

                if (AccountCount > 0)
                {
                    messageMgr.ShowMessage("* Fund Batch is mapped  !");
                }
                else
                {
                    int TotalDelCount = 0;
                    foreach (GridViewRow gvrow in GridView1.Rows)
                    {
                        if (((CheckBox)gvrow.FindControl("chkItem")).Checked == true)
                        {
                            // Each checked row is deleted through its own connection with a
                            // parameterised command, so each delete takes effect on its own,
                            // without a shared transaction.
                            SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineDBConn"].ConnectionString);
                            String strSel = " DELETE FROM PMS_ProjectDeptMaster WHERE ProjectDeptId = @ProjectDeptId";
                            SqlDataAdapter DA;
                            conn.Open();
                            DA = new SqlDataAdapter(strSel, conn);
                            DA.SelectCommand.Parameters.AddWithValue("@ProjectDeptId", ((HiddenField)gvrow.FindControl("hdnProjectDeptId")).Value);
                            DA.SelectCommand.ExecuteNonQuery();
                            TotalDelCount++;
                            conn.Close();
                        }
                    }

                    // The message and rebind happen only when at least one row was deleted.
                    if (TotalDelCount > 0)
                    {
                        messageMgr.ShowMessage("* " + TotalDelCount.ToString() + " Fund Batch(es) deleted successfully!");
                        BindGrid();
                    }
                }
                break;
            default:
                break;
        }
    }

    protected void btncancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        ResetVariable();
    }

    /// <summary>
    /// Collects the ids of checked rows into a comma list, stores it in the session and redirects
    /// to the assign page; with no row checked nothing happens.
    /// </summary>
    protected void lnkbtnAssignBatch_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(Session[SessionContext.UserId].ToString()) || string.IsNullOrEmpty(Session[SessionContext.CircleId.ToString()].ToString()))
        {
            Response.Redirect(PageConstants.SESSION_TIMEOUT_PATH, false);
        }

        string FundBatchId = string.Empty;
        foreach (GridViewRow item in GridView1.Rows)
        {
            CheckBox chk = (CheckBox)item.FindControl("chkItem");
            if (chk.Checked==true)
            {
                // Each id is prefixed with a comma, so ids 4 and 9 build ",4,9"; removing the
                // first character below gives "4,9".
                FundBatchId = FundBatchId + "," + ((HiddenField)item.FindControl("hdnProjectDeptId")).Value;
            }
        }

        if (!string.IsNullOrEmpty(FundBatchId))
        {
            FundBatchId = FundBatchId.Remove(0, 1);
            Session[SessionContext.FUND_BATCH_INFO_ASSIGN] = FundBatchId;
            Response.Redirect(PageConstants.FUND_BATCH_INFO_ASSIGN_PATH, false);
            return;

        }

    }
}
