/*
 * Shows an employee's goal achievement rows for a workflow and plan in a grid, with target date,
 * target, achieved and variance totals in labels. Grid rows come from a business object given a
 * Key:Value parameter string with semicolon separators, while the totals come from a separate
 * dataset query run as rows are bound. Rows start disabled, and editing or cancelling sets the
 * disablecols flag and rebinds so that RowCreated can enable or disable cells. The search
 * controls, the menu, the plan dropdown and text changes all call ImageButton3_Click, which
 * rebuilds the parameter string with search filters and rebinds the same grid.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using EmailSMS;

public partial class PMS_GoalAchieve : System.Web.UI.Page
{
    /// <summary>
    /// Read by RowCreated during binding. A new page instance is built for every request, so this
    /// is true again on each postback unless an edit handler sets it before rebinding.
    /// </summary>
    private Boolean disablecols = true;
    public string FieldValue { get; set; }

    #region Load
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request binds here. Postbacks keep the grid from view state or rebind
        // through the event handlers below.
        if (!IsPostBack)
        {
            BindPMSGoalAchieve();
        }
    }
    #endregion Load
    #region BindPMSGoalAchieve
    private void BindPMSGoalAchieve()
    {
        MyBusinessObject Mybo = new MyBusinessObject();
        Mybo.AppId = Common.SelectedSpineApp;
        Mybo.SPGridView = grdPMSGoalAchieve;
        // Parameters are Key:Value pairs, each ending in a semicolon. The plan name comes from
        // lblPlanname, not from the plan dropdown that the search path uses.
        Mybo.SPParameter = "Method:GAS;" + "OpCode:gas_Select_IndPMSGoalAchieve;" + "WorkFlow_Id:" + PMSWorkFlow.WorkFlow + ";" + ";" + "User_Code:" + PMSWorkFlow.EmpCode + ";" + "SP_Plan_Name:" + lblPlanname.Text + ";";
        Mybo.SPGridViewBind();
        // HeaderRow exists only after rows are bound, so the thead setup is skipped for an empty
        // result.
        if (grdPMSGoalAchieve.Rows.Count > 0)
        {
            grdPMSGoalAchieve.Width = Unit.Percentage(100);
            grdPMSGoalAchieve.HeaderRow.TableSection = TableRowSection.TableHeader;
            grdPMSGoalAchieve.UseAccessibleHeader = true;
        }
       
    }
    #endregion BindPMSGoalAchieve 
    #region GridView1_RowCreated
    protected void grdPMSGoalAchieve_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Cell 1 is hidden in every data row, whether or not the row is being edited.
            e.Row.Cells[1].Visible = false;
            if (disablecols == true)
            {
                for (int i = 1; i < e.Row.Cells.Count; i++)
                {
                    e.Row.Cells[i].Enabled = false;
                }
            }
            // The edit row is re-enabled after the loop above, so it stays editable even if
            // disablecols is still true. Neither loop touches cell 0.
            if (e.Row.RowState == DataControlRowState.Edit)
            {
                for (int i = 1; i < e.Row.Cells.Count; i++)
                {
                    e.Row.Cells[i].Enabled = true;
                }
            }
        }
    }
    #endregion GridView1_RowCreated
    #region GridView1_RowEditing
    protected void grdPMSGoalAchieve_RowEditing(object sender, GridViewEditEventArgs e)
    {
        grdPMSGoalAchieve.EditIndex = e.NewEditIndex;
        // Must be set before the rebind, since RowCreated reads it while the rows are recreated.
        disablecols = false;
        BindPMSGoalAchieve();
    }
    #endregion GridView1_RowEditing
    #region GridView1_RowCancelingEdit
    protected void grdPMSGoalAchieve_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        grdPMSGoalAchieve.EditIndex = -1;
        disablecols = true;
        BindPMSGoalAchieve();
    }
    #endregion GridView1_RowCancelingEdit 
    #region GridView1_RowDataBound
    protected void grdPMSGoalAchieve_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        double TrgValue;
        // Runs for each row the grid binds, header included, so the totals query and the label
        // writes repeat for every row and the last result is what shows.
        string SS = "Method:GAS;OpCode:gas_Select_IndPMSTotalGoalAchievebyApp;";
        SS = SS + "AppId:" + Common.SelectedSpineApp + ";";
        SS = SS + "WorkFlow_Id:" + PMSWorkFlow.WorkFlow + ";";
        SS = SS + "User_Code:" + PMSWorkFlow.EmpCode + ";";
        SS = SS + "SP_Plan_Name:" + lblPlanname.Text + ";";
        var ds1 = Common.SPGetDataset(SS);
        {
            if (ds1.Tables.Count > 0)
            {
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    if (ds1.Tables[0].Rows.Count> 0)
                    {
                        // A midnight time is added to column 0 before it is parsed with the
                        // current culture, and the result is shown as MM/dd/yyyy.
                        DateTime dt = DateTime.Parse(ds1.Tables[0].Rows[0][0].ToString()+" 00:00:00");
                        lblTrgDate.Text = string.Format(dt.ToString("MM/dd/yyyy"));
                    }
                    // Column 2 is the target. An empty value shows 0; otherwise the value is
                    // formatted with n0, so 1234.6 becomes 1,235 under a culture with comma
                    // grouping.
                    if (ds1.Tables[0].Rows[0][2].ToString() != "")
                    {
                        TrgValue = Convert.ToDouble(ds1.Tables[0].Rows[0][2].ToString());
                        lbltrgvalue.Text = TrgValue.ToString("n0");
                    }
                    else
                    {
                        lbltrgvalue.Text = "0";
                    }

                    // Achieved (column 3) and variance (column 4) are rounded with Math.Round's
                    // default banker's rounding before formatting, so 2.5 shows 2 and 3.5 shows 4.
                    lblAchvalue.Text = Math.Round(Convert.ToDecimal(ds1.Tables[0].Rows[0][3].ToString()), 0).ToString("n0");
                    lblVarvalue.Text = Math.Round(Convert.ToDecimal(ds1.Tables[0].Rows[0][4].ToString()), 0).ToString("n0");
                }
            }
        }
        // Only the row in edit mode gets the submit image, and FindControl must find Image1 in
        // that row's template.
        if ((e.Row.RowType == DataControlRowType.DataRow) && (e.Row.RowState == DataControlRowState.Edit))
        {
            Image image = e.Row.FindControl("Image1") as Image;
            image.ImageUrl = "images/Sbt.png";
        }
    }
    #endregion GridView1_RowDataBound 
    #region ThisBO_Submitting
    protected void ThisBO_Submitting(object sender, Common.SPBusinessObject.SubmittingEventArgs e)
    {
        Common cs = new Common(); String MSG;
        string Q = "";
    }
    #endregion ThisBO_Submitting 
    #region cboFields_SelectedIndexChanged
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Contains is case-sensitive, so Label8 shows only for field names that contain Date in
        // that exact casing.
        if (cboFields.Text.Contains("Date") == true)
        {
            Label8.Visible = true;
        }
        else
        {
            Label8.Visible = false;
        }
    }

    #endregion cboFields_SelectedIndexChanged
    #region ImageButton3_Clicked
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        MyBusinessObject Mybo = new MyBusinessObject();
        Mybo.AppId = Common.SelectedSpineApp;
        // With ALL selected, the logged-in employee code and the selected item's text are sent.
        // Otherwise the selected value becomes User_Code and Label5 supplies the plan name. Both
        // branches append the Search session value last, without a trailing semicolon.
        if(cboPlanId.SelectedValue=="ALL")
            Mybo.SPParameter = "Method:GAS;" + "OpCode:gas_Select_IndPMSGoalAchieve;" + "WorkFlow_Id:" + PMSWorkFlow.WorkFlow + ";" + "AppId:" + Common.SelectedSpineApp + ";" + "User_Code:" + PMSWorkFlow.EmpCode + ";" + "SP_Plan_Name:" + cboPlanId.SelectedItem.Text + ";" +"SP_Search_Type:"+ParameterValue(cboFields.Text)+";"+"SP_Filter_Val_1:"+ParameterValue(txtSearch.Text)+";"+ "Search:" + Session["Search"];
        else
            Mybo.SPParameter = "Method:GAS;" + "OpCode:gas_Select_IndPMSGoalAchieve;" + "WorkFlow_Id:" + PMSWorkFlow.WorkFlow + ";" + "AppId:" + Common.SelectedSpineApp + ";" + "User_Code:" + cboPlanId.SelectedItem.Value + ";" + "SP_Plan_Name:" + Label5.Text + ";" + "SP_Search_Type:" + ParameterValue(cboFields.Text) + ";" + "SP_Filter_Val_1:" + ParameterValue(txtSearch.Text) + ";" + "Search:" + Session["Search"];        
        Mybo.SPGridView = grdPMSGoalAchieve;
        Mybo.SPGridViewBind();
    }
    #endregion ImageButton3_Clicked 
    /// <summary>
    /// Removes semicolons so user text cannot add extra Key:Value pairs to the parameter string:
    /// a;b becomes ab. Null is returned as null, which concatenates as empty.
    /// </summary>
    private static string ParameterValue(string value)
    {
        return value == null ? null : value.Replace(";", "");
    }
    #region btnCancel_Click
    protected void btnCancel_Click(object sender, EventArgs e)
    {
    }
    #endregion btnCancel_Click 
    #region Menu1_MenuItemClick
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text == "BlankView2")
        {
            MultiView2.ActiveViewIndex = 1;

        }
        else if (e.Item.Text == "Search2")
        {
            MultiView2.ActiveViewIndex = 0;
            cboFields.Items.Clear();
            cboFields.Items.Add("--select--");
            // Rebuilds the field list on each Search2 click from the columns'
            // AccessibleHeaderText, after a placeholder entry at index 0.
            foreach (DataControlField Col in grdPMSGoalAchieve.Columns)
                cboFields.Items.Add(Col.AccessibleHeaderText);
        }
        // Runs for every menu item, not only the two matched above. The handler does not use its
        // event args, so passing null is harmless.
        ImageButton3_Click(ImageButton3, null);
    }
    #endregion Menu1_MenuItemClick 
    #region ddlSearch_SelectedIndexChanged
    protected void ddlSearch_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboFields.SelectedItem.Text.Contains("Date") == true)
        {
            Label8.Visible = true;
        }
        else
        {
            Label8.Visible = false;
        }
    }
    #endregion ddlSearch_SelectedIndexChanged 
    #region txtSearch_TextChanged
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        ImageButton3_Click(ImageButton3, null);
    }
    #endregion txtSearch_TextChanged 
    #region CheckBox1_CheckedChanged
    protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
        var chkRow = (sender as CheckBox).Parent as DataControlFieldCell;
        // Requires a row in edit mode, because EditIndex is otherwise -1 and indexing Rows with it
        // throws.
        var rowIndex = grdPMSGoalAchieve.EditIndex;
        // The achieved and remarks textboxes are looked up in cells 14 and 15 of the edit row, so
        // the grid's column order matters.
        TextBox textBox = (grdPMSGoalAchieve.Rows[rowIndex].Cells[14].FindControl("txtAchieved") as TextBox);
        TextBox text = (TextBox)grdPMSGoalAchieve.Rows[rowIndex].Cells[15].FindControl("txtEMPRemarks");
        // Checking the box writes 100 and ACHIEVED, and unchecking it writes 0 and NON ACHIEVED,
        // replacing whatever was typed in either box.
        if ((sender as CheckBox).Checked == true)
        {
            textBox.Text = "100";
            text.Text = "ACHIEVED";
        }
        else
        {
            textBox.Text = "0";
            text.Text = "NON ACHIEVED";
        }
    }
    #endregion CheckBox1_CheckedChanged 
    #region ddlTeam_SelectedIndexChanged
    protected void ddlTeam_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    #endregion ddlTeam_SelectedIndexChanged 
    #region cboPlanId_SelectedIndexChanged
    protected void cboPlanId_SelectedIndexChanged(object sender, EventArgs e)
    {
        ImageButton3_Click(ImageButton3, null);
    }

    #endregion cboPlanId_SelectedIndexChanged

}
