/*
 * Page for reviewing and updating employees' training status. Entering a training code and
 * pressing OK resolves the company database into Session["conn"], looks up the training's ID and
 * name through the sp_EmpCTr procedure, and rebinds the employee grid. Binding each row preselects
 * its status dropdown from the row's tt_status. The header checkbox ticks or clears every row on
 * the current grid page and toggles Save. Save ticks exactly those rows whose status dropdown is
 * past its first item.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.Data;
using System.Web.Configuration;

public partial class Training_TrStatusUpdate : System.Web.UI.Page
{
    /// <summary>
    /// Static, so one value is shared by every request in the application domain.
    /// </summary>
    static int LockCounter = 0;
    String PageName = "TRSTATUS";
    string qry;
    Boolean OpenMenu = false;
    string CmpCode, DB;
    clsExceptionLog objClsExceptionLog = new clsExceptionLog();

    protected void Page_Load(object sender, EventArgs e)
    {
        clsSecurity objClsSecurity = new clsSecurity();
        // Response.Redirect with a single argument ends the response, so nothing after it runs for
        // a request with no EmpCodePass.
        if (Session["EmpCodePass"] == null)
        {
            Response.Redirect("~/login.aspx");
        }

        if (!IsPostBack)
        {
            // Save stays hidden until rows are selected through the header checkbox.
            btnSave.Visible = false;
        }
    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        clsDBUtilityClass objUC = new clsDBUtilityClass();
        GetDBName objgdb = new GetDBName();

        CmpCode = Convert.ToString(Session["CompanyCode"]);
        DB = Convert.ToString(objgdb.GetDataBaseName(CmpCode));
        Session["conn"] = DB;
        clsExceptions objException = new clsExceptions();
        try
        {
            clsDBUtilityClass ObjUtil = new clsDBUtilityClass();
            // Doubling single quotes keeps the code inside the quoted SQL literal, e.g. A'B
            // becomes A''B.
            string trainingCode = this.txtTraining.Text.Replace("'", "''");
            var TR_ID = ObjUtil.ExeScalarStr("sp_EmpCTr  @Option = 'TR_ID_' , @Trainning_Code = '" + trainingCode + "'    " );
            hdnTrId.Value = TR_ID;
           var TR_NAME = ObjUtil.ExeScalarStr("sp_EmpCTr  @Option = 'TR_NAME' , @Trainning_Code = '" + trainingCode + "'   ");
            lblTrainingNameID.Text = TR_NAME;
            // Rebinding raises RowDataBound for each data row, which preselects that row's status.
            gvEmpTr.DataBind();
            btnSave.Visible = false;
            messageMgr.ShowMessage(Module.TR,  Mode.Update , 301);

        }
        finally
        {
        }
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox chk = (CheckBox)sender;
        // Each row follows the header's state; for example, clearing the header unticks every row
        // and hides Save. Only rows on the current grid page are affected.
        CheckBox rbHeader = ((CheckBox)gvEmpTr.HeaderRow.FindControl("chkAll"));

        foreach (GridViewRow rw in gvEmpTr.Rows)

        {
            CheckBox chkbxSelect = (CheckBox)rw.FindControl("chkItem");
            if (rbHeader.Checked == true)
            {
                btnSave.Visible = true;
                chkbxSelect.Checked = true;
            }
            else
            {
                btnSave.Visible = false;
                chkbxSelect.Checked = false;
            }

        }

    }

    protected void gvEmpTr_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Rows without a tt_status value, or whose value matches no dropdown item, keep the
            // dropdown's existing selection.
            var tt_status = DataBinder.Eval(e.Row.DataItem, "tt_status");
            DropDownList ddlTitle = (DropDownList)e.Row.FindControl("cboStatus");
            if (tt_status != null)
            {
                ListItem selectedListItem = ddlTitle.Items.FindByValue(tt_status.ToString());
                if (selectedListItem != null)
                {
                    ddlTitle.ClearSelection();
                    selectedListItem.Selected = true;
                }

            }
        }
    }

    protected void gvEmpTr_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new index takes effect only once the grid is rebound.
        gvEmpTr.PageIndex = e.NewPageIndex;
        gvEmpTr.DataBind();
    }

    public void btnBack_Click(object sender, EventArgs e)
    {
        clsDBUtilityClass objutil = new clsDBUtilityClass();
        String str = objutil.GetProperty("BackPage").ToUpper();
        hdnBackPageMnu.Value = str;
        // The uppercased value is only compared; the redirect re-reads the property to use its
        // original casing.
        if (str == "~/TRAINING/TRMNU.ASPX")
        {
            Response.Redirect(Convert.ToString(objutil.GetProperty("BackPage")));
        }
        else
        {
            Response.Redirect("~/CommonMenuPg.aspx");
        }

    }

    protected void btnSave_Click(object sender, EventArgs e)
    {

        foreach (GridViewRow rw in gvEmpTr.Rows)
        {
            CheckBox chkbxSelect = (CheckBox)rw.FindControl("chkItem");
            DropDownList ddlStatus = (DropDownList)rw.FindControl("cboStatus");

            // A row is ticked only when its dropdown is past its first item, e.g. index 0 unticks
            // and index 2 ticks. Rows on other grid pages are not touched.
            chkbxSelect.Checked = ddlStatus.SelectedIndex > 0;
        }

    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
    }

    protected void gvEmpTr_DataBound(object sender, EventArgs e)
    {
    }

    protected void hdnTrId_ValueChanged(object sender, EventArgs e)
    {
        if (hdnTrId.Value != null)
        {
            clsDBUtilityClass objutil = new clsDBUtilityClass();
            String str = objutil.GetProperty("BackPage").ToUpper();
            hdnBackPageMnu.Value = str;
            // Only when returning to the training menu does the page show the editable textbox,
            // filled with the hidden ID, in place of the name label.
            if (str == "~/TRAINING/TRMNU.ASPX")
            {

                this.txtTraining.Visible = true;
                this.lblTrainingNameID.Visible = false;
                this.txtTraining.Text = hdnTrId.Value;

            }


        }
    }

    public class clsOfferJoin
    {
        public string Count { get; set; }
        public string decision { get; set; }

    }



}
