/*
 * Lets a user pick an employee and view or edit that employee's allow and restrict lists across
 * grade, branch, department, division, group, unit and category. On first load, Page_Load checks
 * access and stores a database-specific SQL fragment in hdnFilterCond. Choosing an employee sets
 * HdnEmp, and its change handler loads the saved lists into fourteen labels. Each label has a
 * matching hidden field. An edited list is posted through that field to hdnMaster_ValueChanged,
 * which copies it to the label and then rewrites the field as a NOT IN clause. btnSave_Click
 * writes the label texts back, and btnCancel_Click empties everything and hides the panel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text.RegularExpressions;
using System.Text;
using SpineCommon;
using BridaFen;
using SpineCommon.NewSqlDataAccess;

/// <summary>
/// Implements IRequiresSessionState so Session is available; Page_Load reads Session["DbTypeId"] to
/// choose the SQL dialect.
/// </summary>
public class ADM_GRBRSettSingle : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Declarations
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Label lblEmp;
    protected TextBox lEmployee;
    protected HtmlGenericControl divHead;
    protected HtmlGenericControl divNote;
    protected Label lblGradeAllow;
    protected Label lblGradeDeny;
    protected Label lblBranchAllow;
    protected Label lblBranchDeny;
    protected Label lblDeptAllow;
    protected Label lblDeptDeny;
    protected Label lblDivisionAllow;
    protected Label lblDivisionDeny;
    protected Label lblGroupAllow;
    protected Label lblGroupDeny;
    protected Label lblUnitAllow;
    protected Label lblUnitDeny;
    protected Label lblCategoryAllow;
    protected Label lblCategoryDeny;
    protected Label lblMsgF;
    protected Label lblErrMsgF;
    protected Button btnSave;
    protected Button btnCancel;
    protected HtmlGenericControl divGRBR;
    protected HiddenField txtHFld;
    /// <summary>
    /// Holds the WebUserGroupIds condition built in Page_Load as text; it stays empty when DbTypeId
    /// is neither 2 nor 3.
    /// </summary>
    protected HiddenField hdnFilterCond;
    /// <summary>
    /// Holds the selected employee value. It is split with getSplitChar, and the second piece must
    /// begin with the numeric employee code.
    /// </summary>
    protected HiddenField HdnEmp;
    /// <summary>
    /// The fields ending in A hold allow lists and those ending in D hold restrict lists. Each one
    /// first carries a posted comma list into hdnMaster_ValueChanged and is then overwritten with a
    /// NOT IN clause for its category.
    /// </summary>
    protected HiddenField hdnGradeA;
    protected HiddenField hdnBranchA;
    protected HiddenField hdnDeptA;
    protected HiddenField hdnDivisionA;
    protected HiddenField hdnGroupA;
    protected HiddenField hdnUnitA;
    protected HiddenField hdnCategoryA;
    protected HiddenField hdnGradeD;
    protected HiddenField hdnBranchD;
    protected HiddenField hdnDeptD;
    protected HiddenField hdnDivisionD;
    protected HiddenField hdnGroupD;
    protected HiddenField hdnUnitD;
    protected HiddenField hdnCategoryD;

    /// <summary>
    /// Working fields for one request; each handler creates its own instance before using them.
    /// </summary>
    DataTable dt = null;
    HomePageComp objHpcomp = null;
    #endregion

    /// <summary>
    /// Casts Context.Profile, so an InvalidCastException is thrown if the configured profile is of
    /// another type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Casts the running application object; this throws if the application is not that class.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get { return ((AlreRex.MvcApplication)this.Context.ApplicationInstance); }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Message labels are cleared on every request, including postbacks, so a message shows
        // only on the request that set it.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblMsgF.Text = string.Empty;
        lblErrMsgF.Text = string.Empty;
        StringBuilder filter;

        if (!IsPostBack)
        {
            SpineCommon.General.GetCurrentEmp();
            SpineCommon.General.ValidateRoleEmp("2,3");
            // A result of 0 ends first-load setup here, leaving the title unset, the panel as
            // declared and hdnFilterCond empty.
            if (SpineCommon.General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;

            Label1.Text = SpineCommon.General.GetMenuTitle((Request["mnusr"] ?? ""), "");
            // The panel stays hidden until HdnEmp_ValueChanged receives a non-empty employee.
            divGRBR.Visible = false;

            #region Access Filter Conditions   
            filter = new StringBuilder();
            // Rows pass when WebUserGroupIds is one character other than 1 or 2, three characters
            // whose third is not 2, or longer than three. For example, '5' and '1,3' pass, while
            // '1', '1,2' and any two-character value fail.
            if (Convert.ToString(Session["DbTypeId"]).Trim() == "2")  //sqlserver
            {
                filter.Append(" AND ((LEN(WebUserGroupIds) = 1  AND (SUBSTRING(WebUserGroupIds,1,1) <> '1') AND (SUBSTRING(WebUserGroupIds,1,1) <> '2')) ");
                filter.Append(" OR ((LEN(WebUserGroupIds) = 3) AND (SUBSTRING(WebUserGroupIds,3,1) <> '2')) ");
                filter.Append(" OR (LEN(WebUserGroupIds) > 3)) ");
            }
            else if (Convert.ToString(Session["DbTypeId"]).Trim() == "3")  //oracle - same logic with database specific function applied
            {
                filter.Append(" AND ((LENGTH(WebUserGroupIds) = 1  AND (SUBSTR(WebUserGroupIds,1,1)<>'1') AND (SUBSTR(WebUserGroupIds,1,1) <> '2')) ");
                filter.Append(" OR ((LENGTH(WebUserGroupIds) = 3) AND (SUBSTR(WebUserGroupIds,3,1)<>'2')) ");
                filter.Append(" OR (LENGTH(WebUserGroupIds) > 3)) ");
            }
            hdnFilterCond.Value = filter.ToString();
            #endregion
        }
    }

    /// <summary>
    /// Clearing the display first ensures that no lists from a previous employee remain, even when
    /// the new employee has no saved row.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lEmployee.Text = HdnEmp.Value;
            ClearGRBRDisp();

            if (lEmployee.Text.Trim() != string.Empty)
            {
                divGRBR.Visible = true;
                string[] strsplitchar = SpineCommon.GlobalFunctions.getSplitChar();
                // When the text has no separator, arremp has one element, so arremp[1] throws and
                // the catch block redirects to the error page.
                string[] arremp = lEmployee.Text.Split(strsplitchar, StringSplitOptions.None);

                dt = new DataTable();
                objHpcomp = new HomePageComp();
                // Val reads the leading number of the piece, so '1042X' gives 1042 and a piece
                // starting with a letter gives 0.
                dt = objHpcomp.dispAreaWiseAllowRestEmp(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(arremp[1])));
                // A null table leaves the panel visible with empty labels and shows no message.
                if (dt != null)
                {
                    if (dt.Rows.Count == 0)
                    {
                        Message.ShowInfo(this, "No details available", "Info");
                    }
                    else
                    {
                        //###Allow###
                        lblGradeAllow.Text = Convert.ToString(dt.Rows[0]["AllowGR"]);
                        // Only the first row is read; any further rows are ignored.
                        lblBranchAllow.Text = Convert.ToString(dt.Rows[0]["AllowBR"]);
                        lblDeptAllow.Text = Convert.ToString(dt.Rows[0]["AllowDEPT"]);
                        lblDivisionAllow.Text = Convert.ToString(dt.Rows[0]["AllowDIV"]);
                        lblGroupAllow.Text = Convert.ToString(dt.Rows[0]["AllowGRP"]);
                        lblUnitAllow.Text = Convert.ToString(dt.Rows[0]["AllowUNIT"]);
                        lblCategoryAllow.Text = Convert.ToString(dt.Rows[0]["AllowCAT"]);

                        //###Restrict###
                        lblGradeDeny.Text = Convert.ToString(dt.Rows[0]["RestrictGR"]);
                        lblBranchDeny.Text = Convert.ToString(dt.Rows[0]["RestrictBR"]);
                        lblDeptDeny.Text = Convert.ToString(dt.Rows[0]["RestrictDEPT"]);
                        lblDivisionDeny.Text = Convert.ToString(dt.Rows[0]["RestrictDIV"]);
                        lblGroupDeny.Text = Convert.ToString(dt.Rows[0]["RestrictGRP"]);
                        lblUnitDeny.Text = Convert.ToString(dt.Rows[0]["RestrictUNIT"]);
                        lblCategoryDeny.Text = Convert.ToString(dt.Rows[0]["RestrictCAT"]);

                        //### For Filter Condition Set in below hdn fields
                        SetMasterFilterCond(lblGradeAllow, hdnGradeA, "Grade");
                        // Each loaded list is also turned into its hidden field's NOT IN clause,
                        // so the clauses match what was just loaded.
                        SetMasterFilterCond(lblBranchAllow, hdnBranchA, "Branch");
                        SetMasterFilterCond(lblDeptAllow, hdnDeptA, "Dept");
                        SetMasterFilterCond(lblDivisionAllow, hdnDivisionA, "Division");
                        SetMasterFilterCond(lblGroupAllow, hdnGroupA, "Group");
                        SetMasterFilterCond(lblUnitAllow, hdnUnitA, "Unit");
                        SetMasterFilterCond(lblCategoryAllow, hdnCategoryA, "Category");

                        SetMasterFilterCond(lblGradeDeny, hdnGradeD, "Grade");
                        SetMasterFilterCond(lblBranchDeny, hdnBranchD, "Branch");
                        SetMasterFilterCond(lblDeptDeny, hdnDeptD, "Dept");
                        SetMasterFilterCond(lblDivisionDeny, hdnDivisionD, "Division");
                        SetMasterFilterCond(lblGroupDeny, hdnGroupD, "Group");
                        SetMasterFilterCond(lblUnitDeny, hdnUnitD, "Unit");
                        SetMasterFilterCond(lblCategoryDeny, hdnCategoryD, "Category");

                    }
                }
            }
            else
            {
                // An empty employee value hides the panel; ClearGRBRDisp has already emptied the
                // labels and hidden fields.
                divGRBR.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false does not end the response, so the rest of the page lifecycle still
            // runs after the handler returns.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #region Page Methods

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // A theme can only be assigned in PreInit or earlier; setting it later raises an
        // InvalidOperationException.
        this.Page.Theme = SpineCommon.General.LoadTheme();
    }
    /// <summary>
    /// Resets all fourteen labels and fourteen list hidden fields. It leaves HdnEmp, lEmployee and
    /// panel visibility for the callers to handle.
    /// </summary>
    private void ClearGRBRDisp()
    {
        lblGradeAllow.Text = string.Empty;
        lblBranchAllow.Text = string.Empty;
        lblDeptAllow.Text = string.Empty;
        lblDivisionAllow.Text = string.Empty;
        lblGroupAllow.Text = string.Empty;
        lblUnitAllow.Text = string.Empty;
        lblCategoryAllow.Text = string.Empty;

        lblGradeDeny.Text = string.Empty;
        lblBranchDeny.Text = string.Empty;
        lblDeptDeny.Text = string.Empty;
        lblDivisionDeny.Text = string.Empty;
        lblGroupDeny.Text = string.Empty;
        lblUnitDeny.Text = string.Empty;
        lblCategoryDeny.Text = string.Empty;

        hdnGradeA.Value = string.Empty;
        hdnGradeD.Value = string.Empty;
        hdnBranchA.Value = string.Empty;
        hdnBranchD.Value = string.Empty;
        hdnDeptA.Value = string.Empty;
        hdnDeptD.Value = string.Empty;
        hdnDivisionA.Value = string.Empty;
        hdnDivisionD.Value = string.Empty;
        hdnGroupA.Value = string.Empty;
        hdnGroupD.Value = string.Empty;
        hdnUnitA.Value = string.Empty;
        hdnUnitD.Value = string.Empty;
        hdnCategoryA.Value = string.Empty;
        hdnCategoryD.Value = string.Empty;
    }
    #endregion

    #region User Methods
    /// <summary>
    /// One handler serves all fourteen list hidden fields, and the sender's ID picks the label and
    /// category. An ID matches at most one branch, and an unknown ID changes nothing. In each
    /// branch AddMasters must run first: it reads the hidden field before SetMasterFilterCond reads
    /// the label and overwrites that field.
    /// </summary>
    protected void hdnMaster_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            HiddenField hdn = (HiddenField)sender;

            #region Allow
            if (hdn.ID == "hdnGradeA")
            {
                AddMasters(hdnGradeA, lblGradeAllow);
                SetMasterFilterCond(lblGradeAllow, hdnGradeA, "Grade");
            }
            else if (hdn.ID == "hdnBranchA")
            {
                AddMasters(hdnBranchA, lblBranchAllow);
                SetMasterFilterCond(lblBranchAllow, hdnBranchA, "Branch");
            }
            else if (hdn.ID == "hdnDeptA")
            {
                AddMasters(hdnDeptA, lblDeptAllow);
                SetMasterFilterCond(lblDeptAllow, hdnDeptA, "Dept");
            }
            else if (hdn.ID == "hdnDivisionA")
            {
                AddMasters(hdnDivisionA, lblDivisionAllow);
                SetMasterFilterCond(lblDivisionAllow, hdnDivisionA, "Division");
            }
            else if (hdn.ID == "hdnGroupA")
            {
                AddMasters(hdnGroupA, lblGroupAllow);
                SetMasterFilterCond(lblGroupAllow, hdnGroupA, "Group");
            }
            else if (hdn.ID == "hdnUnitA")
            {
                AddMasters(hdnUnitA, lblUnitAllow);
                SetMasterFilterCond(lblUnitAllow, hdnUnitA, "Unit");
            }
            else if (hdn.ID == "hdnCategoryA")
            {
                AddMasters(hdnCategoryA, lblCategoryAllow);
                SetMasterFilterCond(lblCategoryAllow, hdnCategoryA, "Category");
            }
            #endregion

            #region Restrict
            if (hdn.ID == "hdnGradeD")
            {
                AddMasters(hdnGradeD, lblGradeDeny);
                SetMasterFilterCond(lblGradeDeny, hdnGradeD, "Grade");
            }
            else if (hdn.ID == "hdnBranchD")
            {
                AddMasters(hdnBranchD, lblBranchDeny);
                SetMasterFilterCond(lblBranchDeny, hdnBranchD, "Branch");
            }
            else if (hdn.ID == "hdnDeptD")
            {
                AddMasters(hdnDeptD, lblDeptDeny);
                SetMasterFilterCond(lblDeptDeny, hdnDeptD, "Dept");
            }
            else if (hdn.ID == "hdnDivisionD")
            {
                AddMasters(hdnDivisionD, lblDivisionDeny);
                SetMasterFilterCond(lblDivisionDeny, hdnDivisionD, "Division");
            }
            else if (hdn.ID == "hdnGroupD")
            {
                AddMasters(hdnGroupD, lblGroupDeny);
                SetMasterFilterCond(lblGroupDeny, hdnGroupD, "Group");
            }
            else if (hdn.ID == "hdnUnitD")
            {
                AddMasters(hdnUnitD, lblUnitDeny);
                SetMasterFilterCond(lblUnitDeny, hdnUnitD, "Unit");
            }
            else if (hdn.ID == "hdnCategoryD")
            {
                AddMasters(hdnCategoryD, lblCategoryDeny);
                SetMasterFilterCond(lblCategoryDeny, hdnCategoryD, "Category");
            }
            #endregion
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Copies the posted list into the label, then strips one trailing and one leading comma. For
    /// example, ',5,7,' becomes '5,7'. Inner doubled commas and blanks are kept.
    /// </summary>
    private void AddMasters(HiddenField hdnfld, Label lblfld)
    {
        lblfld.Text = hdnfld.Value.Trim();
        if (lblfld.Text.Trim() != string.Empty)
        {
            if (lblfld.Text.Substring(lblfld.Text.Length - 1, 1) == ",")
            {
                lblfld.Text = lblfld.Text.Substring(0, lblfld.Text.Length - 1);
                // Returns when the value was a lone ',', because Substring(0, 1) on the now-empty
                // text would throw.
                if (lblfld.Text == string.Empty) return;
            }
            if (lblfld.Text.Substring(0, 1) == ",")
            {
                lblfld.Text = lblfld.Text.Substring(1, lblfld.Text.Length - 1);
            }
        }
    }
    private void SetMasterFilterCond(Label lblfld, HiddenField hdnfld, string mMaster)
    {
        try
        {
            if (lblfld.Text != string.Empty)
            {
                // quotedList doubles single quotes, then turns each comma into ',' so 'A,B' yields
                // NOT IN('A','B'). idList keeps only digits and commas, so '12, 3' yields 12,3 for
                // the numeric Id columns.
                string quotedList = lblfld.Text.Replace("'", "''").Replace(",", "','");
                string idList = Regex.Replace(lblfld.Text, "[^0-9,]", "");
                // An mMaster value outside these seven names leaves hdnfld unchanged.
                if (mMaster == "Grade")
                {
                    hdnfld.Value = " AND Grade NOT IN('" + quotedList + "')";
                }
                else if (mMaster == "Branch")
                {
                    hdnfld.Value = " AND Branch NOT IN('" + quotedList + "')";
                }
                else if (mMaster == "Dept")
                {
                    hdnfld.Value = " AND dept NOT IN('" + quotedList + "')";
                }
                else if (mMaster == "Division")
                {
                    hdnfld.Value = " AND DivisionId NOT IN(" + idList + ")";
                }
                else if (mMaster == "Group")
                {
                    hdnfld.Value = " AND GroupId NOT IN(" + idList + ")";
                }
                else if (mMaster == "Unit")
                {
                    hdnfld.Value = " AND UnitId NOT IN(" + idList + ")";
                }
                else if (mMaster == "Category")
                {
                    hdnfld.Value = " AND CategoryId NOT IN(" + idList + ")";
                }
            }
            else
            {
                // An empty list clears the clause, so no condition is applied for that category.
                hdnfld.Value = string.Empty;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    /// <summary>
    /// Does nothing when no employee is loaded. The label texts are saved rather than the hidden
    /// fields, because by now the hidden fields hold SQL clauses.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (lEmployee.Text.Trim() != string.Empty)
            {
                bool dsave = false;
                string[] strsplitchar = SpineCommon.GlobalFunctions.getSplitChar();
                string[] arremp = lEmployee.Text.Split(strsplitchar, StringSplitOptions.None);

                objHpcomp = new HomePageComp();
                // Derives the employee code the same way as HdnEmp_ValueChanged, so both read and
                // write the same employee.
                objHpcomp.EmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(arremp[1]));
                #region Allow
                objHpcomp.AllowGR = lblGradeAllow.Text;
                objHpcomp.AllowBR = lblBranchAllow.Text;
                objHpcomp.AllowDEPT = lblDeptAllow.Text;
                objHpcomp.AllowDIV = lblDivisionAllow.Text;
                objHpcomp.AllowUNIT = lblUnitAllow.Text;
                objHpcomp.AllowCAT = lblCategoryAllow.Text;
                objHpcomp.AllowGRP = lblGroupAllow.Text;
                #endregion

                #region Restrict
                objHpcomp.RestrictGR = lblGradeDeny.Text;
                objHpcomp.RestrictBR = lblBranchDeny.Text;
                objHpcomp.RestrictDEPT = lblDeptDeny.Text;
                objHpcomp.RestrictDIV = lblDivisionDeny.Text;
                objHpcomp.RestrictUNIT = lblUnitDeny.Text;
                objHpcomp.RestrictCAT = lblCategoryDeny.Text;
                objHpcomp.RestrictGRP = lblGroupDeny.Text;
                #endregion
                // The && short-circuits, so the restrict lists are not saved when the allow save
                // returns false. If the allow save succeeds and the restrict save fails, the error
                // message is shown even though the allow lists were written.
                if ((objHpcomp.SaveAreaWiseAllowEmp()) && (objHpcomp.SaveAreaWiseRestrictEmp()))
                {
                    dsave = true;
                }

                if (dsave == false)
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
                else
                {
                    Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Returns the page to its no-employee state by emptying the selection fields as well as every
    /// list label and hidden field.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        #region Dispose Values

        ClearGRBRDisp();

        txtHFld.Value = string.Empty;
        HdnEmp.Value = string.Empty;

        hdnGradeA.Value = string.Empty;
        hdnBranchA.Value = string.Empty;
        hdnDeptA.Value = string.Empty;
        hdnDivisionA.Value = string.Empty;
        hdnGroupA.Value = string.Empty;
        hdnUnitA.Value = string.Empty;
        hdnCategoryA.Value = string.Empty;

        hdnGradeD.Value = string.Empty;
        hdnBranchD.Value = string.Empty;
        hdnDeptD.Value = string.Empty;
        hdnDivisionD.Value = string.Empty;
        hdnGroupD.Value = string.Empty;
        hdnUnitD.Value = string.Empty;
        hdnCategoryD.Value = string.Empty;

        // With lEmployee empty, btnSave_Click does nothing until another employee is chosen.
        lEmployee.Text = string.Empty;
        divGRBR.Visible = false;
        #endregion
    }
}
