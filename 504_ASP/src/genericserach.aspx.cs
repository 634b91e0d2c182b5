/*
 * Sets the page theme from session state before initialization, attaches this page's handlers to
 * its grid, search and filter controls during init, and holds column-index constants for several
 * grid layouts. A header checkbox handler copies its state onto every row checkbox of the grid.
 * PreInit runs before OnInit, so the theme is chosen before the control events are wired.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.OleDb;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;


public partial class GenericSerach : System.Web.UI.Page
{
    /// <summary>
    /// These helper objects are created anew with each page instance, and ASP.NET builds a new page
    /// instance for every request.
    /// </summary>
    SpineWorkFlow.QuestionModule objModule = new SpineWorkFlow.QuestionModule();
    SpineWorkFlow.QuestionSheet objQueSheet = new SpineWorkFlow.QuestionSheet();
    HRUserSetup.WebSetUp objHRUserSetup = new HRUserSetup.WebSetUp();
    Dictionary<string, string> dicTimeSheet;
    Dictionary<string, string> dicTimeSheetProj;

    public GenericSerach()
    {
        // The theme has to be set in PreInit, because ASP.NET throws if Page.Theme is assigned
        // after that stage. Load is wired here too, alongside it.
        PreInit += Page_PreInit;
        Load += Page_Load;
    }

    protected override void OnInit(EventArgs e)
    {
        // Calling the base first raises the Init event. The control handlers are attached during
        // init, before postback events are raised, so a change made in this request still reaches
        // them.
        base.OnInit(e);
        chkSortDesc.CheckedChanged += chkSortDesc_CheckedChanged;
        drpEmpStatus.SelectedIndexChanged += drpEmpStatus_SelectedIndexChanged;
        cboFields.SelectedIndexChanged += cboFields_SelectedIndexChanged;
        txtSearch.TextChanged += txtSearch_TextChanged;
        btnSearch.Click += btnSearch_Click;
        drpSubmit.SelectedIndexChanged += drpSubmit_SelectedIndexChanged;
        GridView1.PageIndexChanged += GridView1_PageIndexChanged;
        GridView1.DataBound += GridView1_DataBound;
        GridView1.SelectedIndexChanged += GridView1_SelectedIndexChanged;
        GridView1.RowDataBound += GridView1_RowDataBound;
        SqlDataSource1.Selected += SqlDataSource1_Selected;
    }

    protected void Page_PreInit(object sender, EventArgs e)
    {
        UsePageTheme();
    }

    void UsePageTheme()
    {
        // A theme name saved in session wins. Convert.ToString turns the stored object into the
        // theme name.
        if (Session[CacheConstants.strPageThemeSession] != null)
        {
            Page.Theme = Convert.ToString(Session[CacheConstants.strPageThemeSession]);
        }
        else
        {
            // With no session entry, every request falls back to this fixed theme name.
            Page.Theme = "StylesheetBlue";
        }
    }

    /// <summary>
    /// Each constant group below gives zero-based cell positions for one grid layout. Every group
    /// reserves position 0 for the selection checkbox, and in this first group the entries run up
    /// to 18.
    /// </summary>
    private const int ctraChk = 0;
    private const int ctraTT_ID = 1;
    private const int ctraQSheet_id = 2;
    private const int ctraemp_code = 3;
    private const int ctraemp_t_code = 4;
    private const int ctraemp_name = 5;
    private const int ctraTR_NAME = 6;
    private const int ctraTR_QASTitle = 7;
    private const int ctraTR_DAYS = 8;
    private const int ctraTR_STARTDATE = 9;
    private const int ctraTR_ENDDATE = 10;
    private const int ctraTR_REGDATE = 11;
    private const int ctraTR_STATUS = 12;
    private const int ctraTR_CONDUCTEDBY = 13;
    private const int ctraTT_ATTENDED = 14;
    private const int ctraTR_ID = 15;
    private const int ctraTT_INVDATE = 16;
    private const int ctraTT_WILLING = 17;
    private const int ctraTT_WILLING_EMP = 18;

    /// <summary>
    /// These positions describe a second layout, which runs from 0 to 17. Index 2 again holds a
    /// question-sheet id.
    /// </summary>
    private const int cextChk = 0;
    private const int cextSrNo = 1;
    private const int cextQsheet_id = 2;
    private const int cexte_code = 3;
    private const int cextEemp_Code = 4;
    private const int cextEemp_Name = 5;
    private const int cextResigPropDt = 6;
    private const int cextAemp_Code = 7;
    private const int cextAemp_Name = 8;
    private const int cextHeadEmp_code = 9;
    private const int cextHrcomments = 10;
    private const int cextClassification = 11;
    private const int cextApproveFlag = 12;
    private const int cextApprovedDt = 13;
    private const int cextIsRevoke = 14;
    private const int cextRevokeDt = 15;
    private const int cextRevoke_empcode = 16;
    private const int cextRevoke_remark = 17;

    /// <summary>
    /// This layout runs from 0 to 17. It holds two employee code and name sets, at 3 to 5 and 9 to
    /// 10.
    /// </summary>
    private const int cconfchk = 0;
    private const int cconfTransNo = 1;
    private const int cconfQSheet_Id = 2;
    private const int cconfemp_code = 3;
    private const int cconfemp_t_code = 4;
    private const int cconfemp_name = 5;
    private const int cconfAppDate = 6;
    private const int cconfConfReqDate = 7;
    private const int cconfref_emp_code = 8;
    private const int cconfemp_t_code1 = 9;
    private const int cconfemp_name1 = 10;
    private const int cconfExtConfDate = 11;
    private const int cconfRemark = 12;
    private const int cconfAppStatus = 13;
    private const int cconfIsEditable = 14;
    private const int cconfAppr_emp_code = 15;
    private const int cconfAppr_Remark = 16;
    private const int cconfAppr_Date = 17;

    /// <summary>
    /// This layout runs from 0 to 13. Index 2 is the question-sheet id, as in most groups.
    /// </summary>
    private const int clevchk = 0;
    private const int clevTransNo = 1;
    private const int clevQSheet_Id = 2;
    private const int clevemp_code = 3;
    private const int clevEmpCode = 4;
    private const int clevEmpName = 5;
    private const int clevAppDate = 6;
    private const int clevFromDate = 7;
    private const int clevToDate = 8;
    private const int clevRemarks = 9;
    private const int clevStatus = 10;
    private const int clevIsEditable = 11;
    private const int clevAdminfeedback = 12;
    private const int clevApprovedDate = 13;

    /// <summary>
    /// This short layout has seven positions, 0 to 6.
    /// </summary>
    private const int cSurchk = 0;
    private const int cSurEmp_code = 1;
    private const int cSurQSheet_Id = 2;
    private const int cSurEmpCode = 3;
    private const int cSurEmpName = 4;
    private const int cQTitle = 5;
    private const int cSurAnsDate = 6;

    /// <summary>
    /// Unlike the other groups, index 2 here is a tour id, not a question-sheet id.
    /// </summary>
    private const int cTourchk = 0;
    private const int cTourCode = 1;
    private const int cTourId = 2;
    private const int cTourFromDt = 3;
    private const int cTourToDt = 4;
    private const int cTourRemark = 5;

    /// <summary>
    /// This layout runs from 0 to 11. The candidate and vacancy fields sit at the end, at 9 to 11.
    /// </summary>
    private const int cRecurchk = 0;
    private const int cRecurTransID = 1;
    private const int cRecurQSheet_Id = 2;
    private const int cRecuremp_code = 3;
    private const int cRecurEmptCode = 4;
    private const int cRecurEmpName = 5;
    private const int cRecurIntrvDate = 6;
    private const int cRecurIntrvRemarks = 7;
    private const int cRecurStatus = 8;
    private const int CRecurCanName = 9;
    private const int CRecurCanCode = 10;
    private const int CRecurVancycode = 11;

    /// <summary>
    /// The handler reads the header checkbox and writes its state to the chkItem checkbox in each
    /// row. GridView.Rows holds only the rows of the page being shown, so other pages are left
    /// untouched.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, System.EventArgs e)
    {
        CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        // For example, with 10 rows shown, loopTo is 9. With no rows it is -1, and both loops are
        // skipped.
        var loopTo = GridView1.Rows.Count - 1;
        if (chk.Checked == true) //Header checkbox check event
        {
            for (int i = 0; i <= loopTo; i++)
            {
                // The chk variable is reused for each row's checkbox. This relies on every data
                // row containing a control named chkItem.
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chk.Checked = true;
            }
        }
        else //Header checkbox uncheck event
        {
            for (int i = 0; i <= loopTo; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chk.Checked = false;
            }
        }
    }
}
