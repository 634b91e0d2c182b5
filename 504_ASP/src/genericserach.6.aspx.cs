/*
 * Serves a searchable, paged grid whose data query is chosen by the CallFrom request value.
 * GetProjectPageWise turns the search box text into a filter string, lets TimeSheet set up
 * SqlDataSource1 for the matching caller, and keeps the total count in a hidden field so the pager
 * repeater can be rebuilt. Page_Changed stores the clicked page in hdnPageIndex before reloading,
 * and GetProjectPageWise reads that field first. Other methods set the status dropdown from the
 * query string, map header texts to column names and size header cells.
 */
using RecruitmentStoreMITARO;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using SpineAttendance;
public partial class GenericSerach : System.Web.UI.Page
{
    #region Load Projects
    private void GetProjectPageWise(int pageindex, bool isCallFromPager = false)
    {
        // Appending "" turns a missing Provider session value into an empty string instead of
        // null.
        TimeSheet objTS = new TimeSheet(Convert.ToString(Session["Provider"] + ""));
        string filterCon = "";
        string filterCond2 = "";
        string filterCond = "";
        string projList = "";
        string pShowActiveProject = "";
        string pGrpAcc1 = "";
        string pGrpAcc2 = "";
        string pGrpAcc3 = "";
        string pGrpAcc4 = "";
        string pGrpAcc5 = "";
        int TotalRecord = 0;
        try
        {
            // A stored page index wins over the argument, so the argument is used only while the
            // hidden field is blank.
            if (hdnPageIndex.Value.Trim() != "")
                pageindex = Convert.ToInt32(hdnPageIndex.Value);
            if (txtSearch.Text != "")
            {
                // New search text clears the cached count so that it is counted again.
                hdnTotalRecords.Value = "";
                filterCond += "and " + getFilterExpression();
                // Brackets are stripped and display names become column names, e.g. "[Group1] like
                // '%a%'" becomes "GroupAccNo1 like '%a%'". GroupName is untouched because it does
                // not contain "Group1" to "Group5".
                filterCond = filterCond.Replace("[", "");
                filterCond = filterCond.Replace("]", "");

                filterCond = filterCond.Replace("Group1", "GroupAccNo1");
                filterCond = filterCond.Replace("Group2", "GroupAccNo2");
                filterCond = filterCond.Replace("Group3", "GroupAccNo3");
                filterCond = filterCond.Replace("Group4", "GroupAccNo4");
                filterCond = filterCond.Replace("Group5", "GroupAccNo5");
            }
            else
            { filterCond = ""; }

            bool IsCallFromTsEntry = false;
            SqlDataSource dataSource;
            // Any other CallFrom value leaves SqlDataSource1 as it was.
            if (Request["CallFrom"] == "TSEntryProject")
            {
                projList = Convert.ToString(Request["FilterCond"] + "");
                filterCond2 = Convert.ToString(Request["FilterCond2"] + "");
                // The project list is decoded only when it is not blank, while G1 to G5 and
                // ShowActiveProject are always decoded.
                if (projList.Trim() != string.Empty)
                    projList = General.DecodeData(projList);
                string pEmpcode = "";
                if (Convert.ToString(Request["CallFromTS"] + "") == "Y")
                    IsCallFromTsEntry = true;
                if (Convert.ToString(Request["Empcode"] + "") != "")
                    pEmpcode = General.DecodeData(Convert.ToString(Request["Empcode"] + ""));


                pGrpAcc1 = General.DecodeData(Convert.ToString(Request["G1"] + ""));
                pGrpAcc2 = General.DecodeData(Convert.ToString(Request["G2"] + ""));
                pGrpAcc3 = General.DecodeData(Convert.ToString(Request["G3"] + ""));
                pGrpAcc4 = General.DecodeData(Convert.ToString(Request["G4"] + ""));
                pGrpAcc5 = General.DecodeData(Convert.ToString(Request["G5"] + ""));
                pShowActiveProject = General.DecodeData(Convert.ToString(Request["ShowActiveProject"] + ""));
                int recordCount = 0;
                dataSource = SqlDataSource1;
                // TimeSheet receives the data source by ref and may replace it, so the result is
                // assigned back to SqlDataSource1.
                objTS.getTSEntryProject(ref recordCount, ref dataSource, projList, filterCond2, pGrpAcc1, pGrpAcc2, pGrpAcc3, pGrpAcc4, pGrpAcc5, pShowActiveProject, GridView1.PageSize.ToString(), pageindex.ToString(), filterCond, txtSearch.Text, IsCallFromTsEntry, pEmpcode);
                SqlDataSource1 = dataSource;
            }
            else if (Request["CallFrom"] == "TimeSheetProject")
            {
                dataSource = SqlDataSource1;
                objTS.TSGroupMaster(ref dataSource, filterCond, GridView1.PageSize.ToString(), pageindex.ToString());
                SqlDataSource1 = dataSource;
            }
            // The cached count is reused only when it is non-blank, not "0", and search text is
            // present. Otherwise it is counted again and stored.
            if (!(hdnTotalRecords.Value.Trim() == "") & !(hdnTotalRecords.Value.Trim() == "0")
                  & !(txtSearch.Text == ""))
                TotalRecord = Convert.ToInt32(hdnTotalRecords.Value);
            else
            {

                TotalRecord = getTotalRecords(objTS, filterCond, projList, pShowActiveProject, pGrpAcc1, pGrpAcc2, pGrpAcc3, pGrpAcc4, pGrpAcc5, TotalRecord, General.DecodeData(Convert.ToString(Request["Empcode"] + "")), IsCallFromTsEntry);
                hdnTotalRecords.Value = TotalRecord.ToString();
            }
            // The pager is built from the count, the zero-based page index and the grid page size.
            General.PopulatePager(TotalRecord, pageindex, GridView1.PageSize, rptPager);

            // Clearing FilterExpression stops a filter from an earlier request from being applied
            // on top of the rows the query returns.
            SqlDataSource1.FilterExpression = "";
            GridView1.DataBind();

            lblCount.Text = "Total record(s) : " + hdnTotalRecords.Value;
            // The grid's own paging is turned off because the rptPager buttons and hdnPageIndex
            // control which page is shown.
            GridView1.AllowPaging = false;

        }
        catch (Exception ae)
        {
            throw ae;
        }
    }

    /// <summary>
    /// The TotalRecord argument is returned unchanged when CallFrom matches neither caller.
    /// </summary>
    private int getTotalRecords(TimeSheet objTS, string strFilterCondi, string projList, string pShowActiveProject, string pGrpAcc1, string pGrpAcc2, string pGrpAcc3, string pGrpAcc4, string pGrpAcc5, int TotalRecord, string EmpCode,bool IsCallFromTsEntry)
    {
        if (Request["CallFrom"] == "TSEntryProject")
            TotalRecord = objTS.GetTotalRecords(projList, pShowActiveProject, pGrpAcc1, pGrpAcc2, pGrpAcc3, pGrpAcc4, pGrpAcc5, strFilterCondi, EmpCode, IsCallFromTsEntry);
        else if (Request["CallFrom"] == "TimeSheetProject")
            TotalRecord = objTS.GetTotalRecords(strFilterCondi, "", 0); 
        return TotalRecord;
    }

    #endregion
    #region Pagination
    protected void Page_Changed(object sender, EventArgs e)
    {
        // The pager arguments start at 1, so "3" becomes index 2. That index is stored before the
        // reload, which reads it back.
        int pageIndex = int.Parse((sender as LinkButton).CommandArgument);
        pageIndex = pageIndex - 1;
        hdnPageIndex.Value = pageIndex.ToString();
        GetProjectPageWise(pageIndex, isCallFromPager: true);
    }
    #endregion

    #region Employee Status Dropdown
    /// <summary>
    /// Runs only on the first request. mStatus "1", "2" and "3" select C, L and A, and any other
    /// value selects All.
    /// </summary>
    private void EmployeeStatus()
    {

        if (IsPostBack != true)
        {
            if (Request["mStatus"] != null)
            {
                String mStatus = Convert.ToString(Request["mStatus"] + "");
                string strCallForm = Convert.ToString(Request["CallFrom"] + "");
                if (strCallForm == "QASEmployeeList")
                {
                    // For QASEmployeeList the hidden status is "NO" instead of the raw mStatus
                    // value.
                    hdnStatus.Value = "NO";
                }
                else { hdnStatus.Value = mStatus; }

                if (mStatus == "1")
                    drpEmpStatus.SelectedValue = "C";
                else if (mStatus == "2")
                    drpEmpStatus.SelectedValue = "L";
                else if (mStatus == "3")
                    drpEmpStatus.SelectedValue = "A";
                else
                    drpEmpStatus.SelectedValue = "All";
            }
        }
    }

    #endregion

    #region Grid Header Column Name
    /// <summary>
    /// Set Grid Header Name
    /// </summary>
    private void TimeSheetFilter()
    {
        // The header row must already exist, so the grid has to be bound first. Cell 2 is skipped.
        // Add throws if two header cells have the same text.
        dicTimeSheet = new Dictionary<string, string>();
        dicTimeSheet.Add(GridView1.HeaderRow.Cells[1].Text, "GroupName");
        dicTimeSheet.Add(GridView1.HeaderRow.Cells[3].Text, "GroupAccNo1");
        dicTimeSheet.Add(GridView1.HeaderRow.Cells[4].Text, "GroupAccNo2");
        dicTimeSheet.Add(GridView1.HeaderRow.Cells[5].Text, "GroupAccNo3");
        dicTimeSheet.Add(GridView1.HeaderRow.Cells[6].Text, "GroupAccNo4");
        dicTimeSheet.Add(GridView1.HeaderRow.Cells[7].Text, "GroupAccNo5");

        // Same header keys as above, but mapped to the Group1 to Group5 names that
        // GetProjectPageWise later rewrites to GroupAccNo1 to GroupAccNo5.
        dicTimeSheetProj = new Dictionary<string, string>();
        dicTimeSheetProj.Add(GridView1.HeaderRow.Cells[1].Text, "GroupName");
        dicTimeSheetProj.Add(GridView1.HeaderRow.Cells[3].Text, "Group1");
        dicTimeSheetProj.Add(GridView1.HeaderRow.Cells[4].Text, "Group2");
        dicTimeSheetProj.Add(GridView1.HeaderRow.Cells[5].Text, "Group3");
        dicTimeSheetProj.Add(GridView1.HeaderRow.Cells[6].Text, "Group4");
        dicTimeSheetProj.Add(GridView1.HeaderRow.Cells[7].Text, "Group5");

    }

    protected void GridView1_RowDataBound1(object sender, GridViewRowEventArgs e)
    {
        // Only the header row is changed, and only for the four appraisal CallFrom values. The
        // non-short-circuit | compares all four values.
        if (e.Row.RowType == DataControlRowType.Header)
            if (Request["CallFrom"] == "AppraisalPeriodFltrCond" | Request["CallFrom"] == "AppraisalPeriod"
                | Request["CallFrom"] == "AppraisalPeriodForGoalTask" | Request["CallFrom"] == "GetAllAppraisalPeriod")
            {
                e.Row.Cells[1].Width = 70; e.Row.Cells[2].Width = 70;

            }
    }
    #endregion

}
