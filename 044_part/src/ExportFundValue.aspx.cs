/*
 * Builds an ASP.NET page that lets a user pick a fund batch, optional fund groups and a target
 * column, lists the matching employees and fund values in GridView1, and writes the checked rows'
 * values into appraisal scores for that column. Client-set hidden fields are copied into the
 * visible text boxes and label by the ValueChanged handlers. btnOk_Click reads those controls,
 * binds the grid and switches to the second view. btnSave_Click then reads each row back by the
 * column index constants, so those constants must match the column order the data source produces.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using SpineCommon;
using SynoDor;

public partial class PMS_ExportFundValue : System.Web.UI.Page
{
    /// <summary>
    /// Created fresh inside btnSave_Click on each request, using the provider name kept in Session.
    /// </summary>
    private SynoDor.AppraisalTrans objAppraisalTrans = null;
    private SynoDor.Funds objFunds;

    /// <summary>
    /// Cell positions in GridView1 rows, shared by RowDataBound for headers and by btnSave_Click
    /// for reading values; cchk is the checkbox cell.
    /// </summary>
    private const int cchk = 0;
    private const int cemp_code = 1;
    private const int cemp_t_code = 2;
    private const int cemp_name = 3;
    private const int cgr_code = 4;
    private const int cbr_code = 5;
    private const int cdept = 6;
    private const int cFundValue = 7;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // The menu title is looked up from the mnusr query-string value, with an empty string
            // when it is absent.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3");
            MultiView1.SetActiveView(vViewList);
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Mirrors the hidden field into the visible box; btnOk_Click reads only txtFundGroup, never
    /// HdnGroup.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        txtFundGroup.Text = HdnGroup.Value;
    }
    protected void HdnFundBatch_ValueChanged(object sender, EventArgs e)
    {
        txtFundBatch.Text = HdnFundBatch.Value;
    }
    protected void hdnColumn_ValueChanged(object sender, EventArgs e)
    {
        lColumn.Text = hdnColumn.Value;
    }
    protected void btnOk_Click(object sender, EventArgs e)
    {
        try
        {
            string[] vSplit = GlobalFunctions.getSplitChar();
            string vFundBatchCd = "";

            // A blank batch stops the handler before any database call is made.
            if (txtFundBatch.Text.Trim() != "")
            {
                // The text is split on the shared separator and element 1 is taken as the code, as
                // in "Name<sep>B01" giving "B01"; text with no separator makes the index throw,
                // which the catch block turns into a redirect.
                string[] strlist = txtFundBatch.Text.Split(vSplit, StringSplitOptions.None);
                vFundBatchCd = strlist[1];
            }
            else
            {
                Message.ShowError_UP(this, "* Batch Name can not be blank.", "Error");
                return;
            }

            if (lColumn.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Column can not be blank.", "Error");
                return;
            }

            objFunds = new Funds(Convert.ToString(Session["Provider"]));
            // Trim(',') removes stray outer commas from the group list, so ",G1,G2," is passed as
            // "G1,G2".
            objFunds.getImportFundValueEmpList(ref SqlDataSource1, Convert.ToString(vFundBatchCd ?? ""), Convert.ToString(txtFundGroup.Text.Trim(',') ?? ""), "1");
            // Binding raises GridView1_DataBound, which sets whether btnSave is visible before the
            // row count is checked here.
            GridView1.DataBind();

            if (GridView1.Rows.Count == 0)
            {
                Message.ShowError_UP(this, "Nothing to export either Fund Batch is not closed, check the report from Fund Batch Master.s", "Error");
                return;
            }

            // Index 1 is the grid view that holds btnSave; btnBack returns to vViewList.
            MultiView1.ActiveViewIndex = 1;

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false lets the request finish instead of ending it at once.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Hidden fields are cleared too, so they start empty again.
        hdnFilterCond.Value = "";
        hdnColumn.Value = "";
        HdnGroup.Value = "";
        HdnFundBatch.Value = "";
        txtHFld.Value = "";
        
        txtFundBatch.Text = "";
        txtFundGroup.Text = "";
        lColumn.Text = "";
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chk = null;
            bool bItemSelected = false;
            bool bItemSave = false;
            string[] vSplit = GlobalFunctions.getSplitChar();
            // If no column is chosen, vColumnCd stays empty and is still passed to each import.
            string vColumnCd = "";
            
            if (lColumn.Text.Trim() != "")
            {
                string[] strlist = lColumn.Text.Split(vSplit, StringSplitOptions.None);
                vColumnCd = strlist[1];
            }

            objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));

            //check whether the items had been selected in the grid or not
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                // Rows without the chkItem control are skipped entirely.
                chk = (CheckBox)GridView1.Rows[i].Cells[cchk].FindControl("chkItem");
                if (chk != null)
                {
                    if (chk.Checked)
                    {
                        bItemSelected = true;
                        //import the data
                        if (objAppraisalTrans.ImportAppraisalScore(vColumnCd, Convert.ToInt32(Server.HtmlDecode(GridView1.Rows[i].Cells[cemp_code].Text).Trim()), Convert.ToDouble(Server.HtmlDecode(GridView1.Rows[i].Cells[cFundValue].Text).Trim())) == true)
                        {
                            bItemSave = true;
                        }
                        else
                        {
                            // Stops at the first failed import; rows imported before it stay
                            // saved. For example, if rows 1 and 2 are checked and row 2 fails, row
                            // 1 is kept and the error message is shown.
                            bItemSave = false;
                            break;
                        }
                    }
                }
            }

            // bItemSave only matters once some row was checked, so "select a record" takes
            // priority.
            if (bItemSelected == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                if (bItemSave == false)
                {
                    Message.ShowError_UP(this, "Record(s) not exported.", "Error");
                }
                else
                {
                    Message.ShowSuccess_UP(this, "Record(s) exported successfully.", "Success");
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(vViewList);
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty result hides btnSave so there is nothing to save on the second view.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            btnSave.Visible = false;
            lblColumn_Display.Text = "";
        }
        else
        {
            btnSave.Visible = true;
            // The column text is HTML-encoded because it is joined to literal markup in the label.
            lblColumn_Display.Text = "<b>For Column : </b>" + HttpUtility.HtmlEncode(lColumn.Text);
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // The employee id cell is hidden in both header and data rows so the visible columns stay
        // aligned.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            //for emp id
            e.Row.Cells[cemp_code].Visible = false;

            //for empt code
            e.Row.Cells[cemp_t_code].Text = "Employee Code";
            e.Row.Cells[cemp_t_code].Width = new Unit("75");

            //for emp name
            e.Row.Cells[cemp_name].Text = "Employee Name";
            e.Row.Cells[cemp_name].Width = new Unit("190");

            //for grade
            e.Row.Cells[cgr_code].Text = "Grade";
            e.Row.Cells[cgr_code].Width = new Unit("125");

            //for branch
            e.Row.Cells[cbr_code].Text = "Branch";
            e.Row.Cells[cbr_code].Width = new Unit("125");

            //for dept
            e.Row.Cells[cdept].Text = "Dept.";
            e.Row.Cells[cdept].Width = new Unit("125");

            e.Row.Cells[cchk].Width = new Unit("5");

            //for fund value
            e.Row.Cells[cFundValue].Text = "Value";
            e.Row.Cells[cFundValue].Width = new Unit("125");
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //hide the emp id cell
            e.Row.Cells[cemp_code].Visible = false;
        }
    }
}
