/*
 * Serves a page for training topics under the audit chosen in the session. Page_Load sends users
 * who are not logged in to a login notice and users with no audit to the audit settings page. On
 * first load it sets menu permissions from FormAccess and binds the topic grid. "Add New" opens an
 * entry view whose Save button inserts a Training row, and "Delete" archives the first checked
 * grid row. The checkbox handlers keep the header "chkAll" box in step with the row boxes, and
 * paging rebinds the grid from Training rows of the selected audit, leaving out checked rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using WebConnection;

public partial class TTForm : System.Web.UI.Page
{
    /// <summary>
    /// A new page instance handles each request, so these two fields hold values only while
    /// GridView1_PageIndexChanged runs.
    /// </summary>
    DataSet PageDataSet;
    string sqlDataSqlStatement1;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (SessMgt.GetUserLoginStatus() == false) { Response.Redirect("~/NoLogin.aspx?Msg=0"); return; }

        if (Session["UserId"] == null) { return; }
        // "-1" counts as no audit. RefPage stores this page's path before the redirect to the
        // settings page.
        if (Session["SelectedAudit"] == null || Session["SelectedAudit"].ToString() == "-1")
        {
            Session["RefPage"] = "~/Training/TTForm.aspx"; Response.Redirect("../Main/ASSettings.aspx"); return;
        }

        this.Page.MaintainScrollPositionOnPostBack = true;
        if (Page.IsPostBack == false)
        {
            Menu1.Visible = true;
            // Permissions are applied first. For any group other than ADMIN or REVIEWER the whole
            // menu is then disabled, whatever FormAccess allows. For those two groups Delete
            // starts selected, so Menu1.SelectedValue is "Delete" until another item is clicked.
            fnFormAccess();
            if (Session["puGroupID"].ToString().ToUpper() == "ADMIN" || Session["puGroupID"].ToString().ToUpper() == "REVIEWER")
            {
                Menu1.FindItem("Delete").Selected = true;
            }
            else { Menu1.Enabled = false; }
            DataTable dtTopics = DAO.GetTopicsDetails("0");
            // If the table is null or empty, the grid header is hidden and a message is shown in
            // its place.
            if (SysCommon.IsNullOrBlank(dtTopics) == true)
            {
                if (GridView1.HeaderRow != null) GridView1.HeaderRow.Visible = false;
                lblErrMsg.Text = "No more details found";
            }
            else
            {
                lblMsg.Text = "Get Ready To Add New Topic";
                SysCommon.PopulateGrid(GridView1, lblErrMsg, ref dtTopics);
            }
        }
    }

    #region Private Function

    protected void fnFormAccess()
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        // Role and audit are converted to int before being joined into the query, and only the
        // first returned row is read.
        DataTable dtPermission = DAO.GetDataTable("Select * From FormAccess Where Role_ID=" + Convert.ToInt32(Session["RoleId"]) + " and audit_id=" + Convert.ToInt32(SysCommon.GetSelectedAudit()) + " and Form_ID='BrasaRoTopics'  ");
        if (SysCommon.IsNullOrBlank(dtPermission))
        {
            // With no permission row, both actions are disabled.
            Menu1.FindItem("Add New").Enabled = false;
            Menu1.FindItem("Delete").Enabled = false;
        }
        else
        {
            Menu1.FindItem("Add New").Enabled = Convert.ToBoolean(dtPermission.Rows[0]["p_Add"]);
            Menu1.FindItem("Delete").Enabled = Convert.ToBoolean(dtPermission.Rows[0]["p_Delete"]);
        }
    }

    /// <summary>
    /// Builds the Training query for the selected audit and adds an exclusion for each checked row,
    /// using the grid's first DataKey name as the column. For example, with key TopicId and rows T1
    /// and T2 checked, audit 5 gives "select * from Training where auditid = 5 and TopicId &lt;&gt;
    /// 'T1' and TopicId &lt;&gt; 'T2'". Quotes in key values are doubled.
    /// </summary>
    private string GetFilteredData()
    {
        string sqlStatement1 = "select * from Training where auditid = " + Convert.ToInt32(Session["SelectedAudit"]);
        foreach (GridViewRow row in GridView1.Rows)
        {
            CheckBox chkBox = (CheckBox)row.FindControl("chkItem");
            if (chkBox.Checked == true)
            {
                string rowID = GridView1.DataKeys[row.RowIndex].Value.ToString();
                sqlStatement1 += " and " + GridView1.DataKeys.Names.GetValue(0).ToString() + " <> '" + rowID.Replace("'", "''") + "'";
            }
        }
        return sqlStatement1;
    }
    #endregion

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Only data rows are aligned, each cell by the column type that SysDC.GetColType
            // reports for its field. Header and footer rows are left as they are.
            foreach (TableCell cell in e.Row.Cells) { SysCommon.AlignGridCell(cell, SysDC.GetColType(((DataControlFieldCell)cell).ContainingField, GridView1, 0)); }
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // The clicked item becomes the selected one, so SelectedValue names the action that was
        // clicked.
        switch (Menu1.SelectedValue)
        {
            case "Add New":
                MultiView1.SetActiveView(View2);
                btnSave.Visible = true;
                lblErrMsg.Visible = false;lblErrMsg.Text = "";
                lblMsg.Visible = true; lblMsg.Text = "Get Ready To Add New Topic";break;

            // The grid refreshes and shows the success message only if DeleteTopic returns true
            // and the page validators pass.
            case "Delete": if (DeleteTopic() == true) { if (Page.IsValid) {SysCommon.FillGridForDelete(SqlDataSource1, GridView1);lblMsg.Text = Resources.Messages.DeleteSuccess; } }  break;
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
      
        SqlConnection cn = new SqlConnection(Session["ConString"].ToString());
        SqlTransaction tran;
        // Save acts only while "Add New" is the selected menu item.
        switch (Menu1.SelectedValue)
        {
            case "Add New":
                cn.Open(); tran = cn.BeginTransaction();
                try
                {
                    if (insertData() == true)
                    {
                        // The grid is refilled only when validation passes and SqlDataSource1
                        // returns rows. After that the page goes back to the list view with
                        // message B1011.
                        if (Page.IsValid && gWC.SysCommon.HasRows(SqlDataSource1))
                            SysCommon.FillGridForInsert(SqlDataSource1, GridView1);
                        lblMsg.Text = SysCommon.getMessage("", "B1011"); MultiView1.SetActiveView(View1);
                    }
                    else
                    {
                        // The finally block still closes the connection after this early return.
                        tran.Rollback(); return;
                    }
                    tran.Commit();
                }
                catch (Exception Ex)
                {
                    // Any exception shows a red failure message, rolls back and logs the message
                    // text.
                    lblErrMsg.Text = Resources.Messages.operationFailed; lblErrMsg.ForeColor = System.Drawing.Color.Red;
                    lblErrMsg.Visible = true; tran.Rollback(); clsWebFormUtil.logErrorMsg(Ex.Message);
                }
                finally { cn.Close(); }
                break;
        }

    }

    /// <summary>
    /// Reads the database server's clock and falls back to the web server's local time if no row
    /// comes back. The value goes through a string, so parsing uses the current culture.
    /// </summary>
    DateTime ServerDateCurrentdate()
    {
        DateTime now = DateTime.Now;
        SqlConnection cn = new SqlConnection(Session["ConString"].ToString());
        cn.Open();
        String strsql = "select convert(datetime,getdate(),120)";
        SqlCommand cmd = new SqlCommand(strsql, cn);
        SqlDataReader reader = cmd.ExecuteReader();
        if (reader.Read()) { now = Convert.ToDateTime((reader[0].ToString())); }
        reader.Close(); cn.Close();
        return now;
    }

    private bool insertData()
    {
        SqlConnection cn = new SqlConnection(Session["ConString"].ToString());
        cn.Open();
        string sqlStatement1 = "Insert into Training (TopicId,Topic,Remark,AuditID,CreatedBy, CreatedDate) Values(@TopicId,@Topic,@Remark,@AuditID,@CreatedBy,@CreatedDate)";
        SqlCommand cmd = new SqlCommand(sqlStatement1, cn);
        // The topic id is taken from the hidden field hdnTopicsID.
        cmd.Parameters.Add("@TopicId", SqlDbType.NVarChar).Value = hdnTopicsID.Value;
        cmd.Parameters.Add("@Topic", SqlDbType.NVarChar).Value = txtTopics.Text.Trim();
        cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtRemark.Text.Trim();
        cmd.Parameters.Add("@AuditID", SqlDbType.Int).Value = SysCommon.GetSelectedAudit().ToString();
        cmd.Parameters.Add("@CreatedBy", SqlDbType.NVarChar).Value = Session["UserId"].ToString();
        // ToShortDateString drops the time, so a server time of 14:30 is stored as midnight of the
        // same day.
        cmd.Parameters.Add("@CreatedDate", SqlDbType.DateTime).Value = ServerDateCurrentdate().ToShortDateString();
        cmd.ExecuteNonQuery();cn.Close();

        // Any exception from the insert reaches the catch in btnSave_Click. Otherwise the method
        // returns true.
        return true;
    }

    protected void btnClear_Click(object sender, EventArgs e) { MultiView1.SetActiveView(View1); return; }


    #region "Access Roles"
    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
        // After SysCommon.CheckChange runs, finding any unchecked row clears the header box. When
        // every row is checked, the header is left as it is.
        SysCommon.CheckChange(sender, e, GridView1);
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            CheckBox chkBxItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkBxItem.Checked == false)
            {
                CheckBox chkBxAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
                chkBxAll.Checked = false;
                return;
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Multiplying by 0 acts as a flag for any unchecked row. Rows without chkItem are skipped,
        // and an empty grid leaves the flag at 1, which checks the header.
        int blnAll = 1;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            CheckBox chkBxItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkBxItem != null)
                if (chkBxItem.Checked == false) { blnAll = blnAll * 0; }
        }
        if (blnAll == 1 && GridView1.HeaderRow != null)
        {
            CheckBox chkBxAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
            chkBxAll.Checked = true;
        }
    }
    #endregion

    #region Deletion of Records

    private string getCheckedID()
    {
        // Only the first checked row's key is returned. If no row is checked, the result is null.
        foreach (GridViewRow row in GridView1.Rows) { CheckBox chkBox = (CheckBox)row.FindControl("chkItem"); if (chkBox.Checked == true) { return GridView1.DataKeys[row.RowIndex].Value.ToString(); } }
        return null;
    }

    private bool DeleteTopic()
    {
        SqlConnection cn = new SqlConnection(Session["ConString"].ToString());
        SqlTransaction tran; SqlCommand cmd;
        cn.Open(); tran = cn.BeginTransaction();
        cmd = cn.CreateCommand(); cmd.Connection = cn;
        cmd.Transaction = tran;
        try
        {  
            var TopicID = getCheckedID();
            // Archives the row instead of deleting it: it sets Archive, the user and the database
            // server time, limited to the selected audit.
            cmd.CommandText = " update Training set Archive=1, ArchiveBy=@ArchiveBy, ArchiveDate=getdate() WHERE TopicID=@TopicID AND AuditID=@AuditID;";
            cmd.Parameters.AddWithValue("@ArchiveBy", Session["UserID"].ToString());
            // With no row checked, the key becomes an empty string.
            cmd.Parameters.AddWithValue("@TopicID", TopicID ?? "");
            cmd.Parameters.AddWithValue("@AuditID", Convert.ToInt32(SysCommon.GetSelectedAudit()));
            cmd.ExecuteNonQuery();

            tran.Commit(); cn.Close();
        }
        catch (Exception Ex)
        {
            lblErrMsg.Text = Resources.Messages.operationFailed; tran.Rollback();
            clsWebFormUtil.logErrorMsg(Ex.Message);
        }
        finally { cn.Close(); }
        return true;
    }
    #endregion

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // When G1 has no data source yet, every Training row is loaded into G1.Datatable.
        if (G1.DataSource == null)
        {
            sqlDataSqlStatement1 = "Select * from Training";
            PageDataSet = DAO.GetDataSet(sqlDataSqlStatement1);
            G1.Datatable = PageDataSet.Tables[0];
        }

        Session.Remove("sortedView");
        if (G1.DataSource != null)
        {
            // If FilteredDatatableStatus is false, the data is reloaded with checked rows left
            // out. Otherwise the flag is reset and the current data is reused.
            if (G1.FilteredDatatableStatus == false)
            {
                sqlDataSqlStatement1 = GetFilteredData();
                if (sqlDataSqlStatement1 == "") sqlDataSqlStatement1 = "select * from Training";
                PageDataSet = DAO.GetDataSet(sqlDataSqlStatement1);
                G1.Datatable = PageDataSet.Tables[0];
            }
            else
                G1.FilteredDatatableStatus = false;
            // GridView1 is bound to whatever G1.DataSource holds after the steps above.
            GridView1.DataSource = G1.DataSource;
            GridView1.DataBind();
        }
        else { GridView1.DataBind(); }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e) { }
}
