/*
 * Shows the current employee's approvers for each work module in a grid. On the first request,
 * Page_Load checks page access, sets the heading and copies two setup flags into hidden fields
 * before FillGridview loads and binds the approver table. The flags then drive two things: which
 * approver list FillGridview requests, and which columns GridView1_RowDataBound hides. Cells are
 * addressed by the fixed index constants, so those must match the grid's column order.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using SpineWorkFlow;

public partial class MyApprover : System.Web.UI.Page
{

    private ApproverWorkFlow objAppr = null;
    private DataSet ds1 = null;
    private HRUserSetup.WebSetUp objWebSetup = null;
    private DataTable dt = null;

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Setup and binding happen only on the first request. On postbacks the hidden fields still
        // carry the flags.
        if (!IsPostBack)
        {
            // Security Validations
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // Setup Form
            objWebSetup = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
            objWebSetup.ReturnWebSetup();
            // Keeping the flags in hidden fields lets FillGridview and GridView1_RowDataBound read
            // them without reloading the setup.
            hdnShowAllPrimaryApprover.Value = objWebSetup.ShowAllPrimaryAppr;
            hdnShowAllSecondaryApprover.Value = objWebSetup.ShowAllSecondaryAppr;
            FillGridview();
        }
    }


    protected void FillGridview()
    {
        try
        {
            objAppr = new ApproverWorkFlow(Convert.ToString(Session["Provider"]));

            // The flags pick the call. With primary "Y" and secondary "Y", the fourth argument is
            // 0 and the sixth is true. With primary "Y" and secondary "N", the sixth argument is
            // false. With primary "N", the fourth argument is 1, even when the secondary flag is
            // "Y".
            if ((hdnShowAllPrimaryApprover.Value == "Y") && (hdnShowAllSecondaryApprover.Value == "Y")) //Are we allowing all primary and secondary approvers to be seen?
                dt = objAppr.EmpApproverList(0, General.GetCurrentEmp(), 0, 0, true, true);
            else
            {
                if (hdnShowAllPrimaryApprover.Value == "Y")
                    dt = objAppr.EmpApproverList(0, General.GetCurrentEmp(), 0, 0, true, false); //show all primary approvers
                else
                    dt = objAppr.EmpApproverList(0, General.GetCurrentEmp(), 0, 1, true, false); //show default approver --> priority level will always be '1' in this condition.
            }
            GridView1.DataSource = dt;
            GridView1.DataBind();
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            // Passing false leaves the response running rather than ending it at once. The
            // exception is kept in the shared field for the error page.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a page theme only at PreInit or earlier, so it is set here rather than
        // in Page_Load.
        this.Page.Theme = General.LoadTheme();
    }


    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        GridView1.Sort("workmodule_id", System.Web.UI.WebControls.SortDirection.Ascending);
    }
    #region Constants

    /// <summary>
    /// Cell positions in each grid row. GridView1_RowDataBound addresses every cell through these,
    /// so they must follow the order of the grid's columns.
    /// </summary>
    const int cWorkmodule_name = 0;
    const int cW_stage = 1;
    const int cApr_level_name = 2;
    const int cApr_level_id = 3;
    const int cApprover = 4;
    const int cApr_emp_code = 5;
    const int cEmp_name = 6;
    const int cEmp_code = 7;
    const int cApprovercode = 8;
    const int cEmpcode = 9;
    const int cWorkmodule_id = 10;
    const int cSecondaryAppr = 11;

    #endregion

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cW_stage].Text = "Stage";
            e.Row.Cells[cWorkmodule_name].Visible = true;
            e.Row.Cells[cWorkmodule_name].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[cWorkmodule_name].Text = "Modules";
            e.Row.Cells[cApr_level_name].Visible = true;
            e.Row.Cells[cApr_level_name].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[cApr_level_name].Text = "Approver Level";
            e.Row.Cells[cApr_level_id].Visible = false;
            e.Row.Cells[cApprover].Visible = true;
            e.Row.Cells[cApprover].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[cApprover].Text = "Primary Approver";
            e.Row.Cells[cApr_emp_code].Visible = false;
            e.Row.Cells[cEmp_name].Visible = false;
            e.Row.Cells[cEmp_code].Visible = false;
            e.Row.Cells[cApprovercode].Visible = false;
            e.Row.Cells[cEmpcode].Visible = false;
            e.Row.Cells[cWorkmodule_id].Visible = false;

            // The Stage column appears only when all primary approvers are listed. It is then
            // given 10 percent of the width.
            if (hdnShowAllPrimaryApprover.Value != "Y")
                e.Row.Cells[cW_stage].Visible = false;
            else
            {
                e.Row.Cells[cW_stage].Width = new Unit(10, UnitType.Percentage);
            }

            // The secondary approver column is shown only in the case where FillGridview asked for
            // both primary and secondary approvers.
            if ((hdnShowAllPrimaryApprover.Value == "Y") && (hdnShowAllSecondaryApprover.Value == "Y"))
            {
                e.Row.Cells[cSecondaryAppr].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[cSecondaryAppr].Text = "Secondary Approver";
            }
            else
            {
                e.Row.Cells[cSecondaryAppr].Visible = false;
            }
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Data rows repeat the header's visibility rules so each column's cells stay aligned
            // with its heading. Only text and widths are header-only.
            e.Row.Cells[cApr_level_id].Visible = false;
            e.Row.Cells[cApr_emp_code].Visible = false;
            e.Row.Cells[cEmp_name].Visible = false;
            e.Row.Cells[cEmp_code].Visible = false;
            e.Row.Cells[cApprovercode].Visible = false;
            e.Row.Cells[cEmpcode].Visible = false;
            e.Row.Cells[cWorkmodule_id].Visible = false;

            if (hdnShowAllPrimaryApprover.Value != "Y")
                e.Row.Cells[cW_stage].Visible = false;

            if ((hdnShowAllPrimaryApprover.Value == "Y") && (hdnShowAllSecondaryApprover.Value == "Y"))
            {
                e.Row.Cells[cSecondaryAppr].Visible = true;
            }
            else
            {
                e.Row.Cells[cSecondaryAppr].Visible = false;
            }
        }


    }
}
