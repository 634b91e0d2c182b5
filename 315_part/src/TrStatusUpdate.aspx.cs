/*
 * Lets a user set the training status of the employees listed for one training. The training is
 * identified by a label holding "title-id", filled from the encoded query string on first load or
 * from a hidden field. FillGrid takes the number after the last '-' and binds the employee list
 * through SqlDataSource1. Row binding hides the id and raw status columns and preselects each
 * row's status dropdown from that raw status. Saving walks the checked rows and writes each chosen
 * status through one EmpTraining object.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Training_TrStatusUpdate : System.Web.UI.Page
{
    /// <summary>
    /// Created in btnSave_Click and reused for every checked row; its TR_ID and Status are
    /// overwritten before each UpdateStatus call.
    /// </summary>
    BrasaRo.EmpTraining objTr = null;
    /// <summary>
    /// Grid cell positions: checkbox, record id, employee code, name, raw status text, status
    /// dropdown. The handlers index cells with these same literal numbers.
    /// </summary>
    const byte mChk = 0;
    const byte mTtId = 1;
    const byte mEmptcode = 2;
    const byte mEmpName = 3;
    const byte mStatus1 = 4;
    const byte mcboStatus = 5;

    protected void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Training Update Status");

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != String.Empty)
            {
                // Stored so btnBack_Click can add the same menu query to the list page URL.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            MultiView1.ActiveViewIndex = -1;

            if ((Request.QueryString["trid"] != String.Empty) && (Convert.ToString(Request.QueryString["title"] ?? "") != String.Empty))
            { 
                // FillGrid parses the id back out of this label, so the id must come after the
                // last '-'; title "Safety" and id "42" give "Safety-42".
                lblTrainingNameID.Text = HttpUtility.HtmlEncode(General.DecodeData(Request.QueryString["title"]) + "-" + General.DecodeData(Request.QueryString["trid"]));
                FillGrid();
            }
        }
    }

    protected void gvEmpTr_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        // RowIndex -1 marks a non-data row such as the header. Header cells are matched by data
        // field name, then renamed and sized, and tt_id and tt_status1 are hidden to line up with
        // the hidden data cells.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                string t1 = e.Row.Cells[i].Text.ToLower();
                switch(t1)
                {
                    case "tt_id":
                        {
                            e.Row.Cells[i].Visible = false;
                            break;
                        }
                    case "emp_t_code":
                        {
                            e.Row.Cells[i].Text = "Employee Code";
                            e.Row.Cells[i].Width = new Unit(120, UnitType.Pixel);
                            break;
                        }
                    case "emp_name":
                        {
                            e.Row.Cells[i].Text = "Employee Name";
                            e.Row.Cells[i].Width = new Unit(390, UnitType.Pixel);
                            break;
                        }
                    case "tt_status1":
                        {
                            e.Row.Cells[i].Visible = false;
                            break;
                        }
                    case "tt_status":
                        {
                            e.Row.Cells[i].Text = "Training Status";
                            e.Row.Cells[i].Width = new Unit(140, UnitType.Pixel);
                            break;
                        }
                    default:
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[0].Width = 5;
            // Cell 1 stays hidden but holds the record id that btnSave_Click reads back as TR_ID.
            e.Row.Cells[1].Visible = false;
            // GridView renders an empty data cell as "&nbsp;", so a row with no stored status
            // keeps the dropdown's default instead of failing on an unknown SelectedValue.
            if (e.Row.Cells[4].Text != "&nbsp;")
            {
                ((DropDownList)e.Row.Cells[5].FindControl("cboStatus")).SelectedValue = e.Row.Cells[4].Text;
            }
            // Hidden only after its text has been copied into the dropdown.
            e.Row.Cells[4].Visible = false;
        }
    }
    protected void gvEmpTr_DataBound(object sender, EventArgs e)
    {
        // With no rows, the training labels are cleared and the grid view is hidden.
        if (gvEmpTr.Rows.Count == 0)
        {
            lblTrainingNameID.Text = "";
            lblTraining.Text = "";
            MultiView1.ActiveViewIndex = -1;
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void hdnTrId_ValueChanged(object sender, EventArgs e)
    {
        // The hidden field's value becomes the label text that FillGrid parses when OK is pressed,
        // so it must end in "-id".
        txtTraining.Text = hdnTrId.Value;
        lblTrainingNameID.Text = HttpUtility.HtmlEncode(hdnTrId.Value);
        if (txtTraining.Text == "")
        {
            MultiView1.ActiveViewIndex = -1;
        }
    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        pnl.Enabled = true;
        txtTraining.Text = "";
        hdnTrId.Value = "";
        MultiView1.ActiveViewIndex = -1;
    }


    protected void btnSave_Click(object sender, EventArgs e)
    {
        objTr = new BrasaRo.EmpTraining(Convert.ToString("" + Session["Provider"]));
        CheckBox chk = null;
        bool check = false;
        try
        { 
            if (gvEmpTr.Rows.Count > 0)
            {
                for (int i = 0; i < gvEmpTr.Rows.Count; i++)
                {
                    chk = (CheckBox)gvEmpTr.Rows[i].Cells[0].FindControl("chkItem");
                    // Only checked rows are written; an unchecked grid falls through to the
                    // "Please select a record." message.
                    if (chk.Checked)
                    {
                        check = true;
                        objTr.TR_ID = Convert.ToInt32(gvEmpTr.Rows[i].Cells[1].Text);
                        objTr.Status = ((DropDownList)gvEmpTr.Rows[i].Cells[5].FindControl("cbostatus")).SelectedValue;
                        // A checked row whose dropdown value is empty is skipped, yet still counts
                        // as selected, so the success message is shown anyway.
                        if (objTr.Status != "")
                        {
                            objTr.UpdateStatus();
                        }
                    }
                }
                if (!check)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    return;
                }
                // After Updation
                pnl.Enabled = true;
                hdnTrId.Value = "";
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }
        }
        catch(Exception )
        { }
        
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        // The header checkbox sets the direction: when checked, it ticks each row whose checkbox
        // cell is enabled; when unchecked, it clears every row.
        CheckBox chkAll = (CheckBox)gvEmpTr.HeaderRow.FindControl("chkAll");
        if (chkAll.Checked)
        {
            for (i = 0; i < gvEmpTr.Rows.Count; i++)
            {
                chkAll = (CheckBox)gvEmpTr.Rows[i].FindControl("chkItem");
                if (gvEmpTr.Rows[i].Cells[0].Enabled)
                {
                    chkAll.Checked = true;
                }
            }
        }
        else
        {
            if (!chkAll.Checked)
            {
                for (i = 0; i < gvEmpTr.Rows.Count; i++)
                {
                    chkAll = (CheckBox)gvEmpTr.Rows[i].FindControl("chkItem");
                    chkAll.Checked = false;
                }
            }
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("AdminTrainingList.aspx?req=" + General.EncodeData("Update Training Attendance") + "&" + hdnBackPageMnu.Value );
    }

    private void FillGrid()
    {
        try
        {
            int RecordCount = 0;

            string[] trainingID = null;
            string[] OneFor11 = new string[1] { "-" };
            // RemoveEmptyEntries drops blank pieces: "First Aid - Level 2-17" splits to "First Aid
            // ", " Level 2" and "17", giving 17. If the last piece is not a number, Convert
            // throws, the catch swallows it and the view stays hidden.
            trainingID = lblTrainingNameID.Text.Split(OneFor11, StringSplitOptions.RemoveEmptyEntries);

            BrasaRo.EmpTraining.GetTrEmpList(ref RecordCount, ref SqlDataSource1, Convert.ToInt32(trainingID[trainingID.Length - 1]), Convert.ToString("" + Session["Provider"]));
            // Shows the grid view only after the data source was set without an exception.
            MultiView1.ActiveViewIndex = 0;
        }
        catch(Exception)
        { }
    }
    protected void gvEmpTr_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // FillGrid runs first so the data source is set up again on this postback before DataBind
        // renders the new page.
        FillGrid();
        gvEmpTr.PageIndex = e.NewPageIndex;
        gvEmpTr.DataBind();
    }

}
