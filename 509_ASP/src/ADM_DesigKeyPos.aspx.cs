/*
 * Shows each designation in a grid with a key-position dropdown per row, and saves the chosen
 * values back through DraroTro.DesigMaster. Page_Load binds SqlDataSource1 only on the first
 * request. Every postback handler that needs data builds a new DesigMaster from the session
 * "Provider" value and refills the source, because objDesig is not kept between requests.
 * RowDataBound hides helper columns by their fixed positions and preselects each dropdown from a
 * hidden column. Search, sort, apply-to-all and save all work on the rows the grid is currently
 * showing.
 */
using System;

using System.Web;




using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.UI.HtmlControls;

using Microsoft.VisualBasic;


public class ADM_DesigKeyPos : System.Web.UI.Page
{
    /// <summary>
    /// Fixed cell positions within a data row, which assume the data source returns its columns in
    /// this order with the template dropdown column at position 8.
    /// </summary>
    const Byte mEdit = 0, mDesigId = 1, mDesigName = 2, mMakerCode = 3, mChecker = 4, mCheckerCode = 5, mDesigFlagVal = 6, mIsKeyPosition= 7, mcboPosition=8;

    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Menu Menu1;
    protected Label lblPosKey;
    protected DropDownList cbo_All;
    protected Button btnApplyAll;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label25;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected HtmlTableRow trFilt;
    protected GridView GridView1;
    protected Button btnSave;
    protected SqlDataSource SqlDataSource1;
    
    /// <summary>
    /// Null at the start of every request, because the page object is rebuilt each time, so each
    /// handler creates its own instance before use.
    /// </summary>
    DraroTro.DesigMaster objDesig = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so that a success or empty message appears only on the response
        // that produced it.
        lblMsg.Text = "";
        // Postbacks skip this block and rely on each event handler to refill SqlDataSource1.
        if (!IsPostBack)
        {
            // A result of 0 stops the load before the role check and data binding.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3");

            objDesig = new DraroTro.DesigMaster(Convert.ToString(Session["Provider"]));
            objDesig.FillListDesigMaster(ref SqlDataSource1);
        }
    }

   
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after binding, so a search filter that matches nothing also shows this message.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = " Details not available.";
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Index -1 marks the header row, whose cell text holds the generated column names.
        if (e.Row.RowIndex == -1)
        {
            // The search list is filled only once, on the first header that is bound. Each match
            // is inserted at position 0, so the final order is the reverse of the column order:
            // designame then iskeyposition becomes "Is Key Position", "Designation".
            if (cboFields.Items.Count == 0)
            {
                for (int i = 0; i < e.Row.Cells.Count; ++i)
                {
                    if (e.Row.Cells[i].Text != "&nbsp;")
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "designame":
                                cboFields.Items.Insert(0, "Designation");
                                cboFields.Items[0].Value = "designame";
                                break;
                            case "iskeyposition":
                                cboFields.Items.Insert(0, "Is Key Position");
                                cboFields.Items[0].Value = "Iskeyposition";
                                break;
                        }

                    }
                }
     
            }
            // Header cells are hidden here to match the data cells hidden below by position, which
            // keeps the columns aligned.
            for (int j = 0; j < e.Row.Cells.Count; ++j)
            {
                switch (e.Row.Cells[j].Text.ToLower())
                {
                    case "edit":
                        e.Row.Cells[j].Visible = false;
                        break;
                    case "desigid":
                        e.Row.Cells[j].Visible = false;
                        break;
                    case "designame":
                        e.Row.Cells[j].Text ="Designation";
                        e.Row.Cells[j].Width =new Unit(550, UnitType.Pixel);
                        break;
                    case "makercode":
                        e.Row.Cells[j].Visible = false;
                        break;
                    case "checker":
                        e.Row.Cells[j].Visible = false;
                        break;
                    case "checkercode":
                        e.Row.Cells[j].Visible = false;
                        break;
                    case "desigflagval":
                        e.Row.Cells[j].Visible = false;
                        break;
                    case "iskeyposition":
                        e.Row.Cells[j].Visible = false;
                        break;
                    case "keyposition?":
                        e.Row.Cells[j].Text = "IsKeyPosition?";
                        break;


                }
            }


        }
        else if (e.Row.RowIndex > -1)
        {

            e.Row.Cells[mEdit].Visible = false;
            e.Row.Cells[mDesigId].Visible = false;
            e.Row.Cells[mMakerCode].Visible = false;
            e.Row.Cells[mChecker].Visible = false;
            e.Row.Cells[mCheckerCode].Visible = false;
            e.Row.Cells[mDesigFlagVal].Visible = false;
            e.Row.Cells[mIsKeyPosition].Visible = false;
            // The hidden column's text is used as the dropdown's selected value, so it has to
            // match one of the cbo_KeyPos item values.
            if (e.Row.Cells[mIsKeyPosition].Text != null)
            {
                ((DropDownList)e.Row.Cells[mcboPosition].FindControl("cbo_KeyPos")).SelectedValue = e.Row.Cells[mIsKeyPosition].Text;
            }
            
            
            
        }
    }
    protected void GridView1_PageIndexChanging(object sender, EventArgs e)
    {
        // Refilled because objDesig and the data source setup from the first load do not carry
        // over to this postback.
        this.objDesig = new DraroTro.DesigMaster(Convert.ToString(Session["Provider"]));
        this.objDesig.FillListDesigMaster(ref SqlDataSource1);
    }

   
    private void Page_PreInit(object sender, EventArgs e)
    {
        // Theme can only be assigned during PreInit or earlier, which is why it is set here and
        // not in Page_Load.
        Page.Theme = General.LoadTheme();

    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string mstrCommand = "";

        objDesig = new DraroTro.DesigMaster(Convert.ToString(Session["Provider"]));
        try
        {
            // Each visible row is written separately, using its hidden id cell and its dropdown
            // value converted to an integer.
            for (int i = 0; i < GridView1.Rows.Count; ++i)
            {
                objDesig.DesigId =Convert.ToInt32( GridView1.Rows[i].Cells[mDesigId].Text);
                objDesig.IsKeyPosition = Convert.ToInt32(((DropDownList)GridView1.Rows[i].Cells[mcboPosition].FindControl("cbo_KeyPos")).SelectedValue);
                objDesig.UpdateAltDesigId(ref mstrCommand, false);
                // A non-empty command string from UpdateAltDesigId ends the loop at once, so later
                // rows are not saved and no message is shown.
                if (mstrCommand != "")
                {
                    return;
                }
            }
            if (mstrCommand == "")
            {
                objDesig.FillListDesigMaster(ref SqlDataSource1);
                lblMsg.Text = "Record updated successfully.";
            }
            else
            {
                lblErrMsg.Text = "Records cannot updated.";


            }
        }
        catch (Exception ex)
        {

            // Hands the object's stored exception, not the caught one, to the shared error page.
            SpineCommon.GlobalFunctions.gException = objDesig.ex;
            Response.Redirect("~/ErrorPage.aspx");


        }
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        try
        {
            objDesig = new DraroTro.DesigMaster(Convert.ToString(Session["Provider"]));
            objDesig.FillListDesigMaster(ref SqlDataSource1);

            // Builds a DataView-style filter on the freshly refilled source. An empty search box
            // clears it.
            if (txtSearch.Text != "")
            {
                if (cboFields.SelectedValue == "dateposted")
                {
                    if (Information.IsDate(txtSearch.Text))
                    {
                        // A date filter is wrapped in # delimiters. Text that is not a valid date
                        // clears the filter.
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // The column is converted to a string so that prefix matching works on any
                    // type. Single quotes are doubled: typing O'Ne produces like 'O''Ne%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }

            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception ex)
        {
            // Any failure, such as a malformed expression, falls back to showing all rows.
            SqlDataSource1.FilterExpression = "";
        }
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The search text is cleared and the data is reloaded unfiltered, then the grid is sorted
        // ascending on the newly chosen field.
        txtSearch.Text = "";
        objDesig = new DraroTro.DesigMaster(Convert.ToString(Session["Provider"]));
        objDesig.FillListDesigMaster(ref SqlDataSource1);
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // The item value is trimmed, but the item text is compared with its leading space, so the
        // two labels toggle only while they keep that exact form.
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (Menu1.Items[0].Text == " Filter Data")
            {
                trFilt.Visible = true;
                Menu1.Items[0].Text = " Hide Filter";
            }
            else if (Menu1.Items[0].Text == " Hide Filter")
            {
                trFilt.Visible = false;
                Menu1.Items[0].Text = " Filter Data";
            }
        }

    }
    protected void btnApplyAll_Click(object sender, EventArgs e)
    {
        // Only changes each row's dropdown selection. Nothing is stored until Save is clicked.
        for (int i = 0; i < GridView1.Rows.Count; ++i)
        {
            ((DropDownList)GridView1.Rows[i].Cells[mIsKeyPosition].FindControl("cbo_KeyPos")).SelectedValue=cbo_All.SelectedValue;
        }
    }
}
