/*
 * Builds a SQL query joining shortlist entries with applicant, job, candidate and department rows,
 * filtered by the JobID in the query string and the company code in session. It runs the query
 * through objdata.RptEmployeeMultipleDetails and binds the result to GridView1. The grid panel is
 * shown only when rows come back. While rows bind, each row's chkSort checkbox gets a client-side
 * onclick handler that receives that row's index. Paging sets the new page index and calls
 * DataBind again.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class SortlistedCan : System.Web.UI.Page
{
    string FormID = "F30311";
    string SSQL = "";
    DataTable DT;

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Skipped on postback, so the query runs only on the initial request for the page.
        if (!IsPostBack)
        {
            SSQL = "";
            SSQL = SSQL + " SELECT Appl.*,ApplJobs.JobID,Sortlist.Status,Sortlist.ClickedYN,Sortlist.SortlistID,Can.CanName, ";
            SSQL = SSQL + " Can.CanMiddleName,Can.CanLastName,Can.CandidateID,Can.CanGender,Can.CanAge,Can.Photopath,Can.CanMobile1,Can.CanMobile2, ";
            // When the candidate's Photopath is null or empty, a default image path is returned
            // under the alias PhotoPath.
            SSQL = SSQL + " case when IsNull(Can.Photopath,'')<>'' then Can.Photopath else 'UserData/Candidates/CanPhoto.png' end PhotoPath, ";
            SSQL = SSQL + " Appl.ApplDate,Appl.ApplStatus,DeptName from Recr_Pool_Sortlist Sortlist  ";
            SSQL = SSQL + " Left Join Recruit_ApplInfo Appl on Appl.ApplcantNo=Sortlist.ApplID ";
            SSQL = SSQL + " Left Join Recruit_Applicant_Jobs ApplJobs on ApplJobs.ApplID=Appl.ApplNo ";
            SSQL = SSQL + " Left Join Recruit_Candidate Can on Can.CandidateID=Sortlist.CandidateID ";
            SSQL = SSQL + " Left Join MstDepartment Dept on Dept.DeptCode=Appl.ReqDept ";
            // Single quotes in the value are doubled so it stays inside the SQL string literal. A
            // missing JobID parameter makes ToString throw.
            SSQL = SSQL + " where ApplJobs.JobID='" + Request.QueryString["JobID"].ToString().Replace("'", "''") + "'";
            SSQL = SSQL + " And Appl.Compcode='" + Session["Com_Code"].ToString().Replace("'", "''") + "'";

            DT = new DataTable();
            DT = objdata.RptEmployeeMultipleDetails(SSQL);
            if (DT.Rows.Count > 0)
            {
                GridView1.DataSource = DT;
                GridView1.DataBind();

                pnlGrid.Visible = true;

            }
            else
            {
                pnlGrid.Visible = false;
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1, so only data rows pass this check.
        if (e.Row.RowIndex >= 0)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                ((CheckBox)e.Row.FindControl("chkSort")).Attributes.Add("onclick", "javascript:return SelectSingleCheckbox(this,'" + e.Row.RowIndex.ToString() + "');");
            }
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        GridView1.DataBind();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {

    }
}
