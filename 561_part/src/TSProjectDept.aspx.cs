/*
 * Code-behind for a page that lists project departments in a grid and lets the user add, edit or
 * delete one. The first GET checks the session, builds the menu from session values and binds the
 * grid from the helper's unassigned-department query. Selecting a grid row switches the MultiView
 * to the form view and fills the text boxes and hidden fields. Save validates the input, asks the
 * helper for a duplicate-name count, then calls the update or insert stored procedure depending on
 * the hidden edit flag. Hidden fields carry the selected ID and mode across postbacks, so a row
 * must be selected before an edit or a delete.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Atten_TimeSheet_TSProjectDept : System.Web.UI.Page
{
    #region variables

    MastPgFunc objMstPg = new MastPgFunc();
    TimeSheetHelper objTSHlpr = new TimeSheetHelper();

    /// <summary>
    /// Result flag written by ValidateData; a page instance is created per request, so it starts
    /// each request at true.
    /// </summary>
    bool IsValidData = true;

    #endregion

#region Page Events
    protected void Page_Load(object sender, EventArgs e)
    {
        Server.ScriptTimeout = 30000000;
        // Response.Redirect with one argument ends the request, so the rest of Page_Load does not
        // run when there is no user in session.
        if (Session["User"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }

        if (!IsPostBack)
        {

            if (Session["User"] != null)
            {
                string MenuIDNo = "";
                MenuIDNo = Convert.ToString(Session["ProjectDeptMenuID"]);
                // "IN" clears the stored menu ID and skips menu setup; any other value, including
                // "" when the session key is absent, goes to fillMenu with the header taken from
                // session.
                if (MenuIDNo == "IN")
                {
                    Session["ProjectDeptMenuID"] = null;
                }
                else
                {
                    ViewState["menuheader"] = Convert.ToString(Session["ProjectDeptMenuHeader"]);
                    fillMenu(Menu1, MenuIDNo);
                    // Menu1 must hold at least one item after fillMenu, or Items[0] throws.
                    lblHeader.Text = ViewState["menuheader"] + "-" + Menu1.Items[0].Text;
                    MenuID.Value = MenuIDNo;
                }
            }
            EnableDisableMenu("CLEAR");
            fill_Grid();
        }
    }

    #endregion

    #region Grid Events
    private void fill_Grid()
    {
        DataSet dsGrid = new DataSet();
        DataTable dt = new DataTable("TimeSheetProjectDeptTab");

        // Only the first table is read; with zero rows the grid is bound to null, so DataBound
        // still runs and reports 0 records.
        dsGrid = objTSHlpr.FillUnAssignProjectDept();
        if (dsGrid.Tables[0].Rows.Count > 0)
        {
            dt = dsGrid.Tables[0];
            GridView1.DataSource = dt;
            GridView1.DataBind();
        }
        else
        {
            GridView1.DataSource = null;
            GridView1.DataBind();
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        ViewState["menuheader"] = "Project Dept";
        MultiView1.ActiveViewIndex = 1;
        GridViewRow grdDtlRow = GridView1.SelectedRow;

        // Cells 2 and 3 must hold name and description in the markup's column order; the ID comes
        // from the grid's data key through SelectedValue.
        string ProjectDeptName = grdDtlRow.Cells[2].Text;
        string ProjectDeptDesc = grdDtlRow.Cells[3].Text;
        string ProjectDeptID = GridView1.SelectedValue.ToString();

        // Updation
        txtProjectDeptName.Text = ProjectDeptName;
        txtProjectDeptDesc.Text = ProjectDeptDesc;
        hdnProjectDeptID.Value = ProjectDeptID;
        // Edit mode makes btnsave_Click pass this ID to the duplicate check and call the update
        // procedure.
        hdnEdit.Value = "edit";

        SetTitle(ProjectDeptName);

    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // GridView.Rows holds only the rendered rows, so with paging this is the current page's
        // count.
        lblMsg.Text = GridView1.Rows.Count.ToString() + " Records Listed";

        EnableDisableMenu("CLEAR");

    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            // Only data rows get the hover handlers; header and footer rows are left alone.
            e.Row.Attributes["onmouseover"] = "javascript:MouseEvents(this,event)";
            e.Row.Attributes["onmouseout"] = "javascript:MouseEvents(this,event)";

        }

    }

    #endregion
    #region BUTTON EVENTS
    protected void btnsave_Click(object sender, EventArgs e)
    {

        lblErrMsg.Text = "";

        if (ValidateData() == false)
        {
            return;
        }

        DataSet dsCheck = new DataSet();
        DataTable dtCheck = new DataTable();

        // In edit mode the current ID goes to the check with the name; in add mode an empty ID is
        // sent.
        if (hdnEdit.Value == "edit")
            dsCheck = objTSHlpr.AssignProjectDeptMasterCheck(Convert.ToString(hdnProjectDeptID.Value), txtProjectDeptName.Text.ToString());
        else
            dsCheck = objTSHlpr.AssignProjectDeptMasterCheck("", txtProjectDeptName.Text.ToString());

        if (dsCheck.Tables.Count > 0)
        {
            dtCheck = dsCheck.Tables[0];

            if (dtCheck.Rows.Count > 0)
            {
                #region ALERT MSG

                DataTable dtResult;
                dtResult = dsCheck.Tables[0];

                // A positive ChkProjectDeptName in the first row blocks the save; no tables or no
                // rows let the save go ahead.
                if (Convert.ToInt16(dtResult.Rows[0]["ChkProjectDeptName"]) > 0)
                {
                    MessageMgr.ShowWarning("Duplicate Project Department Name. Data Not Saved.");
                    return;
                }

                #endregion
            }
        }

        try
        {
            lblErrMsg.Text = "";
            SqlCommand cmdSave; SqlCommand cmdEdit;

            if (hdnEdit.Value == "edit")
            {

                cmdEdit = new SqlCommand("Spine_PROJECTDEPARTMENTMASTER_UPDATE", SpineDatabase.GetConnection());
                cmdEdit.CommandType = CommandType.StoredProcedure;
                cmdEdit.CommandTimeout = 30000000;

                // The update is keyed by the hidden ID that row selection stored, not by anything
                // the user typed.
                cmdEdit.Parameters.Add(new SqlParameter("@DEPARTMENTCODE", hdnProjectDeptID.Value.ToString()));
                cmdEdit.Parameters.Add(new SqlParameter("@DEPARTMENT", txtProjectDeptName.Text.ToString()));
                cmdEdit.Parameters.Add(new SqlParameter("@DEPARTMENTNOTES", txtProjectDeptDesc.Text.ToString()));

                cmdEdit.ExecuteNonQuery();
            }
            else
            {
                cmdSave = new SqlCommand("Spine_PROJECTDEPARTMENTMASTER_INSERT", SpineDatabase.GetConnection());
                cmdSave.CommandType = CommandType.StoredProcedure;
                cmdSave.CommandTimeout = 30000000;

                cmdSave.Parameters.Add(new SqlParameter("@DEPARTMENT", txtProjectDeptName.Text.ToString()));
                cmdSave.Parameters.Add(new SqlParameter("@DEPARTMENTNOTES", txtProjectDeptDesc.Text.ToString()));

                cmdSave.ExecuteNonQuery();
            }

            // After success the page returns to the list view, clears the form and rebinds; any
            // exception instead shows its message and leaves the form as filled.
            MultiView1.ActiveViewIndex = 0;
            SetTitle("");
            EnableDisableMenu("CLEAR");
            cleardata();
            fill_Grid();
            // The "INSERT" message is shown for both insert and update.
            string a = GetMessage("INSERT");
            MessageMgr.ShowInformation(a);
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = ex.Message;
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        SetTitle("");
        EnableDisableMenu("CLEAR");
        fill_Grid();
    }
    #endregion

    #region Menu events

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Rebinding first also fires GridView1_DataBound, refreshing the record count label.
        fill_Grid();
        lblErrMsg.Text = "";

        //btnadd
        if (e.Item.Value == "Add New")
        {
            ViewState["menuheader"] = "Project Dept";
            SetTitle("");

            MultiView1.ActiveViewIndex = 1;
            txtProjectDeptName.Text = "";
            txtProjectDeptDesc.Text = "";
            hdnEdit.Value = "";
            hdnProjectDeptID.Value = "";

            // "NEW" clears the text boxes through cleardata.
            EnableDisableMenu("NEW");
            fill_Grid();
        }

        //btnDel
        else if (e.Item.Value == "Delete")
        {

            // hdnProjectDeptID is set only by row selection, so Delete needs a row chosen
            // beforehand.
            if (hdnProjectDeptID.Value == "")
            {
                MessageMgr.ShowWarning("Please Select any Record.");
                return;
            }
            SqlCommand cmdSave; 

            // The transaction begins before the IsChanged checks so their early return can roll it
            // back; a result of 1 or more from either check stops the delete.
            SqlTransaction trns = SpineDatabase.BeginTransaction();
            int Chk_TS_Days = objMstPg.IsChanged("TS_Days");
            int Chk_TS_Rec_Pending = objMstPg.IsChanged("TS_Rec_Pending");
            if (Chk_TS_Days >= 1 || Chk_TS_Rec_Pending >= 1)
            {
                SpineDatabase.RollbackTransaction();
                MessageMgr.ShowWarning("Already, Days are mapped against this 'Project Department'. Please update through Daily Activity screen and try again.");
                return;
            }
           
            try
            {
                cmdSave = new SqlCommand("Spine_PROJECTDEPARTMENTMASTER_DELETE", SpineDatabase.GetConnection());
                cmdSave.CommandType = CommandType.StoredProcedure;
                cmdSave.CommandTimeout = 30000000;

                cmdSave.Transaction = trns;
                cmdSave.Parameters.Add(new SqlParameter("@DEPARTMENTCODE", hdnProjectDeptID.Value.ToString()));

                cmdSave.ExecuteNonQuery();

                // Commit runs only while the transaction still has a connection; the grid is not
                // rebound after a delete here.
                if (trns.Connection != null)
                {
                    trns.Commit();
                }
                trns.Dispose();

                string a = GetMessage("DELETE");
                MessageMgr.ShowInformation(a);
            }
            catch (SqlException sqlError)
            {
                lblErrMsg.Text = sqlError.ToString();
                SpineDatabase.RollbackTransaction();
            }

        }
    }

    #endregion

    #region USERDEFINED FUNCTION

    private void SetTitle(string proptype)
    {
        // The header changes only in the form view: an empty argument gives "Add <first menu
        // item>:", while "Sales" gives "Change <first menu item> - Sales".
        if (MultiView1.ActiveViewIndex == 1)
        {
            lblHeader.Text = "Add " + Menu1.Items[0].Text;
            if (proptype == "")
            {
                lblHeader.Text = "Add " + Menu1.Items[0].Text + ":";
            }
            else
            {
                lblHeader.Text = "Change " + Menu1.Items[0].Text + " - " + proptype;
            }
        }
    }

    private bool ValidateData()
    {
        // Checks run in order and the first failure returns false; the name is trimmed for the
        // blank test, and the special-character checks are skipped for empty text.
        if (txtProjectDeptName.Text.Trim() == "")
        {
            MessageMgr.ShowError("* Name can not be blank.");
            IsValidData = false;
            return IsValidData;
        }
        if (ValidateSpecialChars(txtProjectDeptName.Text) == false && txtProjectDeptName.Text != "")
        {
            lblErrMsg.Text = "Special characters are not allowed.";
            MessageMgr.ShowError("* Special characters are not allowed.");
            IsValidData = false;
            return IsValidData;
        }
        if (ValidateSpecialChars(txtProjectDeptDesc.Text) == false && txtProjectDeptDesc.Text != "")
        {
            lblErrMsg.Text = "Special characters are not allowed.";
            MessageMgr.ShowError("* Special characters are not allowed.");
            IsValidData = false;
            return IsValidData;
        }
        return IsValidData;
    }

    private void EnableDisableMenu(string strOperation)
    {
        string Optn = "";
        Optn = strOperation;
        //Clear the Fields before New or Edit.
        switch (Optn)
        {
            // "CLEAR" does nothing; only "NEW" clears the fields.
            case "CLEAR":

                break;

            case "NEW":
                cleardata();
                break;
            default:
                break;
        }
    }

    private void cleardata()
    {
        txtProjectDeptName.Text = "";
        txtProjectDeptDesc.Text = "";

        // Calling back with "CLEAR" cannot recurse, since that case does nothing.
        EnableDisableMenu("CLEAR");
    }

    #endregion
}
