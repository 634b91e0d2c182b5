/*
 * Lists saved report-writer settings for one of three kinds of caller and lets the user pick one
 * and delete it. The calledFrom query-string value decides which stored procedure is used: Admin,
 * Readers, or the shift procedures for anything else. FillSettings retrieves rows on the first
 * load and deletes a setting when the delete button is clicked. Each time, the returned Formulae
 * table has its isGrouping column replaced by checked and SelectButton columns before it is bound
 * to dgvSettings. Picking a row copies its FORMULA_ID into hdnSettingName, which the delete
 * handler then sends as the setting name. Page size, caller and grouping state are carried across
 * postbacks in hidden fields.
 */
#region "Using"

#region "SYSTEM"
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Utils;

#endregion

#endregion

public class Atten_AttenReportWriterSettingsGrid : System.Web.UI.Page
{
    #region "Controls"

    protected HtmlHead Head1;
    protected HtmlForm form1;
    protected GridView dgvSettings;
    protected Label lblMsgSettings;
    protected HtmlInputButton btnApply;
    protected Button btnSettingDelete;
    protected HiddenField hdnSettingName;
    protected HiddenField hdnSettingPath;
    protected HiddenField hdnGridPageSize;
    protected HiddenField hdnIsGrouping;
    protected HiddenField hdnCall;

    #endregion

    #region "Variables"

    string strScope = string.Empty;
    /// <summary>
    /// Table bound to the grid in the current request; page fields are rebuilt on every request.
    /// </summary>
    DataTable dtSettings;

    #endregion "End Of Variables"




    #region "System Events"
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            try
            {
                Procedures Procs = new Procedures();
                strScope = Procs.getScope();
                // A Recordperpage value of 0 falls back to 25 rows: a stored 10 gives 10 rows per
                // page, a stored 0 gives 25.
                dgvSettings.PageSize = Convert.ToInt32(Procs.FindValueByKey("Recordperpage").UtilValue) == 0 ? 25 : Convert.ToInt32(Procs.FindValueByKey("Recordperpage").UtilValue);
                // The size is copied to a hidden field so btnPageSize_Click can read it back on a
                // later postback.
                hdnGridPageSize.Value = dgvSettings.PageSize.ToString();

                // The caller is kept in hdnCall for later postbacks. If calledFrom is absent, the
                // indexer yields null, ToString throws, and the catch block below shows the
                // message.
                hdnCall.Value = Request.QueryString["calledFrom"].ToString();
                string calledfrom = Request.QueryString["calledFrom"];

                dtSettings = new DataTable();
                dgvSettings.Columns[1].Visible = true;
                dgvSettings.Columns[2].Visible = true;
                dtSettings = new DataTable();
                hdnIsGrouping.Value = "0";
                // An empty table is bound first, so the grid still renders with no rows if the
                // retrieve fails or returns nothing.
                dgvSettings.DataSource = new DataTable();
                dgvSettings.DataBind();

                DataSet dsFormulae = new DataSet();

                dsFormulae = FillSettings(calledfrom, "Retrieve");

                if (dsFormulae.Tables["Formulae"].Rows.Count > 0)
                {

                    // The first row's isGrouping value is stored once for the whole page, and
                    // later handlers use it to choose a table.
                    hdnIsGrouping.Value = dsFormulae.Tables["Formulae"].Rows[0]["isGrouping"].ToString();

                    dtSettings = dsFormulae.Tables["Formulae"];

                    // Swaps the isGrouping column for the checked and SelectButton columns the
                    // grid expects; the new columns start as DBNull in every row.
                    if (dtSettings.Columns.Contains("isGrouping"))
                    {
                        dtSettings.Columns.Remove("isGrouping");
                        dtSettings.Columns.Add("checked", typeof(bool));
                        dtSettings.Columns.Add("SelectButton", typeof(string));
                    }

                    dgvSettings.DataSource = dtSettings;
                    dgvSettings.DataBind();
                }
                else
                {
                    lblMsgSettings.Text = "No Records";
                    lblMsgSettings.ForeColor = Color.Red;
                }


            }
            catch (Exception ex)
            {
                lblMsgSettings.Text = "Exception: " + ex.Message;
                lblMsgSettings.ForeColor = Color.Red;
            }
        }
    }

    /// <summary>
    /// Deletes the setting named in hdnSettingName, then binds whatever rows the delete procedure
    /// returns, so that result set is what the user sees next.
    /// </summary>
    protected void btnSettingDelete_Click(object sender, EventArgs e)
    {
        try
        {
            DataSet dsFormulae = new DataSet();
            string calledfrom = Request.QueryString["calledFrom"];

            dsFormulae = FillSettings(calledfrom, "Delete");

            if (dsFormulae.Tables["Formulae"].Rows.Count > 0)
            {

                if (hdnIsGrouping.Value == "1")

                    dtSettings = dsFormulae.Tables["Grouping"];
                else
                    dtSettings = dsFormulae.Tables["Formulae"];

                if (dtSettings.Columns.Contains("isGrouping"))
                {
                    dtSettings.Columns.Remove("isGrouping");
                    dtSettings.Columns.Add("checked", typeof(bool));
                    dtSettings.Columns.Add("SelectButton", typeof(string));
                }

                dgvSettings.DataSource = dtSettings;
                dgvSettings.DataBind();
            }
            else
            {
                lblMsgSettings.Text = "No Records";
                lblMsgSettings.ForeColor = Color.Red;
            }


        }
        catch (Exception ex)
        {
            lblMsgSettings.Text = "Exception: " + ex.Message;
            lblMsgSettings.ForeColor = Color.Red;


        }
    }

    #endregion


    #region "Methods"
    protected DataSet FillSettings(string calledfrom,string Operation)
    {
        DataSet ds = new DataSet();

        Procedures procs = new Procedures();
        string SP_Name = string.Empty;

        if (Operation == "Delete")
        {
            string CPROCEDURE = hdnSettingName.Value.ToString();
            if (calledfrom == "Admin")
            {
                SP_Name = "SP_DELETE_REPORT_WRITER_ADMIN_SETTINGS";
            }
            else if (calledfrom == "Readers")
            {
                SP_Name = "SP_DELETE_REPORT_WRITER_GROUP_READER_SETTINGS";
            }
            else
            {
                SP_Name = "SP_DELETE_REPORT_WRITER_SHIFT_SETTINGS";
            }
            // A delete also needs @SETTINGS_NAME, taken from hdnSettingName, which
            // dgvSettings_SelectedIndexChanged fills with the chosen row's FORMULA_ID.
            SqlParameter[] param = new SqlParameter[2];
            param[0] = new SqlParameter("@SETTINGS_NAME", CPROCEDURE);
            param[1] = new SqlParameter("@SCOPE", strScope);
            // Whichever procedure runs, its result table is named Formulae in the returned data
            // set.
            ds = procs.GetDSDataSetProcedureWithParams(SP_Name, "Formulae", param);
        }
        else
        {
            if (calledfrom == "Admin")
            {
                SP_Name = "SP_RETRIEVE_REPORT_WRITER_ADMIN_SETTINGS";
            }
            else if (calledfrom == "Readers")
            {
                SP_Name = "SP_RETRIEVE_REPORT_WRITER_GROUP_READER_SETTINGS";
            }
            else
            {
                SP_Name = "SP_RETRIEVE_REPORT_WRITER_SHIFT_SETTINGS";
            }
            SqlParameter[] param = new SqlParameter[1];
            param[0] = new SqlParameter("@SCOPE", strScope);
            ds = procs.GetDSDataSetProcedureWithParams(SP_Name, "Formulae", param);
        }
        return ds;
    }




    #endregion



    #region "Datagrid Events"


    /// <summary>
    /// Turns paging on and restores the size from the hidden field. A stored 0 becomes 15 rows for
    /// the RotaMarkingsMenu caller and 25 rows for any other caller.
    /// </summary>
    protected void btnPageSize_Click(object sender, EventArgs e)
    {
        dgvSettings.AllowPaging = true;
        if (hdnCall.Value == "RotaMarkingsMenu")
            dgvSettings.PageSize = Convert.ToInt32(hdnGridPageSize.Value) == 0 ? 15 : Convert.ToInt32(hdnGridPageSize.Value);
        else
            dgvSettings.PageSize = Convert.ToInt32(hdnGridPageSize.Value) == 0 ? 25 : Convert.ToInt32(hdnGridPageSize.Value);
    }

    /// <summary>
    /// Turns paging off so the next bind shows all rows; the handler does not rebind the grid
    /// itself.
    /// </summary>
    protected void btnPageRefresh_Click(object sender, EventArgs e)
    {
        dgvSettings.AllowPaging = false;
    }
    protected void dgvSettings_DataBound(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Moves to the requested page, then rebinds from the ViewState table chosen by the grouping
    /// flag. Errors go to the label without changing its colour.
    /// </summary>
    protected void dgvSettings_PageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
        dgvSettings.PageIndex = e.NewPageIndex;
        try
        {
            if (hdnIsGrouping.Value == "1")
                dtSettings = (DataTable)ViewState["dtGrouping"];
            else
                dtSettings = (DataTable)ViewState["dtFormulae"];


            dgvSettings.DataSource = dtSettings;
            dgvSettings.DataBind();

        }
        catch (Exception ex)
        {
            lblMsgSettings.Text = "Exception: " + ex.Message;
        }

    }

    /// <summary>
    /// For data rows, adds class chkItem to the input of the first control in every non-empty cell,
    /// giving client script a selector for the row checkboxes. Any exception here is swallowed, so
    /// binding continues.
    /// </summary>
    protected void dgvSettings_RowDataBound(Object sender, GridViewRowEventArgs e)
    {

        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                string hdnName = ((HiddenField)e.Row.FindControl("hdnedit")).Value;

                foreach (DataControlFieldCell cell in e.Row.Cells)
                {
                    if (cell.Controls.Count > 0)
                    {

                        (cell.Controls[0] as CheckBox).InputAttributes.Add("class", "chkItem");
                    }
                }
            }
        }
        catch (Exception Ex)
        {

        }
    }
    protected void dgvSettings_SelectionChanged(Object sender, GridViewDeleteEventArgs e)
    {
        Label EMP = (Label)dgvSettings.Rows[dgvSettings.SelectedRow.RowIndex].FindControl("lblEmpid");

    }
    protected void dgvSettings_RowDeleting(Object sender, GridViewDeleteEventArgs e)
    {

    }

    /// <summary>
    /// Turns paging off and reads the ViewState table chosen by the grouping flag. The selected
    /// row's index is then used as a row index into that table.
    /// </summary>
    protected void dgvSettings_SelectedIndexChanged(Object sender, EventArgs e)
    {
        dgvSettings.AllowPaging = false;

        if (hdnIsGrouping.Value == "1")
        {
            dtSettings = (DataTable)ViewState["dtGrouping"];
        }
        else
        {
            dtSettings = (DataTable)ViewState["dtFormulae"];
        }

        string FormulaID = dtSettings.Rows[dgvSettings.SelectedRow.RowIndex]["FORMULA_ID"].ToString();
        string SettingsPath = dtSettings.Rows[dgvSettings.SelectedRow.RowIndex]["SETTINGS_PATH"].ToString();
        string SettingsKey = dtSettings.Rows[dgvSettings.SelectedRow.RowIndex]["SETTINGS_KEY"].ToString();
        // These hidden fields carry the selection to the next postback; hdnSettingName becomes the
        // name that the delete procedure receives.
        hdnSettingName.Value = FormulaID;
        hdnSettingPath.Value = SettingsPath;

    }
    #endregion
}
