/*
 * Code-behind for a page that lists, adds, edits and deletes employee comment records, switching a
 * MultiView between a grid view (lstList) and an entry form (lstEntry). On first load the query
 * string decides the mode: callfrom "emp" loads one comment into the form with only Explanation
 * editable, while any other value shows the grid of comments. Saving checks the form, copies it
 * into a BrasaRo.Comments object, calls Savefill_EmpComments and then either returns to the grid
 * or redirects to the comments list page. The comment id, the mode and the past-entry cutoff date
 * are kept in hidden fields so they outlive each postback.
 */
using Microsoft.VisualBasic;
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class MISHR_EmpComments : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Grid cell positions read by GridView1_RowDataBound. Cell 2 holds the comment id that
    /// selecting, editing and deleting read, and cells 11 and 12 hold the names that are copied
    /// into the visible employee and supervisor cells.
    /// </summary>
    private const int mChk = 0;
    private const int mEdit = 1;
    private const int mCommentId = 2;
    private const int mEmpId = 3;
    private const int mSupId = 4;
    private const int mCommentDt = 5;
    private const int mCommentName = 6;
    private const int mCommentDesc = 7;
    private const int mCommentExp = 8;
    private const int mComments1 = 9;
    private const int mAction1 = 10;
    private const int mEmpName = 11;
    private const int mSupName = 12;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label lblHeader;
    protected System.Web.UI.WebControls.Label lblFrom;
    protected System.Web.UI.WebControls.TextBox txtDate;
    protected AjaxControlToolkit.CalendarExtender txtDate_CalendarExtender;
    protected System.Web.UI.WebControls.Label Label6;
    protected System.Web.UI.WebControls.TextBox lEmpName;
    protected System.Web.UI.WebControls.ImageButton ImgEmp;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.TextBox txtCommentsName;
    protected System.Web.UI.WebControls.ImageButton ImgComments;
    protected System.Web.UI.WebControls.Label Label7;
    protected System.Web.UI.WebControls.TextBox lSupervisor;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.TextBox txtDesc;
    protected System.Web.UI.WebControls.Label Label3;
    protected System.Web.UI.WebControls.TextBox txtExplanation;
    protected System.Web.UI.WebControls.Label Label4;
    protected System.Web.UI.WebControls.TextBox txtAction;
    protected System.Web.UI.WebControls.ImageButton ImgAction;
    protected System.Web.UI.WebControls.Label Label5;
    protected System.Web.UI.WebControls.TextBox txtComments;
    protected System.Web.UI.WebControls.Button btnSave;
    protected System.Web.UI.WebControls.Button btnReset;
    protected System.Web.UI.WebControls.Button Button2;
    protected System.Web.UI.WebControls.View lstEntry;
    protected System.Web.UI.WebControls.Menu Menu1;
    protected System.Web.UI.WebControls.GridView GridView1;
    protected System.Web.UI.WebControls.Panel pnlGrid;
    protected System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected System.Web.UI.WebControls.View lstList;
    protected System.Web.UI.WebControls.MultiView MultiView1;
    protected System.Web.UI.WebControls.Label lblErrMsg;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.HiddenField HdnQuery;
    protected System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected System.Web.UI.WebControls.HiddenField hdnFilterCond;
    /// <summary>
    /// Id of the comment being edited. An empty value turns into 0 through Conversion.Val, so a
    /// form cleared by ClearFields saves with CommentId 0.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnCommentId;
    protected System.Web.UI.WebControls.HiddenField hdnEmpDtls;
    /// <summary>
    /// The value "emp" switches the page into single-record mode. Page_Load, btnSave_Click,
    /// btnCancel_Click and EnableDisableControls all branch on it.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnCallFrom;
    protected System.Web.UI.WebControls.HiddenField HdnEmp1;
    protected System.Web.UI.WebControls.HiddenField HdnComments;
    protected System.Web.UI.WebControls.HiddenField HdnAction1;
    protected System.Web.UI.WebControls.HiddenField txtHFld;
    /// <summary>
    /// Cutoff date stored as text at first load, so that row binding on later postbacks can compare
    /// grid dates without reading the settings again.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnAllowPastDaysEntry;

    /// <summary>
    /// Created again before every use (FillGrid, FillforEdit, save, delete), because a page
    /// instance lasts only one request.
    /// </summary>
    private BrasaRo.Comments ObjComments = null;
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;


    /// <summary>
    /// Reused for each data row in GridView1_RowDataBound to reach that row's "chkItem" checkbox.
    /// </summary>
    private System.Web.UI.WebControls.CheckBox chk1;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected new AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Messages are cleared on every request so that text from an earlier postback is not shown
    /// again. The rest runs only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != String.Empty)
            {
                // Kept so that btnCancel_Click can rebuild the link back to the list page, for
                // example "CommentsList.aspx?" followed by "mnusr=" and the same menu value.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            // ClearFields runs before the id is decoded, because it empties hdnCommentId. Running
            // it after the decode would wipe the requested id.
            ClearFields();
            if (Convert.ToString(Request["callfrom"] ?? "").Trim() != String.Empty)
            {
                hdnCallFrom.Value = General.DecodeData(Request["callfrom"]);
            }
            if (Convert.ToString(Request["id"] ?? "").Trim() != String.Empty)
            {
                // Must be set before FillforEdit below, which reads the record id from this field.
                hdnCommentId.Value = General.DecodeData(Request["id"]);
            }
            GridView1.PageSize = General.GridPageSize;
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetPMSSettings();
            // When this stored value is empty, GridView1_RowDataBound skips its cutoff check for
            // every row.
            hdnAllowPastDaysEntry.Value = Convert.ToString(objUserSetUp.AllowPastDaysEntry);
            if (hdnCallFrom.Value == "emp")
            {
                FillforEdit();
                MultiView1.SetActiveView(lstEntry);
            }
            else
            {
                FillGrid();
                MultiView1.SetActiveView(lstList);
            }
            // Runs once, on the first load. The Enabled settings it makes are carried through
            // later postbacks by view state.
            EnableDisableControls();
        }
    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // The theme can only be assigned during PreInit. ASP.NET rejects a theme change made after
        // that stage.
        this.Page.Theme = General.LoadTheme();
    }

    protected void txtHFld_ValueChanged(object sender, System.EventArgs e)
    {
    }

    protected void HdnEmp1_ValueChanged(object sender, System.EventArgs e)
    {
        // The employee text is also copied into hdnEmpDtls. btnSave_Click later reads the id from
        // lEmpName in "name-id" form.
        lEmpName.Text = HdnEmp1.Value;
        hdnEmpDtls.Value = HdnEmp1.Value;
    }

    protected void HdnComments_ValueChanged(object sender, System.EventArgs e)
    {
        txtCommentsName.Text = HdnComments.Value;
    }

    protected void HdnAction1_ValueChanged(object sender, System.EventArgs e)
    {
        txtAction.Text = HdnAction1.Value;
    }

    /// <summary>
    /// Each check shows its error and returns, so only the first failing rule is reported and
    /// nothing is saved. The order is: required date, comment and employee, then the 2000-character
    /// caps, then the date range.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp();
            objUserSetUp.GetPMSSettings();
            ObjComments = new BrasaRo.Comments(Convert.ToString(Session["Provider"]));
            string[] lEmpCodeDelimiter = SpineCommon.GlobalFunctions.getSplitChar();
            string[] lStrEmpCode;
            if (txtDate.Text == "")
            {
                Message.ShowError(this, "* Date can not be empty.", "Error");
                return;
            }
            if (txtCommentsName.Text == "")
            {
                Message.ShowError(this, "* Comments can not be empty.", "Error");
                return;
            }
            if (lEmpName.Text == "")
            {
                Message.ShowError(this, "* Employee Name can not be empty.", "Error");
                return;
            }
            if (txtExplanation.Text.Length > 2000)
            {
                Message.ShowError(this, "*  Can not save Explanation too long.", "Error");
                return;
            }
            if (txtAction.Text.Length > 2000)
            {
                Message.ShowError(this, "* Can not save Action too long.", "Error");
                return;
            }
            if (txtComments.Text.Length > 2000)
            {
                Message.ShowError(this, "* Can not save Comments/Remarks too long.", "Error");
                return;
            }
            // Date limits apply only outside "emp" mode. A date one day before the
            // AllowPastDaysEntry cutoff is rejected, a date equal to the cutoff passes because
            // only earlier dates fail, and today passes because only later dates fail.
            if (hdnCallFrom.Value != "emp")
            {
                if ((!(txtDate.Text == "")) && ((objUserSetUp.AllowPastDaysEntry != null) && (Convert.ToDateTime(txtDate.Text) < Convert.ToDateTime(objUserSetUp.AllowPastDaysEntry))))
                {
                    Message.ShowError(this, "* Comments is not allow before " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(objUserSetUp.AllowPastDaysEntry), 6), "Error");
                    return;
                }
                if ((!(txtDate.Text == "")) && (Convert.ToDateTime(txtDate.Text) > DateTime.Today.Date))
                {
                    Message.ShowError(this, "* Comments is not allow for future date.", "Error");
                    return;
                }
            }
            // Conversion.Val reads the leading number of the hidden id, so an empty value gives 0.
            ObjComments.CommentId = Convert.ToInt32(Conversion.Val(hdnCommentId.Value ?? ""));
            ObjComments.CommentDt = Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(txtDate.Text, 6));
            // The supervisor text is built as name, '-', code. When the split yields more than one
            // piece, piece 1 is taken as the id, and a single piece is read as the id itself.
            if (lSupervisor.Text != "")
            {
                lStrEmpCode = lSupervisor.Text.Split(lEmpCodeDelimiter, StringSplitOptions.RemoveEmptyEntries);
                if (lStrEmpCode.Length > 1)
                {
                    ObjComments.SupID = Convert.ToInt32(lStrEmpCode[1]);
                }
                else
                {
                    ObjComments.SupID = Convert.ToInt32(lStrEmpCode[0]);
                }
            }
            if (lEmpName.Text != "")
            {
                // The employee id is always taken from piece 1, matching the "name-id" text that
                // FillforEdit writes.
                lStrEmpCode = lEmpName.Text.Split(lEmpCodeDelimiter, StringSplitOptions.RemoveEmptyEntries);
                ObjComments.EmpId = Convert.ToInt32(lStrEmpCode[1]);
            }
            ObjComments.CommentName = txtCommentsName.Text;
            ObjComments.CommentDesc = txtDesc.Text;
            ObjComments.CommentExp = txtExplanation.Text;
            ObjComments.Action1 = txtAction.Text;
            ObjComments.Comments1 = txtComments.Text;
            ObjComments.Savefill_EmpComments();
            // The grid is rebound before the view switches back, so the saved row shows right
            // away. In "emp" mode the redirect passes false, so the response is not ended inside
            // the try block.
            FillGrid();
            if (hdnCallFrom.Value != "emp")
            {
                MultiView1.SetActiveView(lstList);
            }
            else
            {
                Response.Redirect("CommentsList.aspx?mnusr=menu__15106", false);
            }
        }
        catch (System.Exception lException)
        {
            // The exception is stored in a shared field before the redirect to the error page.
            SpineCommon.GlobalFunctions.gException = lException;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    protected void btnReset_Click(object sender, System.EventArgs e)
    {
        // The supervisor text, the mode and the cutoff are left as they are, because ClearFields
        // does not touch them.
        ClearFields();
    }

    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        // In "emp" mode the page leaves for the list page with the saved menu query. Otherwise
        // only the view changes and the form keeps its contents.
        if (hdnCallFrom.Value == "emp")
        {
            Response.Redirect("~/MISHR/CommentsList.aspx?" + hdnBackPageMnu.Value, false);
        }
        else
        {
            MultiView1.SetActiveView(lstList);
        }
    }

    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        // Rows.Count counts only the rows of the page being shown, so the message appears when the
        // bound data yields no rows.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        // The id column and the two name columns are hidden in both the header and the data rows
        // so the columns stay lined up. Hidden cells still keep their text on the server.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[mEmpName].Visible = false;
            e.Row.Cells[mSupName].Visible = false;
            e.Row.Cells[5].Text = "Date";
            e.Row.Cells[6].Text = "Comments";
            e.Row.Cells[3].Text = "Employee Name";
            e.Row.Cells[4].Text = "Supervisor";
            e.Row.Cells[7].Text = "Desc";
            e.Row.Cells[8].Text = "Explanation";
            e.Row.Cells[9].Text = "Remarks";
            e.Row.Cells[mAction1].Text = "Action";
            e.Row.Cells[0].Width = new System.Web.UI.WebControls.Unit(3, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[1].Width = new System.Web.UI.WebControls.Unit(3, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[3].Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[4].Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[5].Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[6].Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[7].Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[8].Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[9].Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[mAction1].Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[mEmpName].Visible = false;
            e.Row.Cells[mSupName].Visible = false;
            // Format 6 is the same date format used when saving and editing, and the cutoff
            // comparison below parses this formatted text.
            e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);
            e.Row.Cells[3].Text = e.Row.Cells[mEmpName].Text;
            e.Row.Cells[4].Text = e.Row.Cells[mSupName].Text;
            chk1 = e.Row.FindControl("chkItem") as System.Web.UI.WebControls.CheckBox;
            // GridView renders an empty cell as "&nbsp;", so the text is HTML-decoded before the
            // emptiness test.
            if ((System.Web.HttpUtility.HtmlDecode(e.Row.Cells[5].Text).Trim() != String.Empty) && (hdnAllowPastDaysEntry.Value != ""))
            {
                // Rows dated on or before the cutoff get a disabled checkbox. Browsers do not post
                // disabled inputs, so these rows read as unchecked in ReturnSelecteID and cannot
                // be deleted.
                if (Convert.ToDateTime(e.Row.Cells[5].Text) <= Convert.ToDateTime(hdnAllowPastDaysEntry.Value))
                {
                    chk1.Enabled = false;
                }
            }
        }

    }

    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            // The comment id is read from hidden cell 2 of the selected row before FillforEdit
            // loads that record.
            hdnCommentId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text;
            // Session "EmpName" and the current employee code form the "name-code" text that
            // btnSave_Click splits.
            lSupervisor.Text = Session["EmpName"].ToString() + '-' + General.GetCurrentEmp().ToString();
            FillforEdit();
            MultiView1.SetActiveView(lstEntry);
        }
        catch (System.Exception lException)
        {
            SpineCommon.GlobalFunctions.gException = lException;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, System.EventArgs e)
    {
        // Rebinding after the page index changes makes the grid show the rows of the new page.
        FillGrid();
    }

    private void FillGrid()
    {
        try
        {
            // GetCommentsList receives SqlDataSource1 by reference together with the current
            // employee, and DataBind then reads from that source.
            ObjComments = new BrasaRo.Comments(Convert.ToString(Session["Provider"]));
            ObjComments.GetCommentsList(ref SqlDataSource1, General.GetCurrentEmp());

            GridView1.DataBind();
        }
        catch (System.Exception lException)
        {
            SpineCommon.GlobalFunctions.gException = lException;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Menu1_MenuItemClick(object sender, System.Web.UI.WebControls.MenuEventArgs e)
    {
        // Menu items are matched on trimmed text, except "Filter Data", which is matched on the
        // item's Value.
        if (e.Item.Text.Trim() == "Add New")
        {
            ClearFields();
            // A new entry starts with the logged-in user as supervisor, in the same "name-code"
            // form that btnSave_Click splits.
            lSupervisor.Text = Session["EmpName"].ToString() + '-' + General.GetCurrentEmp().ToString();
            MultiView1.SetActiveView(lstEntry);
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            // ReturnSelecteID is run again for the delete call, so it scans the checkboxes twice.
            // An empty result means no row was checked.
            if (ReturnSelecteID().Trim() == "")
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                ObjComments = new BrasaRo.Comments(Convert.ToString(Session["Provider"]));
                ObjComments.DeleteEmpComments(ReturnSelecteID());
                FillGrid();
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            MultiView1.SetActiveView(lstList);
        }
    }

    /// <summary>
    /// Builds a comma-separated list of the ids in hidden cell 2 for every checked row on the
    /// current grid page. If rows with ids 7 and 9 are checked, the result is "7,9," with a
    /// trailing comma, and with none checked it is "".
    /// </summary>
    private string ReturnSelecteID()
    {
        System.Web.UI.WebControls.CheckBox grdItm;
        string lEmpStr = "";
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            grdItm = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (grdItm.Checked)
            {
                lEmpStr = lEmpStr + GridView1.Rows[i].Cells[2].Text + ',';
            }
        }
        return lEmpStr;
    }

    /// <summary>
    /// CallFill_EmpComments and then GetCommentsDetails are called with the same numeric id, and
    /// the form is filled from the object's properties afterwards.
    /// </summary>
    private void FillforEdit()
    {
        try
        {
            ObjComments = new BrasaRo.Comments(Convert.ToString(Session["Provider"]));
            ObjComments.CallFill_EmpComments(Convert.ToInt32(Conversion.Val(hdnCommentId.Value ?? "")));
            ObjComments.GetCommentsDetails(Convert.ToInt32(Conversion.Val(hdnCommentId.Value ?? "")));
            txtDate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(ObjComments.CommentDt), 6);
            lEmpName.Text = Convert.ToString(ObjComments.EmpId);
            txtCommentsName.Text = ObjComments.CommentName;
            // Written as "name-id" so that the split in btnSave_Click finds the id in piece 1.
            lEmpName.Text = ObjComments.EmployeeName + "-" + ObjComments.EmpId;
            txtDesc.Text = Convert.ToString(ObjComments.CommentDesc ?? "");
            txtExplanation.Text = Convert.ToString(ObjComments.CommentExp);
            txtAction.Text = Convert.ToString(ObjComments.Action1);
            // A missing supervisor name still yields "-" followed by SupID, so the text can be
            // split on save.
            lSupervisor.Text = Convert.ToString(ObjComments.SupervisorName ?? "") + "-" + Convert.ToString(ObjComments.SupID);
            txtComments.Text = Convert.ToString(ObjComments.Comments1);
        }
        catch (System.Exception lException)
        {
            SpineCommon.GlobalFunctions.gException = lException;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Empties the entry inputs and the hidden values that feed them, including the comment id, so
    /// the next save carries id 0.
    /// </summary>
    private void ClearFields()
    {
        txtDate.Text = "";
        lEmpName.Text = "";
        txtCommentsName.Text = "";
        txtDesc.Text = "";
        txtExplanation.Text = "";
        txtAction.Text = "";
        txtComments.Text = "";
        HdnEmp1.Value = "";
        HdnComments.Value = "";
        HdnAction1.Value = "";
        hdnCommentId.Value = "";
        hdnEmpDtls.Value = "";
    }

    private void EnableDisableControls()
    {
        // In "emp" mode only Explanation stays editable and the pickers are off. In the other mode
        // every input except Explanation is editable.
        if (hdnCallFrom.Value == "emp")
        {
            txtDate.Enabled = false;
            lSupervisor.Enabled = false;
            lEmpName.Enabled = false;
            ImgEmp.Enabled = false;
            txtCommentsName.Enabled = false;
            ImgComments.Enabled = false;
            txtAction.Enabled = false;
            ImgAction.Enabled = false;
            txtDesc.Enabled = false;
            txtExplanation.Enabled = true;
            txtComments.Enabled = false;
        }
        else
        {
            txtDate.Enabled = true;
            lSupervisor.Enabled = true;
            txtDesc.Enabled = true;
            txtExplanation.Enabled = false;
            txtComments.Enabled = true;
            lEmpName.Enabled = true;
            ImgEmp.Enabled = true;
            txtCommentsName.Enabled = true;
            ImgComments.Enabled = true;
            txtAction.Enabled = true;
            ImgAction.Enabled = true;
        }
    }
}
