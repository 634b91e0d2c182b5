using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using HRLeave;
using BridaFen;
using SpineAttendance;
using RenlaFen;
using SynoDor;
using BrasaRo;
using WebConnection;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using SpineCommon;

public partial class ADM_OtherWebSetup : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Global Variable Declaration
    /// <summary>
    /// Shared builder for GetFilterCondition, which replaces it with a new instance on every call,
    /// so its content lasts only until the next call; btnExportExcel_Click declares its own local
    /// builder with the same name.
    /// </summary>
    System.Text.StringBuilder sb = new System.Text.StringBuilder();
    /// <summary>
    /// Business objects for each setup area, created on demand just before use; most take the
    /// connection provider held in Session["Provider"], while TrainingRequest and Funds are created
    /// with no arguments.
    /// </summary>
    TeamMastTrans objTeamMastTrans = null;
    AttenGroupMaster objAttenGroupMaster = null;
    Shifts objShift = null;
    OtherExpense objOthExp = null;
    Holidays objHolidays = null;
    AppraisalPeriod objPeriod = null;
    TravelRequest objTravelReq = null;
    HelpDeskQuery objHelpDeskQuery = null;
    DiscussGroup objDiscussGroup = null;
    EmpInfoEdit objEmpEdit = null;
    TrainingRequest objTrainingReq = null;
    Funds ObjFunds = null;
    AccessUD objAccessUD = null;
    private string strMultiGrpFilter = "";
    #endregion

    #region Constants
    private const Byte mAttenGroup = 0;
    private const Byte mCardpunch = 1;
    private const Byte mExpGroup = 2;
    private const Byte mPMSCategory = 3;
    private const Byte mTravelReqGrp = 4;
    private const Byte mReqDeskGrp = 5;
    private const Byte mTrnGrp = 6;
    private const Byte mShifts = 7;
    private const Byte mAltrShifts = 8;
    private const Byte mTeamMember = 9;
    private const Byte mDiscussionGrp = 10;
    #endregion

    #region Grid Constants
    /// <summary>
    /// Cell indexes into GridView1 rows. RowDataBound shows and hides cells by them, and
    /// btnSave1_Click reads the employee code, name and join date from the cells gdvEmpCode,
    /// gdvEmpName and gdvDoJoin, so these values must follow the grid's column order.
    /// </summary>
    private const Int32 gdvChk = 0;
    private const Int32 gdvEmpCode = 1;
    private const Int32 gdvEmp_tCode = 2;
    private const Int32 gdvEmpName = 3;
    private const Int32 gdvAttenGrp = 4;
    private const Int32 gdvCardPunch = 5;
    private const Int32 gdvExpense = 6;
    private const Int32 gdvCategory = 7;
    private const Int32 gdvTravelReq = 8;
    private const Int32 gdvReqDesk = 9;
    private const Int32 gdvTrnGrp = 10;
    private const Int32 gdvFundGrp = 11;
    private const Int32 gdvDiscussion = 12;
    private const Int32 gdvTeam = 13;
    private const Int32 gdvShift = 14;
    private const Int32 gvdAltShift = 15;
    private const Int32 gdvDoJoin = 16;
    private const Int32 gdvDoResign = 17;
    private const Int32 gdvDoLeft = 18;
    #endregion

    #region Form Events
    /// <summary>
    /// Runs on every request. The five message labels are blanked first so a message from an
    /// earlier postback is not shown again; the role check and the initial setup happen only on the
    /// first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblErrMsg1.Text = "";
        lblMsg.Text = "";
        lblErrMsgf.Text = "";
        lblMsgF.Text = "";


        if (!IsPostBack)
        {
            // GetCurrentEmp and ValidateRoleEmp with the list "2,3" are called before anything is
            // loaded, and only on the first load, not on postbacks.
            General.GetCurrentEmp();
            General.ValidateRoleEmp("2,3");

            // The heading comes from the menu key in the mnusr request value; the ?? turns a
            // missing key into "" before it is passed on.
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // The second radio item and hdnEmpStatus = "1" are set together, the same pair
            // ClearText restores. hdnEmpStatus is what FillGrid and the export pass as the
            // employee status, so the two must stay in step.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";

            // The default "All" key loads every source and binds the page's filter dropdowns, each
            // only while it still has no items. View 0 is the filter screen and view 1 the grid.
            FillDropDownlist();
            MultiView1.ActiveViewIndex = 0;
        } // Not Postback
    } // Page_Load

    /// <summary>
    /// A theme can only be assigned in PreInit or earlier in the page life cycle; General.LoadTheme
    /// supplies its name.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    #endregion

    #region Drop Down Events

    #region HdnValues
    /// <summary>
    /// Changing the status radio clears the employee pick through ResetEmpFilter and rebuilds the
    /// stored filter text. The status itself goes into hdnEmpStatus, which GetFilterCondition does
    /// not read but FillGrid passes to the list query separately.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    } // rdoEmp_SelectedIndexChanged

    /// <summary>
    /// Every hidden-field handler follows one pattern: copy the picker's comma list into a label,
    /// clear the employee label, then strip one trailing comma and one leading comma. Trace
    /// ",G1,G2,": the trailing cut gives ",G1,G2" and the leading cut gives "G1,G2". A lone ","
    /// becomes "" after the first cut and returns before the filter is rebuilt. Empty entries left
    /// inside are dropped later by the split in BuiltSqlString or BuiltIdString.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // A grade choice clears the employee label, so the emp_code clause drops out of the
            // next GetFilterCondition result and the grade list decides instead.
            lEmp.Text = "";

            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                    return;
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        // In this handler the filter is rebuilt even when the grade value is empty, so clearing
        // all grades also removes the grade clause from hdnFilterCond.
        hdnFilterCond.Value = GetFilterCondition();
    } // HdnGrade_ValueChanged

    /// <summary>
    /// Branch codes get the same trimming as grades; in this and the later group handlers, the
    /// filter text is rebuilt only when the value is non-empty.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";

            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                    return;
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    } // HdnBranch_ValueChanged

    /// <summary>
    /// Department codes are handled like branch codes and reach the SQL as quoted strings through
    /// BuiltSqlString.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";

            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                    return;
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    } // HdnDept_ValueChanged

    /// <summary>
    /// Division ids differ from the code lists above: they pass through BuiltIdString, which keeps
    /// only whole numbers.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";

            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                    return;
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    } // HdnDivision_ValueChanged

    /// <summary>
    /// Unit ids are trimmed the same way and filtered as numbers, like divisions.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";

            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                    return;
            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    } // HdnUnit_ValueChanged

    /// <summary>
    /// This is the employee category filter on empinfo.Categoryid, separate from the PMS category
    /// dropdown ddlCategory.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";

            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                    return;
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    } // HdnCategory_ValueChanged

    /// <summary>
    /// Group ids are treated as a numeric list, like divisions and units.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";

            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                    return;
            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    } // HdnGroup_ValueChanged

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // SetEmpStatusRDB receives HdnEmp, rdoEmp and hdnEmpStatus by reference before the value
        // is copied into lEmp. The other filter labels are kept, so the emp_code clause is
        // combined with any grade, branch or other clause by "and".
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                    return;
            }

            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    } // HdnEmp_ValueChanged

    /// <summary>
    /// Builds the WHERE fragment for the employee list. Every clause starts with " and ", so the
    /// caller must append it after an existing condition; an empty result means no extra filtering.
    /// Text codes are quoted through BuiltSqlString, and numeric ids pass through BuiltIdString.
    /// Example: lGrade "A,B" with lDivision "3,x" gives " and empinfo.gr_code in ('A','B') and
    /// empinfo.divisionid in (3)".
    /// </summary>
    private string GetFilterCondition()
    {
        // A fresh builder on each call keeps repeated calls from the handlers, FillGrid and the
        // export from stacking clauses.
        sb = new System.Text.StringBuilder();

        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }

        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }

        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(BuiltIdString(lDivision.Text));
            sb.Append(")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltIdString(lGroup.Text));
            sb.Append(")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltIdString(lCategory.Text));
            sb.Append(")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltIdString(lUnit.Text));
            sb.Append(")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltIdString(lEmp.Text));
            sb.Append(")");
        }

        // In team mode only employees with no TeamTrans row are listed. The shift flag, which
        // chkAttenGroup sets, and the discussion flag further down do the same against ShiftTrans
        // and DiscussGroupTrans.
        if (hdnShowTeam.Value == "1")
        {
            sb.Append(" and ");
            sb.Append(" (empinfo.emp_code not in (select emp_code from TeamTrans)) ");            
        }

        if (hdnShowShift.Value == "1")
        {
            sb.Append(" and ");
            sb.Append(" (empinfo.emp_code not in (Select emp_code From ShiftTrans)) ");
        }

        // Card punch "" is the All entry and adds nothing. "0", "1" and "2" match
        // empinfo.CardPunch exactly, so "Not Required" still filters.
        if (ddlCardPunch.SelectedValue != "")
        {
            sb.Append(" and empinfo.CardPunch='");
            sb.Append(ddlCardPunch.SelectedValue + "'");
        }

        // The group dropdowns share one convention set up by FillDropDownlist: "0" is All and adds
        // no clause, the blank item "" selects employees with no assignment, and any other value
        // matches that id. For attendance groups, "no assignment" means no EmpAttenGroup row; for
        // the other groups it means a null or zero column.
        if (ddlAttenGrp.SelectedValue != "0")
        {
            if (ddlAttenGrp.SelectedValue == "")
            {
                sb.Append(" and (empinfo.emp_code not in (Select emp_code From EmpAttenGroup)) ");
            }
            else
            {
                // This clause and the EmpUserLogin ones below name columns outside empinfo, so the
                // query that GetOtherSetupEmpList builds has to expose EmpAttenGroup and
                // EmpUserLogin under those names.
                sb.Append(" and EmpAttenGroup.AttenGroupId='");
                sb.Append(ddlAttenGrp.SelectedValue + "'");
            }
        }

        if (ddlExpGrp.SelectedValue != "0")
        {
            if (ddlExpGrp.SelectedValue == "")
            {
                // For the groups held in EmpUserLogin, a null id and an id of 0 both count as
                // unassigned.
                sb.Append(" and (EmpUserLogin.ExpenseGroupId is null OR EmpUserLogin.ExpenseGroupId =0) ");
            }
            else
            {
                sb.Append(" and EmpUserLogin.ExpenseGroupId = ");
                sb.Append(ddlExpGrp.SelectedValue);
            }
        }

        if (ddlCategory.SelectedValue != "0")
        {
            if (ddlCategory.SelectedValue == "")
            {
                sb.Append(" and (empinfo.PMSCategoryId is null OR empinfo.PMSCategoryId =0) ");
            }
            else
            {
                sb.Append(" and empinfo.PMSCategoryId='");
                sb.Append(ddlCategory.SelectedValue + "'");
            }
        }

        if (ddltravelgrp.SelectedValue != "0")
        {
            if (ddltravelgrp.SelectedValue == "")
            {
                sb.Append(" and (EmpUserLogin.TravelRequestGroupId is null OR EmpUserLogin.TravelRequestGroupId=0) ");
            }
            else
            {
                sb.Append(" and EmpUserLogin.TravelRequestGroupId = '");
                sb.Append(ddltravelgrp.SelectedValue + "'");
            }
        }

        if (ddlReqGrp.SelectedValue != "0")
        {
            if (ddlReqGrp.SelectedValue == "")
            {
                sb.Append(" and (EmpUserLogin.QueryRequestGroupId is null OR EmpUserLogin.QueryRequestGroupId =0) ");
            }
            else
            {
                sb.Append(" and EmpUserLogin.QueryRequestGroupId='");
                sb.Append(ddlReqGrp.SelectedValue + "'");
            }
        }
        if (ddltrnGrp.SelectedValue != "0")
        {
            if (ddltrnGrp.SelectedValue == "")
            {
                sb.Append(" and (EmpUserLogin.TrGroupId is null OR EmpUserLogin.TrGroupId=0) ");
            }
            else
            {
                sb.Append(" and EmpUserLogin.TrGroupId = '");
                sb.Append(ddltrnGrp.SelectedValue + "'");
            }
        }

        if (drpFundGroup.SelectedValue != "0")
        {
            if (drpFundGroup.SelectedValue == "")
            {
                sb.Append(" and (EmpUserLogin.FundGroupID is null OR EmpUserLogin.FundGroupID =0) ");
            }
            else
            {
                sb.Append(" and EmpUserLogin.FundGroupID = '");
                sb.Append(drpFundGroup.SelectedValue + "'");
            }
        }

        if(hdnShowDisc.Value == "1")
        {
            sb.Append(" and (empinfo.emp_code not in (Select emp_code From DiscussGroupTrans)) ");
        }

        // A date range applies only when both ends are filled, and both bounds are inclusive. The
        // text is parsed by Convert.ToDateTime under the server's current culture and written back
        // in DateTime's default string form, so the database must accept that format. Unparseable
        // text throws FormatException; in btnOk_Click that ends in its catch and the error page.
        if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "")
        {
            sb.Append(" and do_join >= '");
            sb.Append(Convert.ToDateTime(txtFromDate.Text));
            sb.Append("' and do_join <= '");
            sb.Append(Convert.ToDateTime(txtToDate.Text));
            sb.Append("'");
        }
        if (txtRFromDate.Text.Trim() != "" && txtRToDate.Text.Trim() != "")
        {
            sb.Append(" and do_Resign >= '");
            sb.Append(Convert.ToDateTime(txtRFromDate.Text));
            sb.Append("' and do_Resign <= '");
            sb.Append(Convert.ToDateTime(txtRToDate.Text));
            sb.Append("'");
        }

        if (txtLFromDate.Text.Trim() != "" && txtLToDate.Text.Trim() != "")
        {
            sb.Append(" and do_Left >= '");
            sb.Append(Convert.ToDateTime(txtLFromDate.Text));
            sb.Append("' and do_Left <= '");
            sb.Append(Convert.ToDateTime(txtLToDate.Text));
            sb.Append("'");
        }

        // When hdnCallFrm is "hr" and both session fragments exist, they are appended verbatim as
        // two more and-terms. If either one is missing, neither is added.
        if (hdnCallFrm.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return sb.ToString();
    } // GetFilterCondition

    /// <summary>
    /// Turns "A,O'B,,C" into "'A','O''B','C'": the split drops empty entries, each single quote is
    /// doubled, each entry is wrapped in quotes, and the final comma is cut. Entries are not
    /// trimmed, so " A" stays " A" inside its quotes. Input with no entries returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        String value = "";
        string[] lstrArr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string strToCheck in lstrArr)
            value = value + "'" + strToCheck.Replace("'", "''") + "',";

        if (value != "")
        {
            if (value.Substring(value.Length - 1, 1) == ",")
                value = value.Substring(0, value.Length - 1);
        }

        return value;
    } // BuiltSqlString

    /// <summary>
    /// Keeps only the entries long.TryParse accepts, then trims them. TryParse tolerates
    /// surrounding spaces, so "3, 7,x,2.5" yields "3,7". If no entry parses, the result is "". lId
    /// only receives the parse output that is thrown away.
    /// </summary>
    private string BuiltIdString(string mStr)
    {
        long lId;
        string[] lstrArr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        return String.Join(",", lstrArr.Where(strToCheck => long.TryParse(strToCheck, out lId)).Select(strToCheck => strToCheck.Trim()));
    } // BuiltIdString
    #endregion

    #endregion

    #region Control Events
    /// <summary>
    /// The dropdown sources are refreshed first and the grid second. On failure the exception is
    /// stored in GlobalFunctions.gException, and Redirect with false lets the request finish
    /// instead of aborting the thread.
    /// </summary>
    protected void btnOk_Click(object sender, EventArgs e)
    {
        try
        {
            FillDropDownlist();
            FillGrid();
        }
        catch (Exception c)
        {
            GlobalFunctions.gException = c;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Turns the mode flags into booleans and lets GetOtherSetupEmpList configure SqlDataSource1
    /// with the current filter and employee status. The data source is then queried once more here,
    /// only to count rows for lblTotal; the grid's own binding is separate.
    /// </summary>
    private void FillGrid()
    {
        Boolean isTeam = false;
        Boolean isShifts = false;
        Boolean isDisc = false;

        objEmpEdit = new EmpInfoEdit(Convert.ToString(Session["Provider"]));

        if (hdnShowShift.Value == "1")
        {
            isShifts = true;
        }

        if (hdnShowTeam.Value == "1")
        {
            isTeam = true;
        }

        if (hdnShowDisc.Value == "1")
        {
            isDisc = true;
        }

        objEmpEdit.GetOtherSetupEmpList(ref SqlDataSource1, GetFilterCondition(), isTeam, isShifts,isDisc, Convert.ToString(hdnEmpStatus.Value ?? ""));

        // Select returns a DataView in the default DataSet mode, and ToTable copies it into a
        // plain table for counting. With no rows, lblTotal is not written and GridView1_DataBound
        // reports the empty list.
        DataTable dt = ((System.Data.DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
        if (dt != null && dt.Rows.Count > 0)
        {
            lblTotal.Text = "Total Record(s) : " + Convert.ToString(dt.Rows.Count);
        }
        // The grid view is shown even when the list is empty, so the empty-list message appears
        // there.
        MultiView1.ActiveViewIndex = 1;
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        ClearText();
    }

    /// <summary>
    /// Leaves for ~/ADM/MngEmailPass.aspx with its own mnusr key; the one-argument Redirect ends
    /// this response.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/ADM/MngEmailPass.aspx?mnusr=menu__1301");
    }

    #region FillDropDownList
    /// <summary>
    /// The forGrd key picks which sources to load. "All" loads every one, and the grid keys
    /// ("grdTeam", "grdAtten", "grdShift", "grdExpense", "grdCategory", "grdTravel", "grdReqDesk",
    /// "grdDiscussion", "grdTrnGrp", "grdFundGroup") each load one source when RowDataBound finds
    /// an empty row dropdown. For the groups that also have a filter dropdown, the source is loaded
    /// with false and bound to that dropdown only on an "All" call while the dropdown is empty;
    /// every other call loads it with true.
    /// </summary>
    private void FillDropDownlist(string forGrd = "All")
    {
        try
        {
            if (forGrd == "All" || forGrd == "grdTeam")
            {
                // 1. Fill Team master for Finding Team master for 1st screen
                objTeamMastTrans = new TeamMastTrans(Convert.ToString(this.Session["Provider"]));
                // Team and shift sources have no filter dropdown here; they serve the grid's team
                // and shift columns. An error reported through the object's ex property sends the
                // request to the error page.
                objTeamMastTrans.FillTeamMastGrid(ref SqlDataSourceTeam, true);

                if (objTeamMastTrans.ex != null) ReturnToErrorPage(objTeamMastTrans.ex);
            }

            if (forGrd == "All" || forGrd == "grdAtten")
            {
                // 4.1 Fill Attendance Group Master
                objAttenGroupMaster = new AttenGroupMaster(Convert.ToString(this.Session["Provider"]));
                //Fill only once
                if (forGrd == "All" && ddlAttenGrp.Items.Count == 0)
                {
                    objAttenGroupMaster.FillAttenGroupMaster(ref SqlDataSourceAttenGrp, false);

                    // Each filter dropdown is bound and then receives "All"/"0" at index 0 and a
                    // blank ""/"" at index 1, the values GetFilterCondition relies on. The inserts
                    // must follow DataBind, because DataBind replaces the item list.
                    ddlAttenGrp.DataSource = SqlDataSourceAttenGrp;
                    ddlAttenGrp.DataTextField = "AttenGroupName";
                    ddlAttenGrp.DataValueField = "AttenGroupId";
                    ddlAttenGrp.DataBind();
                    ddlAttenGrp.Items.Insert(0, new System.Web.UI.WebControls.ListItem("All", "0"));                                
                    ddlAttenGrp.Items.Insert(1, new System.Web.UI.WebControls.ListItem("", ""));
                }
                else
                {
                    objAttenGroupMaster.FillAttenGroupMaster(ref SqlDataSourceAttenGrp, true);
                }

                if (objAttenGroupMaster.ex != null) ReturnToErrorPage(objAttenGroupMaster.ex);
            }

            if (forGrd == "All" || forGrd == "grdShift")
            {
                // 4.2 Fill Shifts
                objShift = new Shifts(Convert.ToString(this.Session["Provider"]));
                // The grid's alternate shift dropdowns also reload through this "grdShift" source.
                objShift.FillShift(ref SqlDataSourceShifts, false, true);

                if (objShift.ex != null) ReturnToErrorPage(objShift.ex);
            }

            //Fill Only Once
            if (ddlCardPunch.Items.Count == 0)
            {
                // 4.3 Fill Expense Card Punch
                // special list Card Punch
                //0    Card punch not required.
                //1    Card punch required once.
                //2    Card punch required twice.
                ddlCardPunch.Items.Insert(0, new System.Web.UI.WebControls.ListItem("All", ""));
                // Item values are the stored codes, except All, which is "" and is treated as no
                // filter by GetFilterCondition. The list is built outside the key checks, on
                // whichever call first finds it empty.
                ddlCardPunch.Items.Insert(1, new System.Web.UI.WebControls.ListItem("Once Required", "1"));
                ddlCardPunch.Items.Insert(2, new System.Web.UI.WebControls.ListItem("Twice Required", "2"));
                ddlCardPunch.Items.Insert(3, new System.Web.UI.WebControls.ListItem("Not Required", "0"));
            }

            if (forGrd == "All" || forGrd == "grdExpense")
            {
                // 4.4 Fill Expense Group Master
                objOthExp = new OtherExpense(Convert.ToString(Session["Provider"]));
                if (forGrd == "All" && ddlExpGrp.Items.Count == 0)
                {
                    objOthExp.FillExpenseGroupMastList(ref SqlDataSourceExpGrp, false);
                    ddlExpGrp.DataSource = SqlDataSourceExpGrp;
                    ddlExpGrp.DataTextField = "ExpenseGroupName";
                    ddlExpGrp.DataValueField = "ExpenseGroupID";
                    ddlExpGrp.DataBind();
                    ddlExpGrp.Items.Insert(0, new System.Web.UI.WebControls.ListItem("All", "0"));
                    ddlExpGrp.Items.Insert(1, new System.Web.UI.WebControls.ListItem("", ""));
                }
                else
                {
                    objOthExp.FillExpenseGroupMastList(ref SqlDataSourceExpGrp, true);
                }

                if (objOthExp.ex != null) ReturnToErrorPage(objOthExp.ex);
            }

            if (forGrd == "All" || forGrd == "grdCategory")
            {
                // 4.5 Fill PMS Category
                objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
                if (forGrd == "All" && ddlCategory.Items.Count == 0)
                {
                    objPeriod.FillPMSCategory(ref SqlDataSourceCategory, Convert.ToString(this.Session["Provider"]), false);
                    ddlCategory.DataSource = SqlDataSourceCategory;
                    ddlCategory.DataTextField = "PMSCategoryName";
                    ddlCategory.DataValueField = "PMSCategoryId";
                    ddlCategory.DataBind();
                    ddlCategory.Items.Insert(0, new System.Web.UI.WebControls.ListItem("All", "0"));
                    ddlCategory.Items.Insert(1, new System.Web.UI.WebControls.ListItem("", ""));
                }
                else
                {
                    objPeriod.FillPMSCategory(ref SqlDataSourceCategory, Convert.ToString(this.Session["Provider"]), true);
                }
            }

            if (forGrd == "All" || forGrd == "grdTravel")
            {
                // 4.6 Fill Travel Request Group
                objTravelReq = new TravelRequest(Convert.ToString(this.Session["Provider"]));
                if (forGrd == "All" && ddltravelgrp.Items.Count == 0)
                {
                    objTravelReq.FillTravelRequestGroupMastList(ref SqlDataSourceTrReqGrp, false);
                    ddltravelgrp.DataSource = SqlDataSourceTrReqGrp;
                    ddltravelgrp.DataTextField = "TravelRequestGroupName";
                    ddltravelgrp.DataValueField = "TravelRequestGroupId";
                    ddltravelgrp.DataBind();
                    ddltravelgrp.Items.Insert(0, new System.Web.UI.WebControls.ListItem("All", "0"));
                    ddltravelgrp.Items.Insert(1, new System.Web.UI.WebControls.ListItem("", ""));
                }
                else
                {
                    objTravelReq.FillTravelRequestGroupMastList(ref SqlDataSourceTrReqGrp, true);
                }
            }

            if (forGrd == "All" || forGrd == "grdReqDesk")
            {
                // 4.7 Fill Request Group Master
                objHelpDeskQuery = new HelpDeskQuery(Convert.ToString(this.Session["Provider"]));
                if (forGrd == "All" && ddlReqGrp.Items.Count == 0)
                {
                    objHelpDeskQuery.FillQueryRequestGroupMast(ref SqlDataSourceReqGrp, false);
                    ddlReqGrp.DataSource = SqlDataSourceReqGrp;
                    ddlReqGrp.DataTextField = "QueryRequestGroupName";
                    ddlReqGrp.DataValueField = "QueryRequestGroupId";
                    ddlReqGrp.DataBind();
                    ddlReqGrp.Items.Insert(0, new System.Web.UI.WebControls.ListItem("All", "0"));
                    ddlReqGrp.Items.Insert(1, new System.Web.UI.WebControls.ListItem("", ""));
                }
                else
                {
                    objHelpDeskQuery.FillQueryRequestGroupMast(ref SqlDataSourceReqGrp, true);
                }
            }

            if (forGrd == "All" || forGrd == "grdDiscussion")
            {
                // 4.8 Fill Discussion
                objDiscussGroup = new DiscussGroup(Convert.ToString(Session["Provider"]));
                // The discussion source is always loaded with true; there is no discussion filter
                // dropdown.
                objDiscussGroup.FillDiscussGroupMastList(ref SqlDataSourceDiscGrp, true);
            }

            if (forGrd == "All" || forGrd == "grdTrnGrp")
            {
                // 4.9 Fill Training Group
                objTrainingReq = new TrainingRequest();
                if (forGrd == "All" && ddltrnGrp.Items.Count == 0)
                {
                    objTrainingReq.FillTrainingGroupMastList(ref SqlDataSourcetrngrp, false);
                    ddltrnGrp.DataSource = SqlDataSourcetrngrp;
                    ddltrnGrp.DataTextField = "TrGroupName";
                    ddltrnGrp.DataValueField = "TrGroupId";
                    ddltrnGrp.DataBind();
                    ddltrnGrp.Items.Insert(0, new System.Web.UI.WebControls.ListItem("All", "0"));
                    ddltrnGrp.Items.Insert(1, new System.Web.UI.WebControls.ListItem("", ""));
                }
                else
                {
                    objTrainingReq.FillTrainingGroupMastList(ref SqlDataSourcetrngrp, true);
                }
            }

            if (forGrd == "All" || forGrd == "grdFundGroup")
            {
                // 4.10 Fill Fund Group
                ObjFunds = new Funds();
                if (forGrd == "All" && drpFundGroup.Items.Count == 0)
                {
                    ObjFunds.FillFundGroupMastList(ref SqlDataSourceFundGroup, false);
                    drpFundGroup.DataSource = SqlDataSourceFundGroup;
                    drpFundGroup.DataTextField = "FundGroupName";
                    drpFundGroup.DataValueField = "FundGroupId";
                    drpFundGroup.DataBind();
                    drpFundGroup.Items.Insert(0, new System.Web.UI.WebControls.ListItem("All", "0"));
                    drpFundGroup.Items.Insert(1, new System.Web.UI.WebControls.ListItem("", ""));
                }
                else
                {
                    ObjFunds.FillFundGroupMastList(ref SqlDataSourceFundGroup, true);
                }
            }
        } // try
        catch (Exception ex)
        {
            // Any exception thrown while loading a source goes to the error page.
            ReturnToErrorPage(ex);
        } // Catch
    } // FillDropDownlist
    #endregion

    /// <summary>
    /// Stores the exception in GlobalFunctions.gException and redirects to ~/ErrorPage.aspx. The
    /// one-argument Redirect ends the response by throwing ThreadAbortException, so nothing after
    /// the calling line runs.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    } // ReturnToErrorPage
    #endregion

    #region Grid Setting
    protected void btnBack1_Click(object sender, EventArgs e)
    {
        // Reloads the page with a plain request, so Page_Load treats it as a first load: filters
        // reset, the radio returns to its default and view 0 shows.
        Response.Redirect("~/ADM/OtherWebSetup.aspx?mnusr=menu__1302");
        MultiView1.ActiveViewIndex = 0;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and data rows get the same visibility so headers stay aligned with their cells.
        // Cell 1 (employee code) and the join-date cell are hidden but stay in the row, and
        // btnSave1_Click reads both. The team, shift plus alternate shift, and discussion columns
        // appear only in their own modes.
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[gdvDoJoin].Visible = false;
            if(hdnShowTeam.Value != "1")
            {
                e.Row.Cells[gdvTeam].Visible = false;
            }
            else
            {
                e.Row.Cells[gdvTeam].Visible = true;
            }

            if (hdnShowShift.Value != "1")
            {
                e.Row.Cells[gdvShift].Visible = false;
                e.Row.Cells[gvdAltShift].Visible = false;
            }
            else
            {
                e.Row.Cells[gdvShift].Visible = true;
                e.Row.Cells[gvdAltShift].Visible = true;
            }

            if (hdnShowDisc.Value != "1")
            {
                e.Row.Cells[gdvDiscussion].Visible = false;
            }
            else
            {
                e.Row.Cells[gdvDiscussion].Visible = true;
            }
        } // RowType

        // Each row dropdown gets an onchange call to the client function RowChecked, passing its
        // own client id and the row checkbox's client id. A TableCell is not a naming container,
        // so FindControl on a cell searches the row's naming container and the cell index does not
        // limit the search. Every dropdown lookup and every chkItem lookup therefore finds the
        // row's single control with that id.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            ((DropDownList)e.Row.Cells[4].FindControl("ddlAttenGrp")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[4].FindControl("ddlAttenGrp")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
            ((DropDownList)e.Row.Cells[4].FindControl("ddlCardPunch")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[4].FindControl("ddlCardPunch")).ClientID + "," + ((CheckBox)e.Row.Cells[1].FindControl("chkItem")).ClientID + ")");
            ((DropDownList)e.Row.Cells[4].FindControl("ddlExpense")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[4].FindControl("ddlExpense")).ClientID + "," + ((CheckBox)e.Row.Cells[2].FindControl("chkItem")).ClientID + ")");
            ((DropDownList)e.Row.Cells[4].FindControl("ddlCategory")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[4].FindControl("ddlCategory")).ClientID + "," + ((CheckBox)e.Row.Cells[3].FindControl("chkItem")).ClientID + ")");
            ((DropDownList)e.Row.Cells[4].FindControl("ddlTravelReq")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[4].FindControl("ddlTravelReq")).ClientID + "," + ((CheckBox)e.Row.Cells[4].FindControl("chkItem")).ClientID + ")");
            ((DropDownList)e.Row.Cells[4].FindControl("ddlReqDesk")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[4].FindControl("ddlReqDesk")).ClientID + "," + ((CheckBox)e.Row.Cells[5].FindControl("chkItem")).ClientID + ")");
            ((DropDownList)e.Row.Cells[4].FindControl("ddlTrnGrp")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[4].FindControl("ddlTrnGrp")).ClientID + "," + ((CheckBox)e.Row.Cells[6].FindControl("chkItem")).ClientID + ")");
            ((DropDownList)e.Row.Cells[4].FindControl("ddlShift")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[4].FindControl("ddlShift")).ClientID + "," + ((CheckBox)e.Row.Cells[7].FindControl("chkItem")).ClientID + ")");
            ((DropDownList)e.Row.Cells[4].FindControl("ddlAltShift")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[4].FindControl("ddlAltShift")).ClientID + "," + ((CheckBox)e.Row.Cells[8].FindControl("chkItem")).ClientID + ")");
            ((DropDownList)e.Row.Cells[4].FindControl("ddlTeam")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[4].FindControl("ddlTeam")).ClientID + "," + ((CheckBox)e.Row.Cells[9].FindControl("chkItem")).ClientID + ")");
            ((DropDownList)e.Row.Cells[4].FindControl("ddlDiscussion")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[4].FindControl("ddlDiscussion")).ClientID + "," + ((CheckBox)e.Row.Cells[gdvTrnGrp].FindControl("chkItem")).ClientID + ")");
            ((DropDownList)e.Row.Cells[4].FindControl("ddlFundGrp")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[4].FindControl("ddlFundGrp")).ClientID + "," + ((CheckBox)e.Row.Cells[6].FindControl("chkItem")).ClientID + ")");

            // The labels hold the row's current assignments from the data source. They seed the
            // dropdown selections below and are hidden at the end.
            Label lblAttenGrp = (Label)e.Row.Cells[4].FindControl("lblAttenGrp");
            Label lblCardPunch = (Label)e.Row.Cells[5].FindControl("lblCardPunch");
            Label lblExpense = (Label)e.Row.Cells[6].FindControl("lblExpense");
            Label lblCategory = (Label)e.Row.Cells[7].FindControl("lblCategory");
            Label lblTravelReq = (Label)e.Row.Cells[8].FindControl("lblTravelReq");
            Label lblReqDesk = (Label)e.Row.Cells[9].FindControl("lblReqDesk");
            Label lblTrnGrp = (Label)e.Row.Cells[gdvTrnGrp].FindControl("lblTrnGrp");
            Label lblFundGrp = (Label)e.Row.Cells[gdvFundGrp].FindControl("lblFundGrp");
            Label lblDiscussion = (Label)e.Row.Cells[gdvDiscussion].FindControl("lblDiscussion");
            Label lblTeam = (Label)e.Row.Cells[gdvTeam].FindControl("lblTeam");
            Label lblShift = (Label)e.Row.Cells[gdvShift].FindControl("lblShift");
            Label lblAltShift = (Label)e.Row.Cells[gvdAltShift].FindControl("lblAltShift");

            DropDownList ddlAttenGrp = (DropDownList)e.Row.Cells[4].FindControl("ddlAttenGrp");
            DropDownList ddlCardPunch = (DropDownList)e.Row.Cells[5].FindControl("ddlCardPunch");
            DropDownList ddlExpense = (DropDownList)e.Row.Cells[6].FindControl("ddlExpense");
            DropDownList ddlCategory = (DropDownList)e.Row.Cells[7].FindControl("ddlCategory");
            DropDownList ddlTravelReq = (DropDownList)e.Row.Cells[8].FindControl("ddlTravelReq");
            DropDownList ddlReqDesk = (DropDownList)e.Row.Cells[9].FindControl("ddlReqDesk");
            DropDownList ddlTrnGrp = (DropDownList)e.Row.Cells[gdvTrnGrp].FindControl("ddlTrnGrp");
            DropDownList ddlFundGrp = (DropDownList)e.Row.Cells[gdvFundGrp].FindControl("ddlFundGrp");
            DropDownList ddlDiscussion = (DropDownList)e.Row.Cells[gdvDiscussion].FindControl("ddlDiscussion");
            DropDownList ddlTeam = (DropDownList)e.Row.Cells[gdvTeam].FindControl("ddlTeam");
            DropDownList ddlShift = (DropDownList)e.Row.Cells[gdvShift].FindControl("ddlShift");
            DropDownList ddlAltShift = (DropDownList)e.Row.Cells[gvdAltShift].FindControl("ddlAltShift");
            // ddlTrgGrp is looked up by the id ddlFundGrp, so it is the same control as
            // ddlFundGrp, and the Fund Group region works on it.
            DropDownList ddlTrgGrp = (DropDownList)e.Row.Cells[gdvTrnGrp].FindControl("ddlFundGrp");

            #region Atten Group
            // A dropdown with no items reloads just its source and rebinds. Its default is then
            // the blank "" item on SQL Server and SQL Express, or "0" on Oracle, and a non-empty
            // label value overrides it. Assigning a SelectedValue that is absent from a non-empty
            // item list throws ArgumentOutOfRangeException, so label values and defaults must
            // exist in each list.
            if (ddlAttenGrp.Items.Count == 0)
            {
                FillDropDownlist("grdAtten");                
                ddlAttenGrp.DataBind();
            }
            switch (SpineGlobal.GDatabaseType)
            {
                case DatabaseTypes.SqlServer:
                case DatabaseTypes.SqlExpress:
                    {
                        ddlAttenGrp.SelectedValue = "";
                        break;
                    }
                case DatabaseTypes.Oracle:
                    {
                        ddlAttenGrp.SelectedValue = "0";
                        break;
                    }
            }
            if (lblAttenGrp.Text != "" && ddlAttenGrp.Items.Count > 0)
            {
                ddlAttenGrp.SelectedValue = lblAttenGrp.Text;
            }
            #endregion

            #region Card Punch
            // Card punch has no database-type default. A stored "0" selects the "" item, and on
            // save Val("") turns that back into 0, so the value round-trips; a stored "2" selects
            // "2" and saves as 2.
            ddlCardPunch.SelectedValue = "";
            if (lblCardPunch.Text != "" && ddlCardPunch.Items.Count > 0)
            {
                ddlCardPunch.SelectedValue = lblCardPunch.Text == "0" ? "" : lblCardPunch.Text;
            }
            #endregion

            #region Expense Group
            // The expense group dropdown reloads through the "grdExpense" key when its list is
            // empty.
            if (ddlExpense.Items.Count == 0)
            {
                FillDropDownlist("grdExpense");                                
                ddlExpense.DataBind();
            }

            if (lblExpense.Text != "" && ddlExpense.Items.Count > 0)
            {
                ddlExpense.SelectedValue = lblExpense.Text;
            }
            switch (SpineGlobal.GDatabaseType)
            {
                case DatabaseTypes.SqlServer:
                case DatabaseTypes.SqlExpress:
                    {
                        ddlExpense.SelectedValue = "";
                        break;
                    }
                case DatabaseTypes.Oracle:
                    {
                        ddlExpense.SelectedValue = "0";
                        break;
                    }
            }
            #endregion

            #region PMS Category
            // PMS category follows the attendance pattern: reload when empty, database-type
            // default, then the label value.
            if (ddlCategory.Items.Count == 0)
            {
                FillDropDownlist("grdCategory");                
                ddlCategory.DataBind();
            }
            switch (SpineGlobal.GDatabaseType)
            {
                case DatabaseTypes.SqlServer:
                case DatabaseTypes.SqlExpress:
                    {
                        ddlCategory.SelectedValue = "";
                        break;
                    }
                case DatabaseTypes.Oracle:
                    {
                        ddlCategory.SelectedValue = "0";
                        break;
                    }
            }
            if (lblCategory.Text != "" && ddlCategory.Items.Count > 0)
            {
                ddlCategory.SelectedValue = lblCategory.Text;
            }
            #endregion

            #region Travel Group
            // The travel request group uses the same reload, default and label order through
            // "grdTravel".
            if (ddlTravelReq.Items.Count == 0)
            {
                FillDropDownlist("grdTravel");                
                ddlTravelReq.DataBind();
            }
            switch (SpineGlobal.GDatabaseType)
            {
                case DatabaseTypes.SqlServer:
                case DatabaseTypes.SqlExpress:
                    {
                        ddlTravelReq.SelectedValue = "";
                        break;
                    }
                case DatabaseTypes.Oracle:
                    {
                        ddlTravelReq.SelectedValue = "0";
                        break;
                    }
            }
            if (lblTravelReq.Text != "" && ddlTravelReq.Items.Count > 0)
            {
                ddlTravelReq.SelectedValue = lblTravelReq.Text;
            }
            #endregion

            #region Request Group
            // The request desk group uses the same pattern through "grdReqDesk".
            if (ddlReqDesk.Items.Count == 0)
            {
                FillDropDownlist("grdReqDesk");                
                ddlReqDesk.DataBind();
            }
            switch (SpineGlobal.GDatabaseType)
            {
                case DatabaseTypes.SqlServer:
                case DatabaseTypes.SqlExpress:
                    {
                        ddlReqDesk.SelectedValue = "";
                        break;
                    }
                case DatabaseTypes.Oracle:
                    {
                        ddlReqDesk.SelectedValue = "0";
                        break;
                    }
            }
            if (lblReqDesk.Text != "" && ddlReqDesk.Items.Count > 0)
            {
                ddlReqDesk.SelectedValue = lblReqDesk.Text;
            }
            #endregion

            #region Training Group
            // The training group reloads through "grdTrnGrp", and its selection is set to ""
            // before the database-type switch.
            if (ddlTrnGrp.Items.Count == 0)
            {
                FillDropDownlist("grdTrnGrp");                
                ddlTrnGrp.DataBind();
            }
            ddlTrnGrp.SelectedValue = "";

            switch (SpineGlobal.GDatabaseType)
            {
                case DatabaseTypes.SqlServer:
                case DatabaseTypes.SqlExpress:
                    {
                        ddlTrnGrp.SelectedValue = "";
                        break;
                    }
                case DatabaseTypes.Oracle:
                    {
                        ddlTrnGrp.SelectedValue = "0";
                        break;
                    }
            }

            if (lblTrnGrp.Text != "" && ddlTrnGrp.Items.Count > 0)
            {
                ddlTrnGrp.SelectedValue = lblTrnGrp.Text;
            }
            #endregion

            #region Fund Group
            // The fund group works through ddlTrgGrp and reloads with the "grdFundGroup" key.
            if (ddlTrgGrp.Items.Count == 0)
            {
                FillDropDownlist("grdFundGroup");
                ddlTrgGrp.DataBind();
            }
            switch (SpineGlobal.GDatabaseType)
            {
                case DatabaseTypes.SqlServer:
                case DatabaseTypes.SqlExpress:
                    {
                        ddlTrgGrp.SelectedValue = "";
                        break;
                    }
                case DatabaseTypes.Oracle:
                    {
                        ddlTrgGrp.SelectedValue = "0";
                        break;
                    }
            }
            if (lblFundGrp.Text != "" && ddlTrgGrp.Items.Count > 0)
            {
                ddlTrgGrp.SelectedValue = lblFundGrp.Text;
            }
            #endregion           

            #region Discussion Group
            // The discussion group reloads through "grdDiscussion" when its list is empty, then
            // gets its database-type default and the value from lblDiscussion.
            if (ddlDiscussion.Items.Count == 0)
            {
                FillDropDownlist("grdDiscussion");                
                ddlReqDesk.DataBind();
            }
            switch (SpineGlobal.GDatabaseType)
            {
                case DatabaseTypes.SqlServer:
                case DatabaseTypes.SqlExpress:
                    {
                        ddlDiscussion.SelectedValue = "";
                        break;
                    }
                case DatabaseTypes.Oracle:
                    {
                        ddlDiscussion.SelectedValue = "0";
                        break;
                    }
            }
            if (lblDiscussion.Text != "" && ddlDiscussion.Items.Count > 0)
            {
                ddlDiscussion.SelectedValue = lblDiscussion.Text;
            }
            #endregion

            #region Team
            // The team dropdown reloads through "grdTeam" when its list is empty.
            if (ddlTeam.Items.Count == 0)
            {
                FillDropDownlist("grdTeam");                
                ddlTeam.DataBind();
            }
            switch (SpineGlobal.GDatabaseType)
            {
                case DatabaseTypes.SqlServer:
                case DatabaseTypes.SqlExpress:
                    {
                        ddlTeam.SelectedValue = "";
                        break;
                    }
                case DatabaseTypes.Oracle:
                    {
                        ddlTeam.SelectedValue = "0";
                        break;
                    }
            }            
            if ((lblTeam.Text != "" || lblTeam.Text != "0") && ddlTeam.Items.Count > 0)
            {
                ddlTeam.SelectedValue = lblTeam.Text;
            }
            #endregion

            #region Shifts
            // The shift dropdown reloads through "grdShift", gets its database-type default, then
            // the label value.
            if (ddlShift.Items.Count == 0)
            {
                FillDropDownlist("grdShift");                
                ddlShift.DataBind();
            }
            switch (SpineGlobal.GDatabaseType)
            {
                case DatabaseTypes.SqlServer:
                case DatabaseTypes.SqlExpress:
                    {
                        ddlShift.SelectedValue = "";
                        break;
                    }
                case DatabaseTypes.Oracle:
                    {
                        ddlShift.SelectedValue = "0";
                        break;
                    }
            }
            if (lblShift.Text != "" && ddlShift.Items.Count > 0)
            {
                ddlShift.SelectedValue = lblShift.Text;
            }

            // The alternate shift list reuses the "grdShift" source; it has no database-type
            // default and starts on the "" item.
            if (ddlAltShift.Items.Count == 0)
            {
                FillDropDownlist("grdShift");                
                ddlAltShift.DataBind();
            }

            ddlAltShift.SelectedValue = "";
            if (lblAltShift.Text != "" && ddlAltShift.Items.Count > 0)
            {
                ddlAltShift.SelectedValue = lblAltShift.Text;
            }
            #endregion

            // The labels are hidden only after their values have been copied into the dropdowns.
            // They stay in the row, and btnSave1_Click reads lblExpense again to detect an expense
            // group change.
            lblAttenGrp.Visible = false;
            lblCardPunch.Visible = false;
            lblExpense.Visible = false;
            lblCategory.Visible = false;
            lblTravelReq.Visible = false;
            lblReqDesk.Visible = false;
            lblDiscussion.Visible = false;
            lblTeam.Visible = false;
            lblShift.Visible = false;
            lblAltShift.Visible = false;
            lblTrnGrp.Visible = false;
            lblFundGrp.Visible = false;
        } // DataRow
    } // GridView1_RowDataBound

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Rows.Count counts the rows on the current page, so the message appears when the filtered
        // list is empty.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    } // GridView1_DataBound

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // FillGrid re-applies the current filter and employee status to SqlDataSource1 before the
        // new page index is bound.
        FillGrid();
        GridView1.PageIndex = e.NewPageIndex;
        GridView1.DataBind();
    } // GridView1_PageIndexChanging
    #endregion

    #region Check Attendance Group, Team and Discussion
    /// <summary>
    /// The three mode checkboxes are mutually exclusive. Checking one sets its flag and unchecks
    /// the other two, calling their handlers with null arguments (the handlers ignore sender and e)
    /// so those flags go to "". Trace: checking chkteam sets hdnShowTeam "1"; chkAttenGroup's
    /// handler then runs its else branch and sets hdnShowShift "", and chkDiscussion's handler sets
    /// hdnShowDisc "". No loop arises, because each called handler sees an unchecked box.
    /// chkAttenGroup drives the shift flag.
    /// </summary>
    protected void chkAttenGroup_CheckedChanged(object sender, EventArgs e)
    {
        if(chkAttenGroup.Checked == true)
        {
            hdnShowShift.Value = "1";
            chkteam.Checked = false;
            chkteam_CheckedChanged(null,null);
            chkDiscussion.Checked = false;
            chkDiscussion_CheckedChanged(null, null);
        }
        else
        {
            hdnShowShift.Value = "";
        }
    }

    /// <summary>
    /// Team mode clears the shift and discussion flags through the other two handlers.
    /// </summary>
    protected void chkteam_CheckedChanged(object sender, EventArgs e)
    {
        if (chkteam.Checked == true)
        {            
            hdnShowTeam.Value = "1";
            chkAttenGroup.Checked = false;
            chkAttenGroup_CheckedChanged(null, null);
            chkDiscussion.Checked = false;
            chkDiscussion_CheckedChanged(null, null);            
        }
        else
        {
            hdnShowTeam.Value = "";
        }
    }

    /// <summary>
    /// Discussion mode clears the shift and team flags the same way.
    /// </summary>
    protected void chkDiscussion_CheckedChanged(object sender, EventArgs e)
    {
        if (chkDiscussion.Checked == true)
        {
            hdnShowDisc.Value = "1";
            chkAttenGroup.Checked = false;
            chkAttenGroup_CheckedChanged(null, null);
            chkteam.Checked = false;
            chkteam_CheckedChanged(null, null);
        }
        else
        {
            hdnShowDisc.Value = "";
        }
    }
    #endregion

    /// <summary>
    /// Each checked row's choices are loaded into objEmpEdit and SaveOtherWebSetup runs
    /// immediately, so rows saved before a validation stop or a failed save stay saved. One
    /// EmpInfoEdit instance, created before the loop, serves every row. Any exception, such as a
    /// non-numeric code, goes to the error page with the response allowed to finish.
    /// </summary>
    protected void btnSave1_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox ChkBoxItem = null;
            objEmpEdit = new EmpInfoEdit(Convert.ToString(this.Session["Provider"]));

            DropDownList ddlAttnGrp = null;
            DropDownList ddlCPunch = null;
            DropDownList ddlExpGrp = null;            
            DropDownList ddlCat = null;
            DropDownList ddlTrvReq = null;
            DropDownList ddlRDsk = null;
            DropDownList ddlTrgGrp = null;

            DropDownList ddlDiscussion = null;
            DropDownList ddlTeam = null;
            DropDownList ddlShift = null;
            DropDownList ddlAltShift = null;

            DateTime lDateofJoin;

            Int32 mEmpId = 0;

            Boolean isUpdate = false;
            Boolean isAllOk = true;
            Label lblExpense = null;
            Int32 RowId = 0;

            while (RowId < GridView1.Rows.Count)
            {
                ChkBoxItem = (CheckBox)GridView1.Rows[RowId].FindControl("chkItem");

                // Unchecked rows are skipped; isUpdate records that at least one row was checked.
                if (ChkBoxItem.Checked)
                {
                    isUpdate = true;
                    ddlAttnGrp = (DropDownList)GridView1.Rows[RowId].FindControl("ddlAttenGrp");

                    ddlCPunch = (DropDownList)GridView1.Rows[RowId].FindControl("ddlCardPunch");
                    ddlExpGrp = (DropDownList)GridView1.Rows[RowId].FindControl("ddlExpense");
                    ddlCat = (DropDownList)GridView1.Rows[RowId].FindControl("ddlCategory");
                    ddlTrvReq = (DropDownList)GridView1.Rows[RowId].FindControl("ddlTravelReq");
                    ddlRDsk = (DropDownList)GridView1.Rows[RowId].FindControl("ddlReqDesk");
                    ddlTrgGrp = (DropDownList)GridView1.Rows[RowId].FindControl("ddlTrnGrp");
                    // This assignment replaces the page field drpFundGroup with the row's
                    // ddlFundGrp for the rest of the request, so later uses of drpFundGroup here
                    // read the row control.
                    drpFundGroup = (DropDownList)GridView1.Rows[RowId].FindControl("ddlFundGrp");

                    // The optional dropdowns are fetched only in their own mode and stay null
                    // otherwise; every later use checks the same flag first.
                    if (hdnShowDisc.Value == "1")
                    {
                        ddlDiscussion = (DropDownList)GridView1.Rows[RowId].FindControl("ddlDiscussion");
                    }
                    if (hdnShowTeam.Value == "1")
                    {
                        ddlTeam = (DropDownList)GridView1.Rows[RowId].FindControl("ddlTeam");
                    }
                    if (hdnShowShift.Value == "1")
                    {
                        ddlShift = (DropDownList)GridView1.Rows[RowId].FindControl("ddlShift");
                        ddlAltShift = (DropDownList)GridView1.Rows[RowId].FindControl("ddlAltShift");
                    }

                    // The employee code comes from the hidden gdvEmpCode cell; Convert.ToInt32
                    // throws on non-numeric text.
                    mEmpId = Convert.ToInt32(GridView1.Rows[RowId].Cells[gdvEmpCode].Text);

                    objEmpEdit.emp_code = mEmpId;

                    // The attendance group is set only for a real id; "" and "0" both mean no
                    // change is requested.
                    if (ddlAttnGrp.SelectedValue != "" && ddlAttnGrp.SelectedValue != "0")
                    {
                        objEmpEdit.CheckAttenGroup = true;
                        objEmpEdit.AttenGroupId = Convert.ToInt32(ddlAttnGrp.SelectedValue);
                    }
                    // Val reads the leading number and returns 0 for "", so the blank item saves
                    // as card punch 0. Card punch is set for every checked row.
                    objEmpEdit.CardPunch = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ddlCPunch.SelectedValue ?? ""));
                    // A non-empty expense value marks both the user-login update and the expense
                    // group; "0" also passes and sets id 0. Access rights are checked only when
                    // the selected item is not the first in the list. On a refusal,
                    // ValidateAccessRights has already shown its message, and the method returns
                    // with earlier rows left saved.
                    if (ddlExpGrp.SelectedValue != "")
                    {
                        objEmpEdit.UpdateEmpUserLogin = true;
                        objEmpEdit.CheckExpenseGroup = true;
                        objEmpEdit.ExpGroupId = Convert.ToInt32(ddlExpGrp.SelectedValue);
                        
                        if(ddlExpGrp.SelectedIndex != 0)
                        {
                            if (ValidateAccessRights("Expense", mEmpId,RowId) == false)
                            {
                                return;
                            }
                        }
                    }
                    if (ddlCat.SelectedValue != "")
                    {
                        objEmpEdit.UpdateEmpUserLogin = true;
                        objEmpEdit.CheckPMSCategory = true;
                        objEmpEdit.PMSCategoryId = Convert.ToInt32(ddlCat.SelectedValue);

                        if (ddlCat.SelectedIndex != 0)
                        {
                            if (ValidateAccessRights("pms", mEmpId, RowId) == false)
                            {
                                return;
                            }
                        }
                    }
                    // Travel, request desk and training groups follow the same non-empty rule,
                    // without an access check.
                    if (ddlTrvReq.SelectedValue != "")
                    {
                        objEmpEdit.UpdateEmpUserLogin = true;
                        objEmpEdit.CheckTravelRequestGroup = true;
                        objEmpEdit.TravelGrpId = Convert.ToInt32(ddlTrvReq.SelectedValue);
                    }
                    if (ddlRDsk.SelectedValue != "")
                    {
                        objEmpEdit.UpdateEmpUserLogin = true;
                        objEmpEdit.CheckRequestDeskGroupId = true;
                        objEmpEdit.RequestDeskGrpId = Convert.ToInt32(ddlRDsk.SelectedValue);
                    }
                    if (ddlTrgGrp.SelectedValue != "")
                    {
                        objEmpEdit.UpdateEmpUserLogin = true;
                        objEmpEdit.CheckTrnGrpId = true;
                        objEmpEdit.TrGroupId = Convert.ToInt32(ddlTrgGrp.SelectedValue);
                    }

                    // The fund id goes through Val, so a non-numeric value becomes 0 instead of
                    // throwing.
                    if (drpFundGroup.SelectedValue != "")
                    {
                        objEmpEdit.UpdateEmpUserLogin = true;
                        objEmpEdit.CheckFundGroupID = true;
                        objEmpEdit.FundGroupID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpFundGroup.SelectedValue ?? ""));
                    }

                    if (hdnShowDisc.Value == "1")
                    {
                        if (ddlDiscussion.SelectedValue != "")
                        {
                            objEmpEdit.CheckDiscussionGroup = true;
                            objEmpEdit.DGID = Convert.ToInt32(ddlDiscussion.SelectedValue);
                        }
                    }

                    if (hdnShowTeam.Value == "1")
                    {
                        // A team is assigned only for a positive id; Val makes "" or "0" fail the
                        // test.
                        if (ddlTeam.SelectedValue != "" && Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ddlTeam.SelectedValue ?? "")) > 0)
                        {
                            objEmpEdit.CheckTeam = true;
                            objEmpEdit.TeamID = Convert.ToInt32(ddlTeam.SelectedValue);
                        }
                    }

                    if (hdnShowShift.Value == "1")
                    {
                        // A shift needs an alternate shift; without one the save stops with an
                        // error at this row, and rows already saved stay saved. The join date
                        // comes from the hidden gdvDoJoin cell, is parsed by Convert.ToDateTime
                        // under the current culture, and goes into doj.
                        if (ddlShift.SelectedValue != "" && Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ddlShift.SelectedValue ?? "")) > 0)
                        {
                            if (ddlAltShift.SelectedValue == "" || Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ddlAltShift.SelectedValue ?? "")) == 0)
                            {
                                Message.ShowError_UP(this, "* Alternate Shift can not be blank", "Error");
                                return;
                            }

                            objEmpEdit.CheckShift = true;
                            objEmpEdit.ShiftId = Convert.ToInt32(ddlShift.SelectedValue);
                            objEmpEdit.AltShiftId = Convert.ToInt32(ddlAltShift.SelectedValue);

                            lDateofJoin = Convert.ToDateTime(GridView1.Rows[RowId].Cells[gdvDoJoin].Text);
                            objEmpEdit.doj = lDateofJoin;
                        }
                    }
                    // lblExpense holds the employee's expense group from binding. When it is set
                    // and differs from the chosen value, GetPendingExpenseVoucher is called for
                    // the employee, and a true result blocks the change. Example: label "4",
                    // selection "5", result true: the error shows, the dropdown goes back to "4"
                    // and the save stops.
                    lblExpense = (Label)GridView1.Rows[RowId].FindControl("lblExpense");

                    String lstrExpense = Convert.ToString(lblExpense.Text);
                    var isChangeGrp = false;
                    if (Convert.ToString(lstrExpense) != "")
                    {
                        if (Convert.ToString(lstrExpense) != Convert.ToString(ddlExpGrp.SelectedValue))
                        {
                            objOthExp = new OtherExpense(Convert.ToString(this.Session["Provider"]));
                            var lstr_Emp_Name = Convert.ToString(GridView1.Rows[RowId].Cells[gdvEmpName].Text);
                            isChangeGrp = objOthExp.GetPendingExpenseVoucher(Convert.ToString(mEmpId));
                            if (isChangeGrp == true)
                            {
                                Message.ShowError_UP(this, "Cannot change Expense Group as some applications are in process for some Employees.", "Error");
                                ddlExpGrp.SelectedValue = Convert.ToString(lstrExpense);
                                return;
                            }
                        }
                    }

                    // A false return ends the loop, and no later rows are tried.
                    if (objEmpEdit.SaveOtherWebSetup() == false)
                    {
                        isAllOk = false;
                        break;
                    }
                }
                RowId++;
            }

            // The outcomes are checked in order: nothing selected first, then failure, then
            // success. Only after success does view 0 show again.
            if (isUpdate == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }

            if (isAllOk == false)
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
                return;
            }

            if (isAllOk)
            { 
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }

            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    } // btnSave1_Click

    #region Clear Filter Controls
    /// <summary>
    /// Resets the filter inputs to their first-load state: hidden picker values, labels, the status
    /// radio back to "1" with hdnEmpStatus in step, the date ranges, and the filter dropdowns to
    /// index 0, the "All" entry that FillDropDownlist inserts.
    /// </summary>
    private void ClearText()
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        txtHFld.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";

        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

        txtFromDate.Text = "";
        txtToDate.Text = "";
        txtRFromDate.Text = "";
        txtRToDate.Text = "";
	    txtLFromDate.Text = "";
        txtLToDate.Text = "";

        ddlAttenGrp.SelectedIndex = 0;
        ddlCardPunch.SelectedIndex = 0;
        ddlCategory.SelectedIndex = 0;
        ddlExpGrp.SelectedIndex = 0;
        ddlReqGrp.SelectedIndex = 0;
        ddltravelgrp.SelectedIndex = 0;
        chkAttenGroup.Checked = false;
        chkDiscussion.Checked = false;
        chkteam.Checked = false;
        // For a DropDownList, -1 clears the selection, and the control then reports its first
        // item, "All", as selected.
        ddltrnGrp.SelectedIndex = -1;
        drpFundGroup.SelectedIndex = -1;
    } // ClearText
    #endregion

    #region Validate User rights if Request exists
    /// <summary>
    /// Returns true unless the AccessUD check is enabled and ValidateModuleRequest refuses the
    /// employee for the module. On a refusal the text in lTitle is shown; the generic "not
    /// available" text is first replaced with one naming the module and the employee from the row's
    /// name cell. myDict maps the lower-cased module name to its display name, so "Expense" reads
    /// "expense" and gives "Expense"; a module name missing from the map would throw
    /// KeyNotFoundException.
    /// </summary>
    private Boolean ValidateAccessRights(string strModuleName,int mEmpIds, int intRowIndex)
    {
        String lTitle = "";
        Dictionary<string, string> myDict;
        Boolean value = true;
        String strEmpName = "";

        myDict = new Dictionary<string, string>
        {
            {"pms", "PMS"          },
            {"expense","Expense" },
            {"traveldesk","Travel Desk" }
        };

        if (General.isAccessUDEnabled == true)
        {
            objAccessUD = new AccessUD(Convert.ToString(this.Session["Provider"]), strModuleName);
            objAccessUD.LicKey = Convert.ToString(Session["ModuleKey"]);

            // mEmpIds + "" passed through Val and Convert.ToInt32 gives back the same integer.
            if (objAccessUD.ValidateModuleRequest(ref lTitle, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mEmpIds + ""))) == false)
            {
                if (lTitle == "This Module is not available, please contact administrator.")
                {
                    strEmpName = GridView1.Rows[intRowIndex].Cells[gdvEmpName].Text;
                    lTitle = myDict[strModuleName.ToLower()] + " Module is not available to " + strEmpName + ", please contact administrator.";
                }

                Message.ShowError_UP(this, lTitle, "Error");
                value = false;
            }
        } // isAccessUDEnabled

        return value;
    } // ValidateAccessRights
    #endregion

    #region Export Excel Report
    /// <summary>
    /// Re-runs the same list query as FillGrid with the current filter and status, copies chosen
    /// columns into a new table, and sends it as an HTML table under an .xls file name. Nothing is
    /// sent when the list is empty.
    /// </summary>
    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        try
        {
            Boolean lIsTeam = false;
            Boolean lIsShift = false;
            Boolean lIsDiscussion = false;

            if(hdnShowShift.Value == "1"){
                lIsShift = true;
            }
            if(hdnShowTeam.Value == "1")
            {
                lIsTeam = true;
            }
            if(hdnShowDisc.Value == "1")
            {
                lIsDiscussion = true;
            }

            objEmpEdit = new EmpInfoEdit(Convert.ToString(this.Session["Provider"]));            
            objEmpEdit.GetOtherSetupEmpList(ref SqlDataSource1, GetFilterCondition(), lIsTeam, lIsShift, lIsDiscussion, Convert.ToString(hdnEmpStatus.Value ?? ""));
            // .Table returns the DataView's underlying table without copying it.
            DataTable dt1 = ((System.Data.DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Table;

            if (dt1.Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                DataRow dr = null;
                dt.Columns.Add("Employee Code");                
                dt.Columns.Add("Employee Name");
                dt.Columns.Add("Atten Group");
                dt.Columns.Add("Card Punch");
                dt.Columns.Add("Expense Group");
                dt.Columns.Add("PMS Category");
                dt.Columns.Add("Travel Request Group");
                dt.Columns.Add("Request Desk Group");
                dt.Columns.Add("Training Group");
                dt.Columns.Add("Fund Group");
                    // The extra columns follow the checkboxes, checked in the order discussion,
                    // team, attendance group, so at most one extra set is added; their cells are
                    // written as "".
                    if (chkDiscussion.Checked == true)
                    {
                        dt.Columns.Add("Discussion Group");
                    }
                    else if (chkteam.Checked == true)
                    {
                        dt.Columns.Add("Team Member");
                    }
                    else
                    {
                        if (chkAttenGroup.Checked == true)
                        {
                            dt.Columns.Add("Shifts");
                            dt.Columns.Add("Alternate Shifts");
                        }
                    }
                //For rows
                if (dt1 != null)
                {
                    if (dt1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            dr = dt.NewRow();
                            // The source column names must exist in the list query's result; a
                            // missing one throws ArgumentException, which ends in the catch below.
                            dr["Employee Code"] = Convert.ToString(dt1.Rows[i]["emp_t_code"]);
                            dr["Employee Name"] = Convert.ToString(dt1.Rows[i]["emp_name"]);
                            dr["Atten Group"] = Convert.ToString(dt1.Rows[i]["AttenGroupName"]);
                            dr["Card Punch"] = Convert.ToString(dt1.Rows[i]["CardPunch"]);
                            dr["Expense Group"] = Convert.ToString(dt1.Rows[i]["ExpenseGroupName"]);
                            dr["PMS Category"] = Convert.ToString(dt1.Rows[i]["PMSCategoryName"]);
                            dr["Travel Request Group"] = Convert.ToString(dt1.Rows[i]["TravelRequestGroupName"]);
                            dr["Request Desk Group"] = Convert.ToString(dt1.Rows[i]["QueryRequestGroupName"]);
                            dr["Training Group"] = Convert.ToString(dt1.Rows[i]["TrGroupName"]);
                            dr["Fund Group"] = Convert.ToString(dt1.Rows[i]["FundGroupName"]);

                            
                            if (chkDiscussion.Checked == true)
                            {
                                dr["Discussion Group"] = "";                                
                            }
                            else if (chkteam.Checked == true)
                            {
                                dr["Team Member"] = "";
                            }
                            else
                            {
                                if (chkAttenGroup.Checked == true)
                                {
                                    dr["Shifts"] = "";
                                    dr["Alternate Shifts"] = "";
                                }
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                }

                // The response is cleared so only the rendered table is sent, and octet-stream
                // with an attachment header makes the browser download it as AssignUserGroup.xls.
                // gView is a temporary grid that is never added to the page; it renders straight
                // into Response.Output. Response.End then throws ThreadAbortException; the catch
                // receives it and the runtime raises it again at the end of the catch, so the page
                // does not render after the file.
                Response.Clear();
                Response.ClearContent();
                Response.ContentType = "application/octet-stream";
                Response.AddHeader("Content-Disposition", "attachment; filename=AssignUserGroup.xls");
                GridView gView = new GridView();
                gView.DataSource = dt;
                gView.DataBind();
                //exports grid with only data(not contained in a <form></form>) tags
                gView.RenderControl(new HtmlTextWriter(Response.Output));
                Response.Flush();
                Response.End();
            }
           
            
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// When a GridView renders, it asks the page to confirm it sits inside a server form; this
    /// empty override lets gView render on its own during the export.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    { 
        // Required method for exporting.. Need to add runat servert to form tag
    }
    #endregion            
}
