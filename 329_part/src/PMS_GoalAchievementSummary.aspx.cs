/*
 * An ASP.NET page that reports how far goals have been achieved over one or more chosen periods,
 * optionally narrowed to chosen employees, with a drill-down into per-employee figures for one
 * goal. Page_Load resets the messages, sets the column-index fields by reflection and, on first
 * load only, sets the heading, the caller mode and the module-key check. Changing the period or
 * employee hidden fields runs FillData, which fetches a summary table from AppraisalTarget, shapes
 * its columns and binds GridView1. Clicking a goal code runs FillAchievementData to bind GridView2
 * and opens a modal by startup script. hdnDataFilled stops the summary from being bound twice in
 * one request.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using SynoDor;
using SpineEssData;

public partial class PMS_GoalAchievementSummary : System.Web.UI.Page
{

    #region Constant fields of categories

    /// <summary>
    /// Cell and column positions for GridView1 and the summary table; assignConstValues gives them
    /// their list order, so cPeriodAlias is 0 through cVariance 8.
    /// </summary>
    public int cPeriodAlias, cAppraisalGroupBy, cGoalCode, cGoalDef, cGoalCategoryName, cEmpValue, cAchieved, cGraph, cVariance = 0;

    /// <summary>
    /// Cell positions for GridView2, set the same way from 0 for cA_PeriodAlias to 9 for
    /// cA_variance.
    /// </summary>
    public int cA_PeriodAlias, cA_GoalCode, cA_GoalDef, cA_GoalCategoryName, cA_emp_code, cA_emp_t_code, cA_emp_name, cA_Target,
            cA_Achieved, cA_variance = 0;

    #endregion

    SpineEssData.SpineEssData objEssData;

    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = lblErrMsg.Text = string.Empty;
        // Must run before any binding, because FillData and both RowDataBound handlers index cells
        // through these fields.
        assignConstValues();
        if (!IsPostBack)
        {
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            lblHeading.Text += " - Achievement Report";

            if (Convert.ToString(Request["reqFor"] ?? "").Trim() != string.Empty)
            {
                // The decoded value goes into hdnCall: "hr" makes the next line check the
                // employee's role, and "hod" makes both data methods pass the current employee as
                // the view code.
                hdnCall.Value = General.DecodeData(Convert.ToString(Request["reqFor"] ?? "").Trim());
            }

            if (hdnCall.Value == "hr") General.ValidateRoleEmp("3,9");

            objEssData = new SpineEssData.SpineEssData();
            objEssData.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));
            // When the module key lacks this feature, the view is hidden and the method returns;
            // this check runs only on the first load.
            if (!objEssData.chkKey108)
            {
                lblMsg.Text = "This feature is not available.";
                MultiView1.Visible = false;
                return;
            }
        }
        // Reset on every request, so a FillData call in this request sets it to "1" before
        // chkIsAppraisalPeriod_CheckedChanged runs, and that handler then does not bind again.
        hdnDataFilled.Value = "0";
        // With period grouping on and the grid shown, the summary is rebound on each postback,
        // inserting the period header rows again.
        if (chkIsAppraisalPeriod.Checked && GridView1.Visible) FillData();
    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET rejects theme changes later in the
        // page lifecycle.
        this.Page.Theme = General.LoadTheme();
    }


    /// <summary>
    /// The hidden field holds a comma-separated period list; one trailing and one leading comma are
    /// stripped, so ",P1,P2," becomes "P1,P2". A lone "," becomes empty and returns without
    /// binding. Any period change clears the employee text.
    /// </summary>
    protected void hdnAppPeriod_ValueChanged(object sender, System.EventArgs e)
    {
        txtPeriod.Text = hdnAppPeriod.Value;

        if (txtPeriod.Text != "")
        {
            GridView1.Visible = true;
            txtEmployee.Text = "";

            if (txtPeriod.Text.Substring((txtPeriod.Text.Length - 1), 1) == ",")
            {
                txtPeriod.Text = txtPeriod.Text.Substring(0, (txtPeriod.Text.Length - 1));
                if (txtPeriod.Text == "")
                    return;
            }

            if (txtPeriod.Text.Substring(0, 1) == ",")
            {
                txtPeriod.Text = txtPeriod.Text.Substring(1, (txtPeriod.Text.Length - 1));
            }

            FillData();
        }
        else
        {
            GridView1.Visible = false;
        }

    }

    /// <summary>
    /// Trims the employee list the same way as the period list, but FillData still runs when the
    /// list is empty; FillData itself returns if no period is chosen.
    /// </summary>
    protected void hdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
        txtEmployee.Text = hdnEmp.Value;
        if (txtEmployee.Text != "")
        {
            if (txtEmployee.Text.Substring((txtEmployee.Text.Length - 1), 1) == ",")
            {
                txtEmployee.Text = txtEmployee.Text.Substring(0, (txtEmployee.Text.Length - 1));
                if (txtEmployee.Text == "")
                    return;
            }

            if (txtEmployee.Text.Substring(0, 1) == ",")
            {
                txtEmployee.Text = txtEmployee.Text.Substring(1, (txtEmployee.Text.Length - 1));
            }
        }
        FillData();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {

    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            HtmlControl oDiv = e.Row.FindControl("divProgress") as HtmlControl;
            if (oDiv != null)
            {
                // Conversion.Val reads the numeric prefix of each cell's text. For example,
                // achieved 45 and target 60 gives 75. A 0/0 cell pair gives NaN and becomes "0",
                // and anything over 100, such as 150, is capped at "100" for the progress bar
                // width.
                string strPerc = Conversion.Val((Conversion.Val(e.Row.Cells[cAchieved].Text) / Conversion.Val(e.Row.Cells[cEmpValue].Text)) * 100.0).ToString();
                strPerc = strPerc == "NaN" ? "0" : strPerc;
                strPerc = Conversion.Val(strPerc) > 100 ? "100" : strPerc;
                oDiv.Style.Add("width", strPerc + "%");

                // Only a non-zero percentage replaces the variance cell, for example "75.00";
                // otherwise the cell keeps its bound text.
                if (strPerc != "0")
                {
                    strPerc = string.Format("{0:0.00}", Conversion.Val(strPerc));
                    e.Row.Cells[cVariance].Text = "<span class='cTargetAchieved'>" + strPerc + " </span> <span class='cTAPerc'>  % </span>";
                }
            }
            e.Row.Cells[cVariance].Style.Add("text-align", "right");

            // The period header rows inserted by FillData have only AppraisalGroupBy filled. They
            // are restyled, the goal-code cell shows the period, cell 2 spans six columns and
            // cells 3–8 are hidden. These literal indexes rely on the fixed column layout.
            if (chkIsAppraisalPeriod.Checked && Server.HtmlDecode(e.Row.Cells[cAppraisalGroupBy].Text).Trim() != "")
            {
                e.Row.CssClass = "cPeriodHeader";
                e.Row.Cells[cGoalCode].Text = "Appraisal Period: <b> " + e.Row.Cells[cAppraisalGroupBy].Text + "</b>";
                e.Row.Cells[2].ColumnSpan = 6;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[4].Visible = false;
                e.Row.Cells[5].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[8].Visible = false;
            }
        }

        // Helper columns are hidden in both header and data rows so the two stay aligned.
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cVariance].Style.Add("text-align", "right");
            e.Row.Cells[cAppraisalGroupBy].Visible = false;

            e.Row.Cells[cPeriodAlias].Visible = false;
            e.Row.Cells[cEmpValue].Visible = false;
            e.Row.Cells[cAchieved].Visible = false;

            e.Row.Cells[cGraph].Width = 60;

        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count <= 0)
        {
            lblMsg.Text = "No details available";
            return;
        }

    }

    protected void chkIsAppraisalPeriod_CheckedChanged(object sender, EventArgs e)
    {
        // Binds here only if Page_Load has not already bound the summary in this request.
        if (hdnDataFilled.Value == "0") FillData();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Passes the full query string on, so the dashboard receives the same parameters this page
        // got.
        Response.Redirect("PMSDashBoard.aspx?" + Request.QueryString);
    }

    protected void lnkGoalCode_Click(object sender, EventArgs e)
    {
        // The period defaults to every selected period. When grouping by period, the clicked row's
        // hidden period id is used instead.
        string strGoalCode = "", strPeriod = txtPeriod.Text;

        GridViewRow row = ((LinkButton)sender).NamingContainer as GridViewRow;

        HiddenField hdnGoalCode = row.FindControl("hdnGoalCode") as HiddenField;
        HiddenField hdnPeriodId = row.FindControl("hdnPeriodId") as HiddenField;

        if (hdnGoalCode != null)
        {
            strGoalCode = hdnGoalCode.Value;
        }

        if (chkIsAppraisalPeriod.Checked && hdnPeriodId != null)
        {
            strPeriod = hdnPeriodId.Value;
        }

        FillAchievementData(strGoalCode, strPeriod, txtEmployee.Text);

        // Binding happens before the modal-opening script is registered, so the modal shows the
        // new detail rows.
        ScriptManager.RegisterStartupScript(Page, this.Page.GetType(), "text", "showHideModal(true);", true);

    }

    protected void GridView2_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {

    }
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The labels are set from each data row in turn, so they end with the last row's
            // values.
            lblPeriodVal.Visible = lblPeriodCap.Visible = chkIsAppraisalPeriod.Checked;
            if (chkIsAppraisalPeriod.Checked)
            {
                lblPeriodVal.Text = e.Row.Cells[cA_PeriodAlias].Text;
            }

            lblGoalCode.Text = e.Row.Cells[cA_GoalCode].Text;
            lblGoalName.Text = e.Row.Cells[cA_GoalDef].Text;
            lblGoalCat.Text = e.Row.Cells[cA_GoalCategoryName].Text;

            // Values are reformatted to two decimals; text with no numeric prefix becomes 0.00.
            e.Row.Cells[cA_Target].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cA_Target].Text));
            e.Row.Cells[cA_Achieved].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cA_Achieved].Text));
            e.Row.Cells[cA_variance].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cA_variance].Text));
        }

        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cA_PeriodAlias].Text = "Appraisal Period";
            e.Row.Cells[cA_emp_t_code].Text = "Employee Code";
            e.Row.Cells[cA_emp_name].Text = "Employee Name";
            e.Row.Cells[cA_Target].Text = "Target Value";
            e.Row.Cells[cA_Achieved].Text = "Achieved Value";
            e.Row.Cells[cA_variance].Text = "Variance";
        }

        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            // The period column is hidden when grouping by period, because the period is then
            // shown in lblPeriodVal.
            e.Row.Cells[cA_PeriodAlias].Visible = !chkIsAppraisalPeriod.Checked;
            e.Row.Cells[cA_GoalCode].Visible = false;
            e.Row.Cells[cA_GoalDef].Visible = false;
            e.Row.Cells[cA_GoalCategoryName].Visible = false;
            e.Row.Cells[cA_emp_code].Visible = false;

            e.Row.Cells[cA_Target].Style.Add("text-align", "right");
            e.Row.Cells[cA_Achieved].Style.Add("text-align", "right");
            e.Row.Cells[cA_variance].Style.Add("text-align", "right");
        }
    }

    protected void GridView2_DataBound(object sender, EventArgs e)
    {

    }


    /// <summary>
    /// Sets each named public field to its position in the list, so each list must match the column
    /// order of its table. GetField finds only public fields, so renaming a field or making it
    /// non-public breaks this at runtime.
    /// </summary>
    private void assignConstValues()
    {
        List<string> objSOConstFields = new List<string>()
        {
            "cPeriodAlias",
            "cAppraisalGroupBy",
            "cGoalCode",
            "cGoalDef",
            "cGoalCategoryName",
            "cEmpValue",
            "cAchieved",
            "cGraph",
            "cVariance"
        };

        for (int i = 0; i < objSOConstFields.Count; i++)
        {
            this.GetType().GetField(objSOConstFields[i]).SetValue(this, i);
        }

        List<string> objSOConstAchieveFields = new List<string>()
        {
            "cA_PeriodAlias",
            "cA_GoalCode",
            "cA_GoalDef",
            "cA_GoalCategoryName",
            "cA_emp_code",
            "cA_emp_t_code",
            "cA_emp_name",
            "cA_Target",
            "cA_Achieved",
            "cA_variance"
        };

        for (int i = 0; i < objSOConstAchieveFields.Count; i++)
        {
            this.GetType().GetField(objSOConstAchieveFields[i]).SetValue(this, i);
        }
    }

    public void FillData()
    {
        try
        {
            // Returning here skips the last line, so hdnDataFilled stays "0".
            if (txtPeriod.Text == "") return;

            string strViewCode = string.Empty;

            if (hdnCall.Value == "hod")
                strViewCode = General.GetCurrentEmp().ToString();

            AppraisalTarget objAppTarget = new AppraisalTarget();
            string strRestrictALL = Convert.ToString(HttpContext.Current.Session["RestrictALL"]);

            DataTable dt = objAppTarget.GetGoalAchievementSummary(txtPeriod.Text, txtEmployee.Text, chkIsAppraisalPeriod.Checked, strViewCode, GetFilterCondition());

            if (dt != null)
            {
                // Without grouping, the result has no PeriodAlias or PeriodId columns. Empty ones
                // are inserted at positions 0 and 7 so the fixed cell indexes still line up.
                if (!chkIsAppraisalPeriod.Checked)
                {
                    dt.Columns.Add("PeriodAlias", typeof(string)).SetOrdinal(cPeriodAlias);
                    dt.Columns.Add("PeriodId", typeof(string)).SetOrdinal(7);
                }

                // Placed at position 1 to match cAppraisalGroupBy; only the inserted header rows
                // fill it.
                dt.Columns.Add("AppraisalGroupBy", typeof(string)).SetOrdinal(1);

                if (chkIsAppraisalPeriod.Checked)
                {
                    int count = dt.Rows.Count;
                    int cnt = 0;

                    // Count is read again on every pass as rows are inserted. For periods A,A,B:
                    // i=0 inserts a header for A at the top. At i=2, A is followed by B, so a
                    // header for B is inserted after it and i skips past it. The loop assumes rows
                    // arrive ordered by period; otherwise a period gets more than one header.
                    for (int i = 0; i < dt.Rows.Count - 1; i++)
                    {
                        if (i == 0)
                        {
                            DataRow row = dt.NewRow();
                            row["AppraisalGroupBy"] = dt.Rows[i][cPeriodAlias];
                            dt.Rows.InsertAt(row, i);
                            cnt++;
                        }
                        else if (Convert.ToString(dt.Rows[i][cPeriodAlias]) != Convert.ToString(dt.Rows[i + 1][cPeriodAlias]))
                        {
                            DataRow row = dt.NewRow();
                            row["AppraisalGroupBy"] = dt.Rows[i + 1][cPeriodAlias];
                            dt.Rows.InsertAt(row, i + 1);
                            cnt++;
                            i++;
                        }
                    }
                }

                GridView1.DataSource = dt;
                GridView1.DataBind();
            }
            else
            {
                // A null table is shown as a generic error, the same as a thrown exception.
                Message.ShowError(this, "Something went wrong.", "Error");
            }
        }
        catch (Exception)
        {
            Message.ShowError(this, "Something went wrong.", "Error");
        }

        // Set even after an error, so the checkbox handler will not retry in the same request.
        hdnDataFilled.Value = "1";
    }

    /// <summary>
    /// Fetches the per-employee rows for one goal and binds them to GridView2; the view code and
    /// filter rules are the same as in FillData.
    /// </summary>
    public void FillAchievementData(string strGoalCode, string strPeriod, string strEmpCode)
    {
        try
        {
            string strViewCode = string.Empty;
            if (hdnCall.Value == "hod")
                strViewCode = General.GetCurrentEmp().ToString();

            AppraisalTarget objAppTarget = new AppraisalTarget();
            DataTable dt = objAppTarget.GetAchievementDetails(chkIsAppraisalPeriod.Checked, strPeriod, strGoalCode, strEmpCode, strViewCode, GetFilterCondition());

            if (dt != null)
            {
                GridView2.DataSource = dt;
                GridView2.DataBind();
            }
            else
            {
                Message.ShowError(this, "Something went wrong.", "Error");
            }
        }
        catch (Exception)
        {
            Message.ShowError(this, "Something went wrong.", "Error");
            return;
        }
    }

    /// <summary>
    /// Gives " AND &lt;AllowALL&gt; AND &lt;RestrictALL&gt;" from the session only when both values
    /// are present, and an empty string otherwise. Both data methods pass it through as their
    /// filter argument.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sbWhere = new StringBuilder("");

        if (!(Session["AllowALL"] == null || Session["RestrictALL"] == null))
        {
            sbWhere.Append(" AND ");
            sbWhere.Append(Convert.ToString(Session["AllowALL"]));
            sbWhere.Append(" AND ");
            sbWhere.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return sbWhere.ToString();
    }
}
