/*
 * Lists vacancies fetched through VacancyMaster with the "Approved" and "Open" arguments, and lets
 * the user tick rows and assign them to an HR employee picked in a drop-down. On first load,
 * Page_Load checks access and roles and stores in hdnHRCode either "0" (role 3) or the current
 * employee's code (role 15). That field then drives both FillDropDown and getFilterCondition, so
 * it must be set before they run. FillGrid configures SqlDataSource1, applies any search text as a
 * FilterExpression and rebinds. GridView1_RowDataBound merges and hides cells by the fixed index
 * constants. The search, paging, filter-menu and assign handlers all refresh the grid by calling
 * FillGrid again.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BridaFen;
using CyleZa;
using SpineCommon;
using System.Text;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

public partial class Recr_AssignVacancy : System.Web.UI.Page
{
    EmpInfo objEmpInfo = null;
    VacancyMaster objvacancy = null;
    /// <summary>
    /// Cell indexes within each GridView1 row, which must match the column order of the bound data.
    /// btnAssign_Click reads the checkbox from Cells[0] (CChk) and the vacancy id from Cells[2]
    /// (CVacancyId) as literals, so moving a column means updating both places.
    /// </summary>
    private const byte CChk = 0;
    private const byte CDatePosted = 1;
    private const byte CVacancyId = 2;
    private const byte CJobHead = 3;
    private const byte CJobDesc = 4;
    private const byte CNoPost = 5;
    private const byte CLocation = 6;
    private const byte CDesigID = 7;
    private const byte CDesigName = 8;
    private const byte CExpYear = 9;
    private const byte CReqEmp_code = 10;
    private const byte CEmp_name = 11;
    private const byte Cemp_t_code = 12;
    private const byte Cemp_CodeHR = 13;
    private const byte CEmp_NameHR = 14;
    private const byte Cemp_T_CodeHR = 15;
    private const byte CHRAssignDate = 16;
 


    protected void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
  
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so a message from an earlier postback does not stay on screen.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        if (!IsPostBack)
        {
            // When access validation returns 0, the method returns before anything is filled,
            // leaving the drop-down and grid empty.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
              return;
            }
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,15");
            GridView1.PageSize = General.GridPageSize;
            // Role 3 is tested first, so a user holding both roles gets "0" and sees every HR
            // employee and every vacancy.
            if (General.ValidateRoleEmp(3))
            {
                hdnHRCode.Value = "0";
            }
            else if (General.ValidateRoleEmp(15))
            {
                hdnHRCode.Value = Convert.ToString(General.GetCurrentEmp());
            }
            // FillDropDown and FillGrid both read hdnHRCode, so they must run after it is set
            // above.
            FillDropDown();
            FillGrid();
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

        }
    }

 
        private void FillDropDown()
    {
        try
        {
            DataTable dtEmpList ;
            // With "0", every employee returned for roles "3,15" is listed. Otherwise only the
            // current user's session name and code are added, so they can assign vacancies only to
            // themselves.
            if (hdnHRCode.Value == "0" )
            {
                dtEmpList  = new DataTable();
                objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                dtEmpList = objEmpInfo.GetHR_EmployeeList("3,15");
                if (dtEmpList != null)
                {
                    drpHREmp.DataSource = dtEmpList;
                    drpHREmp.DataTextField = "emp_name";
                    drpHREmp.DataValueField = "emp_code";
                    drpHREmp.DataBind();
                    // The blank first item has value "", so btnAssign_Click rejects the click
                    // until a real employee is chosen.
                    drpHREmp.Items.Insert(0, new ListItem("", ""));
                }
            }
            else
            {
                drpHREmp.Items.Add(new ListItem(Convert.ToString (Session["EmpName"]), Convert.ToString (Session["EmpCode"])));
            }
           
        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException for the error page; passing
            // false to Redirect lets the current response finish instead of ending it at this
            // point.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

   private void FillGrid()
    {
         DateTime dtDatePosted;
        try
        {
            objvacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));
            // The text from getFilterCondition carries the session and recruiter restrictions into
            // the query. The search below only narrows those results further.
            objvacancy.FillVacancyMaster(ref SqlDataSource1, 0,"Approved","Open", getFilterCondition());
            if (txtSearch.Text != string.Empty)
            {
                if (cboFields.SelectedValue == "DatePosted" || cboFields.SelectedValue == "HRAssignDate")
                {
                    // A parsed date d covers that whole day: "DatePosted >= #d# and DatePosted <=
                    // #d 23:59:00 #", with d written as dd-MMM-yy. Text that does not parse clears
                    // the filter, so all rows show.
                    if (DateTime.TryParse(txtSearch.Text, out dtDatePosted))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" +
                            dtDatePosted.ToString("dd-MMM-yy") + "# and " +
                            cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" +
                            dtDatePosted.ToString("dd-MMM-yy") + " 23:59:00 #";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // Any other field is converted to a string and prefix-matched. Single quotes
                    // are doubled, so typing ab'c gives like 'ab''c%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like " + "'" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            // Binding raises GridView1_RowDataBound for each row and then GridView1_DataBound
            // once.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
     
   private string getFilterCondition()
    {
        string strFilterCondition = string.Empty;
        StringBuilder strFilterCondition1 = new StringBuilder();
        try
        {
            // Both session values must be present; each is then appended as its own AND clause.
            if (Session["RestrictALL"] != null && Session["AllowALL"] != null )
            {
                strFilterCondition1.Append(" AND ");
                strFilterCondition1.Append(Convert.ToString(Session["RestrictALL"]));
                strFilterCondition1.Append(" AND ");
                strFilterCondition1.Append(Convert.ToString(Session["AllowALL"]));
            }
            // A recruiter-limited user sees vacancies assigned to them plus those not yet assigned
            // to anyone. Conversion.Val turns non-numeric text into 0.
            if (hdnHRCode.Value != "0" )
            {
                strFilterCondition1.Append(" AND (VacancyMaster.emp_CodeHR = ");
                strFilterCondition1.Append(Convert.ToInt32(Conversion.Val(hdnHRCode.Value ?? "")));
                strFilterCondition1.Append(" or VacancyMaster.Emp_CodeHR is null ) ");
            }
            strFilterCondition = strFilterCondition1.ToString();
        }
        catch (Exception)
        {
          // On any failure no extra restriction is returned, rather than a partial clause.
          strFilterCondition = string.Empty ;
        }
        return strFilterCondition;
	}

   protected void btnAssign_Click(object sender, EventArgs e)
    {
        CheckBox chkChild = null;
        bool bValidOpt = false;
        bool isSave  = false  ;
        int lRows  = 0;
        try
        {

            if (drpHREmp.SelectedValue.Trim () != string.Empty)
            {
                objvacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));
                // GridView1.Rows holds only the rows of the displayed page, so ticks on other
                // pages are not seen.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkChild = (CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem");
                    if (chkChild != null)
                    {
                        if (chkChild.Checked == true)
                        {
                            bValidOpt = true;
                            // The vacancy id comes from the text of cell 2. Text that is not
                            // numeric becomes 0 through Conversion.Val.
                            isSave = objvacancy.AssignVacancy(Convert.ToInt32 (Conversion.Val(GridView1.Rows[i].Cells[2].Text ?? "")), Convert.ToInt32(Conversion.Val(drpHREmp.SelectedValue ?? "")));
                            // The loop stops at the first failed save. Vacancies already assigned
                            // stay assigned, and lRows counts only those.
                            if (!isSave)
                            {
                                break;
                            }
                            lRows += 1;
                        }
                    }

                }
                // No ticked row shows an info message. A failure shows an error without the count
                // of rows already saved. Otherwise the count is reported and the grid is refreshed
                // to show the new recruiter.
                if (!bValidOpt)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else if (!isSave)
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
                else
                {
                    Message.ShowSuccess_UP(this, lRows + " Vacancy(s) assigned successfully.", "Success");
                    FillGrid();
                }
            }
            else
            {
                Message.ShowError(this, "* Please select a HR Employee.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

   protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // cboFields starts empty, so it is filled once, when the first header binds. Its
                // values are the column names used in FilterExpression and in GridView1.Sort.
                if (cboFields.Items.Count == 0)
                {
                    cboFields.Items.Add(new ListItem("Post Date", "DatePosted"));
                    cboFields.Items.Add(new ListItem("Job Title", "JobHead"));
                    cboFields.Items.Add(new ListItem("Description", "JobDesc"));
                    cboFields.Items.Add(new ListItem("Location", "Location"));
                    cboFields.Items.Add(new ListItem("Post", "NoPost"));
                    cboFields.Items.Add(new ListItem("Designation", "DesigName"));
                    cboFields.Items.Add(new ListItem("Exp.(months)", "ExpYear"));
                    cboFields.Items.Add(new ListItem("Request By", "Emp_name"));
                    cboFields.Items.Add(new ListItem("Recruiter", "Emp_NameHR"));
                    cboFields.Items.Add(new ListItem("Assign Date", "HRAssignDate"));
                    
                }
                // Combined headings, since the description, post count and code columns are folded
                // into these cells below.
                e.Row.Cells[CDatePosted].Text = "Post Date";
                e.Row.Cells[CJobHead].Text = "Job Title /Description";
                e.Row.Cells[CLocation].Text = "Location /Post";
                e.Row.Cells[CDesigName].Text = "Designation";
                e.Row.Cells[CExpYear].Text = "Total Exp.";
                e.Row.Cells[CEmp_name].Text = "Request By";
                e.Row.Cells[CEmp_NameHR].Text = "Recruiter";
                e.Row.Cells[CHRAssignDate].Text = "Assign Date";
                e.Row.Cells[CDatePosted].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[CJobHead].Width = new Unit(150, UnitType.Pixel);
                e.Row.Cells[CLocation].Width = new Unit(100, UnitType.Pixel);
        		e.Row.Cells[CDesigName].Width = new Unit(120, UnitType.Pixel);
                e.Row.Cells[CExpYear].Width = new Unit(50, UnitType.Pixel);
                e.Row.Cells[CEmp_name].Width = new Unit(150, UnitType.Pixel);
                e.Row.Cells[CEmp_NameHR].Width = new Unit(150, UnitType.Pixel);
                e.Row.Cells[CHRAssignDate].Width = new Unit(80, UnitType.Pixel);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Empty grid cells render as &nbsp;, so the text is decoded before the emptiness
                // check.
                if (Server.HtmlDecode(e.Row.Cells[CDatePosted].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[CDatePosted].Text = GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[CDatePosted].Text).Trim(), 6);
                }
                // Cell text is inserted as HTML: the title in bold with the description on the
                // next line. The CJobDesc cell itself is hidden afterwards.
                e.Row.Cells[CJobHead].Text = "<b>" + e.Row.Cells[CJobHead].Text + "</b><br/>" + e.Row.Cells[CJobDesc].Text;
               e.Row.Cells[CLocation].Text =e.Row.Cells[CLocation].Text + "<br/>Post : <b>" + e.Row.Cells[CNoPost].Text + "</b>";
           		e.Row.Cells[CExpYear].HorizontalAlign = HorizontalAlign.Right;
                // For example, a requester name and code column become "name - code".
                e.Row.Cells[CEmp_name].Text = e.Row.Cells[CEmp_name].Text + " - " + e.Row.Cells[Cemp_t_code].Text;
                // The code is appended only when a recruiter is set, so unassigned rows do not
                // show a bare " - ".
                if (Server.HtmlDecode(e.Row.Cells[CEmp_NameHR].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[CEmp_NameHR].Text = e.Row.Cells[CEmp_NameHR].Text + " - " + e.Row.Cells[Cemp_T_CodeHR].Text;
                }
                if (Server.HtmlDecode(e.Row.Cells[CHRAssignDate].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[CHRAssignDate].Text = GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[CHRAssignDate].Text).Trim(), 6);
                }
            }
            // Hidden cells still hold their text, which the code above reads before hiding them.
            // Header cells are hidden too so the columns stay aligned.
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[CVacancyId].Visible = false;
                e.Row.Cells[CJobDesc].Visible = false;
                e.Row.Cells[CNoPost].Visible = false;
                e.Row.Cells[CDesigID].Visible = false;
                e.Row.Cells[CReqEmp_code].Visible = false;
                e.Row.Cells[Cemp_t_code].Visible = false;
                e.Row.Cells[Cemp_CodeHR].Visible = false;
                e.Row.Cells[Cemp_T_CodeHR].Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
  
  
   protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        // With no rows there is nothing to tick, so the assign button is disabled until a later
        // binding returns rows.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            btnAssign.Enabled = false;
        }
        else
        {
            btnAssign.Enabled = true;
        }
    }
  
   protected void txtSearch_TextChanged(object sender, System.EventArgs e)
    {
        FillGrid();
    }
   protected void cboFields_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Changing the field clears the old search text, so the grid is reloaded unfiltered and
        // then sorted ascending by the chosen column.
        txtSearch.Text = string.Empty;
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);

    }
  
   protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        FillGrid();
    }
   
	protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            // The leading space in the item text is part of the comparison. Hiding the filter
            // clears the search and rebinds, and index -1 shows no view.
            if (Menu1.Items[0].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[0].Text = " Hide Filter";
            }
            else if (Menu1.Items[0].Text == " Hide Filter")
            {
                txtSearch.Text = "";
                FillGrid();
                Menu1.Items[0].Text = " Filter Data";
                MultiView2.ActiveViewIndex = -1;
            }
        }
    }
    /// <summary>
    /// FillGrid reconfigures SqlDataSource1 on each call, so it is called again here to bind the
    /// newly selected page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
}
