/*
 * Maintains the interview rounds for one designation on a two-view page. View 0 lists the rounds
 * of the selected designation in GridView1, which is bound through SqlDataSource2. View 1 is the
 * edit form. Round, category, employee and question-sheet ids travel between postbacks in hidden
 * fields. Values from pickers arrive in hdnPanelId and hdnQue as delimited text, and their change
 * handlers reduce them to ids. Save, delete and refresh each build a new InterviewRound from
 * Session["Provider"], act, and then rebind the grid for the designation chosen in drpDesig.
 */
using System;
using System.Web;
using System.Drawing;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Data.SqlClient;
using SpineCommon;
using BridaFen;
using CyleZa;
using Microsoft.VisualBasic;

public partial class InterviewRoundMast : System.Web.UI.Page
{
    /// <summary>
    /// Passed by reference to SearchData.DesigMaster when the designation list is loaded, so that
    /// call may change it.
    /// </summary>
    int colPos = 0;
    /// <summary>
    /// Instance fields do not survive a postback, so each handler that needs one of these objects
    /// creates it again.
    /// </summary>
    InterviewRound objRound;
    InterviewPanelCategory objCat;
    InterviewPanel objPan;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both message labels are cleared on every request, so text from an earlier postback is
        // not shown again.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        if (!IsPostBack)
        {
            MultiView1.ActiveViewIndex = 0;
            General.GetCurrentEmp();
            // Runs only on the first load; postbacks skip both the employee lookup and the role
            // check.
            General.ValidateRoleEmp("3,15");
            GridView1.PageSize = General.GridPageSize;
            // The panel category, employee and interview mode are not typed in by the user;
            // hdnPanelId_ValueChanged fills them from the chosen panel.
            txtPanelCategory.Enabled = false; txtPanelCategory.BackColor = System.Drawing.Color.FromName("#CCCCCC");
            lEmployee.Enabled = false; lEmployee.BackColor = System.Drawing.Color.FromName("#CCCCCC");
            drpIntMode.Enabled = false;
            RecruitmentCommon.fillInterviewMode(drpIntMode);                                    
            // Runs after fillInterviewMode, so the first mode item already exists and emptyFill
            // can select it.
            emptyFill();
            
            SearchData.DesigMaster(ref colPos, ref SqlDataSource1, Convert.ToString(Session["Provider"]),"");
            drpDesig.DataBind();
            // The blank item at index 0 makes SelectedValue "" mean that no designation is chosen;
            // Add New and Refresh test for that.
            drpDesig.Items.Insert(0,new ListItem("",""));

            Label10.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

        }
    }

    #region User Defined Methods

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objRound = new InterviewRound(Convert.ToString(Session["Provider"]));
            
            // Convert.ToInt32 throws on "" or any other non-numeric text, and the catch below
            // turns that into the error-page redirect.
            objRound.DesigID = Convert.ToInt32(drpDesig.SelectedValue);
            objRound.PanelCatID = Convert.ToInt32(hdnCategoryId.Value);
            objRound.emp_code = Convert.ToInt32(hdnEmpCode.Value);
            objRound.IntMode = Convert.ToByte(drpIntMode.SelectedValue);
            objRound.IntOrder = Convert.ToInt32(txtRoundOrder.Text);
            // Holds "0" after emptyFill (Add New) and the selected row's round id after a grid
            // selection.
            objRound.RoundId = Convert.ToInt32(hdnRoundId.Value);
            // Val reads the leading number and returns 0 for empty text, so a round with no sheet
            // gets QsheetId 0 instead of an exception.
            objRound.QsheetId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnQue.Value ?? ""));

            //* Check Whether Qsheet is active or not...For this vacancy

            if (txtQSheet.Text.Trim() != "")
            {
                // The activity check runs only when a question sheet is shown in txtQSheet.
                if (!objRound.IsQasActiveForVacancy())
                {
                    Message.ShowError(this,"* QAS is not active, Only Active QAS Allowed.","Error");
                    return;
                }
            }
            
            objRound.SaveInterviewRoundMast();

            // The save reports failure through objRound.ex rather than by throwing, so the result
            // must be checked here.
            if (objRound.ex != null)
            {
                GlobalFunctions.gException = objRound.ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
            else
            {                
                // Rebinding before switching to view 0 makes the list show the saved round.
                objRound.FillInterviewRoundMast(drpDesig.SelectedValue, ref SqlDataSource2, Convert.ToString(Session["Provider"]));
                GridView1.DataBind();
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception)
        {         
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        // The header checkbox drives every row's chkItem.
        CheckBox cho = (CheckBox)GridView1.HeaderRow.FindControl("chkAll"); ;
        if (cho.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                cho = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                // Only rows whose first cell is enabled get checked, while the clearing branch
                // unchecks every row.
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    cho.Checked = true;
                }
            }
        }
        else if (cho.Checked == false)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                cho = (CheckBox)GridView1.Rows[i].FindControl("chkItem");                
                cho.Checked = false;
            }
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Clears the form first, so fields that are blank in the selected row do not keep
            // values from the previous edit.
            emptyFill();

            // The grid has one column before the data fields, so data field n sits in cell 1 + n;
            // every index in this page uses that offset.
            hdnRoundId.Value = GridView1.SelectedRow.Cells[1 + InterviewRound.IR_RoundId].Text;
           
            lDesig.Text = drpDesig.SelectedItem.Text;            
            txtPanelCategory.Text = GridView1.SelectedRow.Cells[1 + InterviewRound.IR_PanelCatName].Text;
            lEmployee.Text = GridView1.SelectedRow.Cells[1 + InterviewRound.IR_EmpName].Text;
            txtRoundOrder.Text = GridView1.SelectedRow.Cells[1 + InterviewRound.IR_IntOrder].Text;
            hdnEmpCode.Value = GridView1.SelectedRow.Cells[1 + InterviewRound.IR_emp_code].Text;
            hdnCategoryId.Value = GridView1.SelectedRow.Cells[1 + InterviewRound.IR_PanelCatID].Text;
            txtPanel.Text = GridView1.SelectedRow.Cells[1 + InterviewRound.IR_EmpName].Text;

            // GridView renders an empty bound value as "&nbsp;", so the text is decoded before
            // testing for blank.
            if (Server.HtmlDecode(GridView1.SelectedRow.Cells[1 + InterviewRound.IR_QSheetId].Text).Trim() != "")
            {
                // txtQSheet shows the title and id joined by "-", while hdnQue keeps only the id
                // that btnSave_Click reads.
                txtQSheet.Text = GridView1.SelectedRow.Cells[1 + InterviewRound.IR_QSheet].Text + "-" + GridView1.SelectedRow.Cells[1 + InterviewRound.IR_QSheetId].Text;
                hdnQue.Value = GridView1.SelectedRow.Cells[1 + InterviewRound.IR_QSheetId].Text;
            }

            // The mode text in the grid is converted back to the id the dropdown uses.
            drpIntMode.Text = RecruitmentCommon.getInterviewModeID(GridView1.SelectedRow.Cells[1 + InterviewPanel.cIntMode].Text);
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // A row index of -1 marks a non-data row such as the header, whose cell text is the data
        // field name.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "designame":
                        e.Row.Cells[i].Text = "Designation";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = new Unit(25, UnitType.Percentage);
                        break;
                    case "panelcatname":
                        e.Row.Cells[i].Text = "Panel Category";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                        break;
                    case "intmode":
                        e.Row.Cells[i].Text = "Int. Mode";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "intorder":
                        e.Row.Cells[i].Text = "Order";
                        e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
                        break;
                    // Id columns are hidden here by name in the header, and the data-row branch
                    // hides the same cells by index so columns stay aligned.
                    case "emp_code":
                    case "panelcatid":
                    case "desigid":
                    case "roundid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "qtitle":
                        e.Row.Cells[i].Text = "QAS";
                        break;
                    case "qsheet_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                }                
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Mode values are stored as ids and replaced with display text in each data row.
            e.Row.Cells[1 + InterviewPanel.cIntMode].Text = RecruitmentCommon.getInterviewMode(e.Row.Cells[1 + InterviewPanel.cIntMode].Text);
            e.Row.Cells[1 + InterviewRound.IR_DesigId].Visible = false;
            e.Row.Cells[1 + InterviewRound.IR_PanelCatID].Visible = false;
            e.Row.Cells[1 + InterviewRound.IR_emp_code].Visible = false;
            e.Row.Cells[1 + InterviewRound.IR_RoundId].Visible = false;
            e.Row.Cells[e.Row.Cells.Count - 2].Visible = false;
        }
        
    }
    
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty result, for example a designation with no rounds, raises an info message.
        if (GridView1.Rows.Count == 0)
        {            
            lblMsg.Visible = true;
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Actions are chosen by the menu item's display text, so renaming an item in markup
        // changes what it does.
        if (e.Item.Text.Trim() == "Add New")
        {
            if (drpDesig.SelectedValue == "")
            {
                Message.ShowInfo(this, "Please Select Designation.", "Info");
            }
            else
            {
                emptyFill();
                lDesig.Text = drpDesig.SelectedItem.Text;
                MultiView1.ActiveViewIndex = 1;
            }
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            string strDelQry = "";
            objRound = new InterviewRound(Convert.ToString(Session["Provider"]));
            // With nothing checked the id list is "", an info message has already been shown, and
            // the delete call still runs.
            objRound.DeleteInterviewRoundMast(ReturnSelecteID(),ref strDelQry);

            // An empty strDelQry after the call is treated as success; any text in it is shown to
            // the user as the error.
            if (strDelQry == "")
            {
                objRound = new InterviewRound(Convert.ToString(Session["Provider"]));
                objRound.FillInterviewRoundMast(drpDesig.SelectedValue, ref SqlDataSource2, Convert.ToString(Session["Provider"]));
                GridView1.DataBind();
            }
            else
            {
                Message.ShowError(this, strDelQry, "Error");
            }
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {        
        objRound = new InterviewRound(Convert.ToString(Session["Provider"]));
        // The data source is reassigned so the new page comes from the same designation's query.
        objRound.FillInterviewRoundMast(drpDesig.SelectedValue, ref SqlDataSource2, Convert.ToString(Session["Provider"]));    
    }

    /// <summary>
    /// Builds a comma-terminated list of the checked rows' round ids; checked rows with ids 4 and 7
    /// give "4,7,".
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox cho;
        string Str = "";
        bool chkValid = false;

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            cho = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (cho.Checked)
            {
                chkValid = true;
                Str = Str + GridView1.Rows[i].Cells[1 + InterviewRound.IR_RoundId].Text + ",";
            }
        }
        if (chkValid == false)
        {
            Message.ShowInfo(this, "Please select a record.", "Info");
        }
        return Str;
    }

    /// <summary>
    /// Resets the edit form to a new round: order 1, ids "0", an empty question sheet (which Val
    /// later reads as 0), and the first interview mode.
    /// </summary>
    private void emptyFill()
    {
        txtPanel.Text = "";
        txtPanelCategory.Text = "";
        lEmployee.Text = "";
        lDesig.Text = "";
        txtRoundOrder.Text = "1";
        hdnPanelId.Value = "0";
        HdnEmp.Value = "";
        hdnRoundId.Value = "0";
        if (drpIntMode.Items.Count > 0)
            drpIntMode.Text = drpIntMode.Items[0].Value;

        hdnCategoryId.Value = "0";
        hdnEmpCode.Value = "0";
        txtQSheet.Text = "";
        hdnQue.Value = "";
    }

    #endregion


    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET lets a page's Theme be set only during PreInit.
        this.Page.Theme = General.LoadTheme();
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The value is encoded because a Label writes its text as HTML.
        lEmployee.Text = Server.HtmlEncode(HdnEmp.Value);
    }
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        objRound = new InterviewRound(Convert.ToString(Session["Provider"]));

        if (drpDesig.SelectedValue == "")
        {
            Message.ShowInfo(this, "Please Select Designation.", "Info");
            // With no designation chosen, the grid is rebound with SqlDataSource2 cleared rather
            // than queried.
            SqlDataSource2 = null;
            GridView1.DataBind();            
        }
        else
        {
            objRound.FillInterviewRoundMast(drpDesig.SelectedValue,ref SqlDataSource2, Convert.ToString(Session["Provider"]));
            GridView1.DataBind();
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    protected void hdnPanelId_ValueChanged(object sender, EventArgs e)
    {
        txtPanel.Text = hdnPanelId.Value;
        // The picker value is split on GlobalFunctions' separators; its second token is the panel
        // id passed to CallFillInterviewPanel.
        string[] strSplit = GlobalFunctions.getSplitChar();
        string[] strPanel = hdnPanelId.Value.Split(strSplit, StringSplitOptions.RemoveEmptyEntries);

        if (strPanel.Length > 0)
        {
            objPan = new InterviewPanel(Convert.ToString(Session["Provider"]));
            objPan.CallFillInterviewPanel(Convert.ToInt32(strPanel[1]));

            txtPanelCategory.Text = objPan.PanelCategoryName;
            lEmployee.Text = Server.HtmlEncode(objPan.EmpName);

            // The panel's category and employee ids go into the hidden fields that btnSave_Click
            // converts.
            hdnCategoryId.Value = Convert.ToString(objPan.PanelCatID);
            hdnEmpCode.Value = Convert.ToString(objPan.emp_code);
            drpIntMode.Text = Convert.ToString(objPan.IntMode);
        }
        else
        {
            // An empty value resets the panel-derived fields to the same defaults emptyFill uses.
            txtPanelCategory.Text = "";
            lEmployee.Text = "";
            hdnCategoryId.Value = "0";
            hdnEmpCode.Value = "0";

            if (drpIntMode.Items.Count > 0)
                drpIntMode.Text = drpIntMode.Items[0].Value;
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
    }
    protected void drpDesig_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    protected void hdnQue_ValueChanged(object sender, EventArgs e)
    {
        // The raw picker value is shown in txtQSheet, and hdnQue is then cut down to its second
        // token so the save's Val call reads just the id.
        txtQSheet.Text = hdnQue.Value;
        if (txtQSheet.Text != "")
        {
            string[] strSplit = GlobalFunctions.getSplitChar();
            string[] strQue = txtQSheet.Text.Split(strSplit, StringSplitOptions.RemoveEmptyEntries);
            hdnQue.Value = Convert.ToString(strQue[1]);
        }
    }
}
