/*
 * Builds and shows attendance summary reports from a set of employee filters. The hidden fields
 * are filled by client-side pickers, and their ValueChanged handlers copy each list into a label.
 * GetFilterCondition then turns those labels into an " and ..." SQL fragment, which is stored in
 * hdnFilterCond. btnOK_Click adds shift and extra-group conditions and chooses a DailyAttendance
 * query by report type: hour-wise, absent/present, portion-wise or day-count. It either binds the
 * DataSet to GridView2 in view 1 or renders an RDLC report in view 2. GridView2_RowDataBound
 * renames headers and reformats values, using selectedItems, which btnOK_Click must count before
 * it calls DataBind; btnExportExcel_Click reruns btnOK_Click and streams the grid's HTML as an
 * .xls download.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using SpineAttendance;
using AjaxControlToolkit;
using Microsoft.Reporting.WebForms;
using System.Text;

public partial class Atten_AttendenceSummRpt : System.Web.UI.Page
{
    DataSet ds=null;
    /// <summary>
    /// Both bounds are reassigned in btnOK_Click before use; null means the matching date box was
    /// empty, and null is passed on as such to the hour-wise and summary queries.
    /// </summary>
    DateTime? FrmDt = new DateTime();
    DateTime? ToDt = new DateTime();
    /// <summary>
    /// Counts the descriptive columns ticked in chkRowSelection during btnOK_Click.
    /// GridView2_RowDataBound reads it in the same request to decide how many leading cells to
    /// leave as text, so the count has to be taken before DataBind. Each request creates a new page
    /// instance, so the count starts at zero every time.
    /// </summary>
    int selectedItems = 0;
    /// <summary>
    /// Replaced by a new builder on every GetFilterCondition call, so no clauses carry over between
    /// calls.
    /// </summary>
    StringBuilder sb;
    #region Selection Region

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages and error styling are reset on every request, postbacks included, so only text
        // set later in the same request is shown.
        lblErr.Text = "";
        lblMsg.Text = "";
        lblErr.Attributes.Clear();

        if (!Page.IsPostBack)
        {
            // The setup below runs only on the first GET; on postbacks the controls keep their
            // items through view state.
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,4");
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // A zero result stops first-load setup, leaving the month, year and selection lists
            // unfilled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            AddMonths(dpFrmMonth);
            AddMonths(dpToMonth);
            AddYear(dpFrmYear);
            AddYear(dpToYear);

            // The picker receives the client ids of the hidden employee field, the display field,
            // a caption and hdnFilterCond, which the handlers below keep up to date through
            // GetFilterCondition.
            imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");

            trSelectionRow.Visible = false;
            FillSelectionRow();

            // View 0 is the selection form; btnOK_Click switches to view 1 for the grid or view 2
            // for the report viewer.
            MultiView1.ActiveViewIndex = 0;
            rdoEmp.Items[1].Selected = true;
            // hdnEmpStatus is the employee-status value passed to every query; it starts at "1",
            // the same value btnClearAll_Click restores.
            hdnEmpStatus.Value = "1";
        }
    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {

        

        // The theme has to be assigned in PreInit, because ASP.NET rejects setting Page.Theme
        // later in the page life cycle.
        Page.Theme = General.LoadTheme();

    }
    /// <summary>
    /// Turns a comma list into a list of quoted SQL literals: empty pieces are dropped, embedded
    /// quotes are doubled and each piece is wrapped in quotes. For example, "A,O'B," becomes
    /// 'A','O''B', and an empty input gives "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string strResult = "";
        string[] strValues = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string strValue in strValues)
        {
            strResult = strResult + "'" + strValue.Replace("'", "''") + "',";
        }

        // Each piece adds a trailing comma, so only the final one is cut off; an empty result is
        // left as it is.
        if (strResult != "")
        {
            if (strResult.Substring(strResult.Length - 1, 1) == ",")
            {
                strResult = strResult.Substring(0, strResult.Length - 1);
            }
        }
        return strResult;
    }
    /// <summary>
    /// Builds a list like BuiltSqlString, but each trimmed piece that parses as a long is written
    /// unquoted in invariant form, and a piece already wrapped in single quotes with no inner quote
    /// is kept as is. Anything else is quoted and escaped. For example, " 12,abc,'x'" gives
    /// 12,'abc','x', and a whitespace-only piece becomes ''.
    /// </summary>
    private string BuiltSqlValueList(string mStr)
    {
        StringBuilder result = new StringBuilder();
        foreach (string strValue in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string value = strValue.Trim();
            long number;
            // A separator goes before every item except the first, so no trailing comma has to be
            // removed.
            if (result.Length > 0)
                result.Append(",");
            if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                result.Append(number.ToString(CultureInfo.InvariantCulture));
            else if (value.Length > 1 && value.StartsWith("'") && value.EndsWith("'") && value.IndexOf('\'', 1, value.Length - 2) < 0)
                result.Append(value);
            else
                result.Append("'" + value.Replace("'", "''") + "'");
        }
        return result.ToString();
    }
    /// <summary>
    /// Builds the WHERE fragment shared by every report. Each non-empty filter label adds one " and
    /// column ..." clause, and with nothing chosen and no session restrictions the result is "".
    /// The result is cached in hdnFilterCond by the handlers and rebuilt directly in btnOK_Click.
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
            sb.Append(" and empinfo.CompId =" + BuiltSqlValueList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));


        if (lGrade.Text != "")
        {
            // Grade, branch and department values go through BuiltSqlString and are always quoted.
            // Division, group, category, unit and employee values use BuiltSqlValueList, so
            // numeric ids stay unquoted.
            sb.Append(" and " + "empinfo.gr_code in (");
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
            sb.Append(BuiltSqlValueList(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltSqlValueList(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltSqlValueList(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltSqlValueList(lUnit.Text));
            sb.Append(")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltSqlValueList(lEmp.Text));
            sb.Append(")");
        }
        // The two session values are appended as raw SQL text and only when both are set; if
        // either is missing, neither is added.
        if (Session["AllowALL"] !=null && Session["RestrictALL"]!=null) 
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowALL"]));

            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return sb.ToString();
    }
    /// <summary>
    /// Each filter handler follows the same pattern. It copies the picker's hidden value into its
    /// label and clears lEmp when the list is non-empty, dropping earlier employee picks from the
    /// filter. It then strips one trailing and one leading comma, so ",G1,G2," becomes "G1,G2".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                // A lone comma leaves an empty list; returning here skips the rebuild, so
                // hdnFilterCond keeps its previous value.
                if (lGrade.Text == "") return;
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        // For grades the filter is rebuilt even when the list is empty, so clearing the grade
        // picker also removes the grade clause.
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {

        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "") return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            // Here, and in the division, unit, category and group handlers, the filter is rebuilt
            // only for a non-empty list.
            hdnFilterCond.Value = GetFilterCondition();
        }

    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "") return;
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "") return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "") return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "") return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "") return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Called before the employee list is copied and trimmed; it receives the hidden employee
        // field, the status radio list and hdnEmpStatus by reference.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref this.HdnEmp, ref this.rdoEmp, ref this.hdnEmpStatus, true);
        
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") return;
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        // Rebuilt whatever the list holds, so clearing the employee picker drops the emp_code
        // clause.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Restores every filter, label, date box and option to its starting state.
    /// dpRptType_SelectedIndexChanged also calls it, so changing the report type clears all earlier
    /// choices.
    /// </summary>
    protected void btnClearAll_Click(object sender, EventArgs e)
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
        HdnShift.Value = "";
        
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtFrom.Text = "";
        txtTo.Text = "";
        lblOldShift.Text = "";
        lblMsg.Text = "";
        lblErr.Text = "";

        // Every attendance type currently in the list is ticked again; the list itself is only
        // rebuilt when the absent/present report type is chosen.
        foreach (ListItem chkWO in chkAttenTypes.Items)
        {
            chkWO.Selected = true;
        }

        // Index 0 is January in the month lists and the year ten years back in the year lists.
        dpFrmYear.SelectedIndex = 0;
        dpFrmMonth.SelectedIndex = 0;
        dpToMonth.SelectedIndex = 0;
        dpToYear.SelectedIndex = 0;

        lblErr.Attributes.Clear();

        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
        
        // The chained assignment sets the hidden status and the radio selection to the same "1".
        rdoEmp.SelectedValue=hdnEmpStatus.Value=("1");

        //Uncheck all the selected item.
        foreach (ListItem item in chkRowSelection.Items)
        {
            item.Selected = false;
        }

        //Uncheck the Archive checkbox
        chkGetReportFromArchiveData.Checked = false;
    }


    protected void HdnShift_ValueChanged(object sender, EventArgs e)
    {
        // The raw shift text is kept in lblOldShift and parsed only in btnOK_Click.
        // GetFilterCondition does not read it, so the rebuilt hdnFilterCond carries no shift
        // clause.
        lblOldShift.Text = HdnShift.Value;
        hdnFilterCond.Value = GetFilterCondition();
    }

    #endregion

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns from the grid view to the selection form; the grid keeps its data in view state.
        MultiView1.ActiveViewIndex = 0;
    }
   
    protected void dpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        
    }   
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count > 0)
        {
        }
    }
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // The hour-wise grid has code and name columns followed by minute totals that are
            // shown as hours.
            if (dpRptType.SelectedValue == "Hour wise Report")
            {
                if (e.Row.RowType == DataControlRowType.Header)
                {
                    for (int i = 0; i < e.Row.Cells.Count; i++)
                    {
                        if (e.Row.Cells[i].Text.ToLower() == "emp_t_code")
                        {
                            e.Row.Cells[i].Text = "Employee Code";
                            e.Row.Cells[i].Width = Unit.Pixel(100);
                        }
                        else if (e.Row.Cells[i].Text.ToLower() == "emp_name")
                        {
                            e.Row.Cells[i].Text = "Employee Name";
                            e.Row.Cells[i].Width = Unit.Pixel(250);
                        }
                        else
                        {
                            e.Row.Cells[i].Width = Unit.Pixel(80);
                        }
                    }
                }

                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    for (int i = 0; i < e.Row.Cells.Count; i++)
                    {
                        // Cells 0 and 1 hold code and name; from index 2 on, each cell is a whole
                        // number of minutes converted by TotalHours.
                        if (i > 1)
                        {
                            // Convert.ToInt32 cannot parse "0.0000", so that text is rewritten to
                            // "0" first; any other decimal text throws and ends in the error
                            // redirect below.
                            if (e.Row.Cells[i].Text == "0.0000")
                            {
                                e.Row.Cells[i].Text = "0";    
                            }
                            // GridView renders an empty value as &nbsp;, so such cells keep their
                            // text and only get a width.
                            if (e.Row.Cells[i].Text != "&nbsp;")
                            {
                                if (Convert.ToInt32(e.Row.Cells[i].Text) < 0)
                                {
                                    // The leading '-' is removed before conversion and put back
                                    // afterwards. For example, "-125" becomes 125 minutes, then
                                    // 2.05, then "-2.05".
                                    e.Row.Cells[i].Text = "-" + Convert.ToString(TotalHours(Convert.ToInt32(e.Row.Cells[i].Text.Remove(0, 1))));
                                    e.Row.Cells[i].Style.Value = "text-align :right";
                                }
                                else
                                {
                                    e.Row.Cells[i].Text = Convert.ToString(TotalHours(Convert.ToInt32(e.Row.Cells[i].Text)));
                                    e.Row.Cells[i].Style.Value = "text-align :right";
                                }
                            }
                            e.Row.Cells[i].Width = Unit.Pixel(80);
                        }
                    }
                }
            }
            else
            {
                if (e.Row.RowType == DataControlRowType.Header)
                {
                    for (int i = 0; i < e.Row.Cells.Count; i++)
                    {

                        // The two late-mark headers are renamed under both groupings, before the
                        // grouping-specific renames below.
                        if (e.Row.Cells[i].Text == "InLateMark")
                        {
                            e.Row.Cells[i].Text = "In Latemark";
                        }
                        else if (e.Row.Cells[i].Text == "OutLateMark")
                        {
                            e.Row.Cells[i].Text = "Out Latemark";
                        }
                        // Employee grouping shows code, name and any descriptive columns picked in
                        // chkRowSelection, each renamed from its column name.
                        if (dpGrpBy.SelectedValue == "Employee")
                        {
                            if (e.Row.Cells[i].Text.ToLower() == "emp_t_code")
                            {
                                e.Row.Cells[i].Text = "Employee Code";
                                e.Row.Cells[i].Width = Unit.Pixel(100);
                            }
                            else if (e.Row.Cells[i].Text.ToLower() == "emp_name")
                            {
                                e.Row.Cells[i].Text = "Employee Name";
                                e.Row.Cells[i].Width = Unit.Pixel(130);
                            }
                            else if (e.Row.Cells[i].Text.ToLower() == "gender")
                            {
                                e.Row.Cells[i].Text = "Gender";
                                e.Row.Cells[i].Width = Unit.Pixel(130);
                                e.Row.Cells[i].Style.Value = "text-align :left";
                            }
                            else if (e.Row.Cells[i].Text.ToLower() == "gr_code")
                            {
                                e.Row.Cells[i].Text = "Grade";
                                e.Row.Cells[i].Width = Unit.Pixel(130);
                                e.Row.Cells[i].Style.Value = "text-align :left";
                            }
                            else if (e.Row.Cells[i].Text.ToLower() == "br_code")
                            {
                                e.Row.Cells[i].Text = "Branch";
                                e.Row.Cells[i].Width = Unit.Pixel(130);
                                e.Row.Cells[i].Style.Value = "text-align :left";
                            }
                            else if (e.Row.Cells[i].Text.ToLower() == "dept")
                            {
                                e.Row.Cells[i].Text = "Department";
                                e.Row.Cells[i].Width = Unit.Pixel(130);
                                e.Row.Cells[i].Style.Value = "text-align :left";
                            }
                            else if (e.Row.Cells[i].Text.ToLower() == "designame")
                            {
                                e.Row.Cells[i].Text = "Designation";
                                e.Row.Cells[i].Width = Unit.Pixel(130);
                                e.Row.Cells[i].Style.Value = "text-align :left";
                            }
                        
                            else if (e.Row.Cells[i].Text.ToLower() == "divisionname")
                            {
                                e.Row.Cells[i].Text = "Division";
                                e.Row.Cells[i].Width = Unit.Pixel(130);
                                e.Row.Cells[i].Style.Value = "text-align :left";
                            }

                            else if (e.Row.Cells[i].Text.ToLower() == "unitname")
                            {
                                e.Row.Cells[i].Text = "Unit";
                                e.Row.Cells[i].Width = Unit.Pixel(130);
                                e.Row.Cells[i].Style.Value = "text-align :left";
                            }

                            else if (e.Row.Cells[i].Text.ToLower() == "categoryname")
                            {
                                e.Row.Cells[i].Text = "Category";
                                e.Row.Cells[i].Width = Unit.Pixel(130);
                                e.Row.Cells[i].Style.Value = "text-align :left";
                            }

                            else if (e.Row.Cells[i].Text.ToLower() == "groupname")
                            {
                                e.Row.Cells[i].Text = "Group";
                                e.Row.Cells[i].Width = Unit.Pixel(130);
                                e.Row.Cells[i].Style.Value = "text-align :left";
                            }
                            else
                            {
                                // Any other column is a count, and its width depends on the report
                                // type: 80px for day counts, 50px for portion-wise and 30px
                                // otherwise.
                                if(dpRptType.SelectedValue=="Day base Count")
                                e.Row.Cells[i].Width = Unit.Pixel(80);
                                else if(dpRptType.SelectedValue=="Portion wise Report")
                                    e.Row.Cells[i].Width = Unit.Pixel(50);
                                else
                                    e.Row.Cells[i].Width = Unit.Pixel(30);
                            }
                        }
                        else
                        {
                            // Under date grouping the first column is Dt and every other column is
                            // a count.
                            if (e.Row.Cells[i].Text == "Dt")
                            {
                                e.Row.Cells[i].Text = "Date";
                                e.Row.Cells[i].Width = Unit.Pixel(130);
                            }
                            else
                            {
                                if (dpRptType.SelectedValue == "Day base Count")
                                    e.Row.Cells[i].Width = Unit.Pixel(80);
                                else if (dpRptType.SelectedValue == "Portion wise Report")
                                    e.Row.Cells[i].Width = Unit.Pixel(50);
                                else
                                    e.Row.Cells[i].Width = Unit.Pixel(30);
                            }
                        }
                    }
                }

                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    if(dpGrpBy.SelectedValue == "Employee")
                    {
                        int column=1;
                        // Cells up to and including index column stay as text: code, name and the
                        // selectedItems descriptive columns. For example, with two columns ticked,
                        // column is 3, so cells 0–3 are left alone and cells 4 onward are
                        // formatted as numbers.
                        column=column+selectedItems;  
                        for (int i = 0; i < e.Row.Cells.Count; i++)
                        {
                            if (i > column) 
                           {
                            if (e.Row.Cells[i].Text != "&nbsp;") 
                            {
                                e.Row.Cells[i].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            }
                            // The mso-number-format style keeps two decimals when
                            // btnExportExcel_Click sends this HTML to Excel.
                            e.Row.Cells[i].Style.Value = "text-align :right;mso-number-format:'0.00';";
                            }
                        }

                    }
                    else
                    {

                        for (int i = 0; i < e.Row.Cells.Count; i++)
                        {
                            // Under date grouping cell 0 holds the date, which is parsed with the
                            // current culture and shown as day, abbreviated month and two-digit
                            // year.
                            if (i == 0)
                                e.Row.Cells[i].Text = string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[i].Text));
                            else
                            {
                                if (e.Row.Cells[i].Text != "&nbsp;")
                                {
                                    e.Row.Cells[i].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                                }
                                e.Row.Cells[i].Style.Value = "text-align :right;mso-number-format:'0.00';";

                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any formatting failure, such as non-numeric text in a value cell, is recorded and
            // the user is sent to the shared error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
   
   
   
   
   
   
    
    /// <summary>
    /// Resets the form for the chosen report type: it clears all filters, hides the optional
    /// sections, restores the default grouping and type selections, and then shows the sections
    /// that this type uses.
    /// </summary>
    protected void dpRptType_SelectedIndexChanged(object sender, EventArgs e)
    {

        try
        {
            // Clearing comes first, so the attendance types loaded below are not overwritten by
            // the clear routine's re-tick loop.
            btnClearAll_Click(new object(), new System.EventArgs());
            trGroupBy.Visible = false;
            GrpType.Visible = false;

            SummType.Visible = false;            
            tblMonthYear.Visible = false;
            PnlFromToDate.Visible = true;


            dpGrpBy.SelectedValue = "Employee";
            dpGroupBy.SelectedValue = "grade";
            dpReportType.SelectedValue = "User Type";
            TrAttenType.Visible = false;
            lblFrom.Text = "From Date";
            lblTo.Text = "To Date";

            // The hour-wise report keeps only the defaults set above: a from/to date range with no
            // grouping or type choices.
            if (dpRptType.SelectedValue == "Hour wise Report")
            {


            }
            else if (dpRptType.SelectedValue == "Absnt-Present Summ Rpt")
            {
                // The asterisks mark the dates as required in the labels; btnOK_Click itself does
                // not check them for this type.
                lblFrom.Text = "From Date *";
                lblTo.Text = "To Date *";
                try
                {
                    SpineAttendance.DailyAttendance objDA = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
                    // Attendance types come from DailyAttendance; six SpineType codes are left out
                    // and every other type is added ticked.
                    DataSet objDS = objDA.FillAttenType(true);


                    chkAttenTypes.Items.Clear();
                   
                    for (int i = 0; i < objDS.Tables[0].Rows.Count; i++)
                    {
                        if (Convert.ToString(objDS.Tables[0].Rows[i]["SpineType"]) == "DP" || Convert.ToString(objDS.Tables[0].Rows[i]["SpineType"]) == "OD" ||
                            Convert.ToString(objDS.Tables[0].Rows[i]["SpineType"]) == "WO" || Convert.ToString(objDS.Tables[0].Rows[i]["SpineType"]) == "PH" ||
                            Convert.ToString(objDS.Tables[0].Rows[i]["SpineType"]) == "WOP" || Convert.ToString(objDS.Tables[0].Rows[i]["SpineType"]) == "PHP")
                        {
                        }
                        else
                        {
                            chkAttenTypes.Items.Add(new ListItem(objDS.Tables[0].Rows[i]["SpineType"].ToString(), objDS.Tables[0].Rows[i]["SpineType"].ToString()));
                            // FindByValue returns the first item with that value, so a repeated
                            // SpineType ticks the first copy again.
                            chkAttenTypes.Items.FindByValue(Convert.ToString(objDS.Tables[0].Rows[i]["SpineType"])).Selected = true;               
                        }
                    }

                }
                catch (Exception ex)
                {
                }

                // A load failure above is ignored; if it happens before Clear the old items stay,
                // otherwise the list may be partly filled.
                trGroupBy.Visible = true;
                TrAttenType.Visible = true;

            }
            else
            {
                // Portion-wise, day-count and any other remaining type show the summary-type and
                // group-type choices instead.
                SummType.Visible = true;
                GrpType.Visible = true;
                
            }
            trSelectionRow.Visible = false;

            // Uncheck all the selected items 
            foreach (ListItem item in chkRowSelection.Items)
            {

                item.Selected = false;
            }

            // The descriptive-column checklist is offered only for these two types, because
            // btnOK_Click reads it only for them.
            if(dpRptType.SelectedValue=="Portion wise Report" || dpRptType.SelectedValue=="Day base Count")
            {
                trSelectionRow.Visible = true;
            }
           
            

        }

        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #region Atten_Summ
    /// <summary>
    /// Turns a minute count into a decimal whose integer part is hours and whose two decimal digits
    /// are minutes, not a fraction of an hour. For example, 125 gives 2.05, 90 gives 1.30, -65
    /// gives -1.05 and 0 gives 0.
    /// </summary>
    private decimal TotalHours(int Mins)
    {

        string TotHours = "";
        decimal FinalHours;
        FinalHours = 0;
        try
        {
            int hours = 0;
            int Minutes = 0;
            if (Mins != 0)
            {
                hours = (Mins / 60);
                Minutes = (Mins % 60);


                // Minutes below 10 are padded so 5 minutes reads .05 and not .5, which would parse
                // as 50.
                if (Math.Abs(Minutes) < 10)
                {
                    TotHours = Math.Abs(hours).ToString() + ".0" + Math.Abs(Minutes).ToString();

                }
                else
                {
                    TotHours = Math.Abs(hours).ToString() + "." + Math.Abs(Minutes).ToString();
                }



                // Both parts are checked because integer division truncates toward zero. For
                // example, -30 gives hours 0 and minutes -30, so only the minutes carry the sign,
                // and the result is -0.30.
                if (hours < 0 || Minutes < 0)
                    FinalHours = Convert.ToDecimal(TotHours) * -1;
                else
                    FinalHours = Convert.ToDecimal(TotHours);
            }


            return FinalHours;
        }
        catch (Exception ex)
        {
            // A conversion failure returns FinalHours, which is still 0 at that point.
            return FinalHours;
        }
    }


    /// <summary>
    /// Month values are two-digit strings, which btnOK_Click puts in front of "-1-" and the year to
    /// build the first day of the month.
    /// </summary>
    private void AddMonths(DropDownList dp)
    {
        ListItem li1 = new ListItem("January", "01");
        ListItem li2 = new ListItem("February", "02");
        ListItem li3 = new ListItem("March", "03");
        ListItem li4 = new ListItem("April", "04");
        ListItem li5 = new ListItem("May", "05");
        ListItem li6 = new ListItem("June", "06");
        ListItem li7 = new ListItem("July", "07");
        ListItem li8 = new ListItem("August", "08");
        ListItem li9 = new ListItem("September", "09");
        ListItem li10 = new ListItem("October", "10");
        ListItem li11 = new ListItem("November", "11");
        ListItem li12 = new ListItem("December", "12");

        dp.Items.Clear();
        dp.Items.Add(li1);
        dp.Items.Add(li2);
        dp.Items.Add(li3);
        dp.Items.Add(li4);
        dp.Items.Add(li5);
        dp.Items.Add(li6);
        dp.Items.Add(li7);
        dp.Items.Add(li8);
        dp.Items.Add(li9);
        dp.Items.Add(li10);
        dp.Items.Add(li11);
        dp.Items.Add(li12);
    }
    /// <summary>
    /// Fills eleven years, from ten years before the current year up to the current year, oldest
    /// first, so index 0 is the earliest year.
    /// </summary>
    private void AddYear(DropDownList dp)
    {
        dp.Items.Clear();
        int currYear = System.DateTime.Now.Year;
        currYear = currYear - 10;

        for (int i = currYear; i <= (currYear + 10); i++)
        {
            ListItem li = new ListItem(Convert.ToString(i));
            dp.Items.Add(li);
        }
    }
    /// <summary>
    /// Loads the RDLC file at reportName into ReportViewer1 and binds dsSource under the dataset
    /// name DatasetXsd, which has to match the name the report definition uses.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        
        try
        {
            
            ReportViewer1.Visible = true;
            // Reset clears the previously loaded definition and its state before a new path is
            // assigned.
            ReportViewer1.Reset();
             

            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            ReportDataSource rds = new ReportDataSource(DatasetXsd, dsSource);
            // for parameter...
            ReportParameter[] parameters = null;

            // The report is given exactly two parameters, CompanyName and GroupName, and their
            // names have to exist in the RDLC.
            parameters = new ReportParameter[2];



            // A null company name from the helper is sent as an empty string.
            parameters[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
            parameters[1] = new ReportParameter("GroupName", dpGroupBy.SelectedItem.Text);

            ReportViewer1.LocalReport.SetParameters(parameters);

            // finally...
            ReportViewer1.LocalReport.DataSources.Clear();
            // Data sources are cleared first, so only this one table is bound, even when the
            // viewer was used earlier in the session.
            ReportViewer1.LocalReport.DataSources.Add(rds);
            ReportViewer1.LocalReport.Refresh();

        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void dpGroupBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        // "Dt" groups by month, so month/year lists replace the from/to date boxes; btnOK_Click
        // then builds the range from those lists.
        if (dpGroupBy.SelectedValue == "Dt")
        {
            tblMonthYear.Visible = true;
            PnlFromToDate.Visible = false;
        }
        else
        {
            tblMonthYear.Visible = false;
            PnlFromToDate.Visible = true;
        }
    }
    protected void btnReportBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;    
    }
   
   
    /// <summary>
    /// Builds the ticked attendance types as quoted SQL literals. With A, B and C of three ticked,
    /// it goes "'A', ", then "'A', 'B' ,", then "'A', 'B' ,'C'". With only A and B ticked, the
    /// trailing comma is removed below; with none ticked, the result is "".
    /// </summary>
    private string CheckedchkBoxes()
    {
        string strChkBoxes = "";
        for (int i = 0; i < chkAttenTypes.Items.Count; i++)
        {

            if (chkAttenTypes.Items[i].Selected == true)
            {

                if (strChkBoxes == "")
                {
                    strChkBoxes = "'" + chkAttenTypes.Items[i].Value + "', ";


                }
                else if (i == (chkAttenTypes.Items.Count - 1))
                    strChkBoxes = strChkBoxes + "'" + chkAttenTypes.Items[i].Value + "'";

                else
                    strChkBoxes = strChkBoxes + "'" + chkAttenTypes.Items[i].Value + "' ,";
            }
        }
        // A trailing comma is left when the last item is not ticked, or when only one item is
        // ticked, so it is trimmed off here.
        if (strChkBoxes.Trim().EndsWith(","))
        {
            strChkBoxes = strChkBoxes.Trim().Remove(strChkBoxes.Trim().Length - 1);
        }
        return strChkBoxes;
    }

    #endregion

    /// <summary>
    /// Sends the current grid as an HTML table in an .xls attachment, which Excel opens as a
    /// spreadsheet.
    /// </summary>
    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
        StringBuilder sb = new StringBuilder();

        try
        {
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=AttendanceSummaryReport.xls");
            Response.Charset = "";
        Response.ContentType = "application/vnd.ms-excel"; 

            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

               
                // The grid is bound again in this request by running the OK handler, so the export
                // uses the current selections and the same RowDataBound formatting.
                btnOK_Click(this, EventArgs.Empty);

               
                GridView2.RenderControl(hw);
                
             

                
                sb = new StringBuilder();
                sb.Append(sw.ToString());

                // The table class is removed, and header cells get inline colours by matching the
                // width style that RowDataBound sets on every header cell.
                sb.Replace("class=\"SpineTDLight\"", "");
                sb.Replace("th scope=\"col\" style=\"width:", "th scope=\"col\" style=\"background: #669980;color:White;font-weight:bold;height:25px;width:");
                Response.Output.Write(sb.ToString());
                
                Response.Flush();
                // Response.End stops the page here, so nothing else is written after the table.
                Response.End();
            }
        }
        catch (Exception ex)
        {
        }

    }
    /// <summary>
    /// Left empty so that GridView2.RenderControl can run outside the page's form in
    /// btnExportExcel_Click; the base check would throw there.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    /// <summary>
    /// Builds the full filter, validates it and runs the query for the selected report type, then
    /// shows the grid (view 1), the RDLC report (view 2) or a no-data message.
    /// </summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {
        // Cleared so that the check after the absent/present query sees only an error recorded
        // during this request's call.
        GlobalFunctions.gException = null;

        DailyAttendance DAMgr = new DailyAttendance(Convert.ToString(Session["Provider"]));

        try
        {
            if (txtFrom.Text == "")
            {
                FrmDt = null;
            }
            else
            {
                // Convert.ToDateTime parses with the server's current culture; text it cannot
                // parse throws and goes to the error page.
                FrmDt = Convert.ToDateTime(txtFrom.Text);
            }
            if (txtTo.Text == "")
            {
                ToDt = null;
            }
            else
            {
                ToDt = Convert.ToDateTime(txtTo.Text);
            }
            String mdyfrmDt;
            String mdyToDt;

            DataSet ds = null;
            
            //Filter Condition
            String strFilterCond = GetFilterCondition();
            String[] strShiftValue;
 
            if (lblOldShift.Text != "")
            {
                // The second '-' separated piece of the shift text is used as the shift id; for
                // example, "Night-4" gives 4. Text with fewer than two pieces throws and goes to
                // the error page.
                strShiftValue = lblOldShift.Text.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
             strFilterCond = strFilterCond + " and Shifts.shiftid=" + BuiltSqlValueList(Convert.ToString(strShiftValue[1]));
            }

            // The extra group condition is appended first, and its validity is checked afterwards;
            // when it is invalid, its message is shown and no query runs.
            strFilterCond += ExtraGroupFilter1.GetMultiGroupCondition();
            if (ExtraGroupFilter1.IsValid == false)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }
            // End Filter

           
            string mCol = "";
            // For portion-wise and day-count reports, each ticked descriptive row adds one select
            // expression with a trailing comma to mCol, and selectedItems counts the ticked rows
            // for RowDataBound.
            if (dpRptType.SelectedValue == "Portion wise Report" || dpRptType.SelectedValue == "Day base Count")
            {
                foreach (ListItem li in chkRowSelection.Items)
                {
                    if (li.Selected)
                    {
                        selectedItems++;
                        // The switch matches the display text, so Division is recognised even
                        // though its value is Emp_Division.
                        switch (li.Text)
                        {
                            case "Gender":

                                mCol += " case when empinfo.sex='M' then 'Male' else 'female' end Gender,";
                                break;
                            case "Grade":

                                mCol += " empinfo.gr_code,";
                                break;
                            case "Branch":

                                mCol += " empinfo.br_code,";
                                break;
                            case "Department":

                                mCol += " empdept.dept,";
                                break;
                            case "Designation":

                                mCol += " DesigMaster.designame,";
                                break;

                            case "Division":

                                mCol += " DivisionMaster.DivisionName,";
                                break;

                            case "Unit":

                                mCol += " EmpUnit.UnitName,";
                                break;

                            case "Category":

                                mCol += " EmpCategory.CategoryName,";
                                break;

                            case "Group":

                                mCol += " EmpGroup.GroupName,";
                                break;

                            default:
                                // Text not in the list empties the columns collected so far; later
                                // ticks still append, and selectedItems is still incremented.
                                mCol = "";
                                break;
                        }
                    }
                }

            }          
            

            if (dpRptType.SelectedValue == "Hour wise Report")
            {
                // The hour-wise query receives the nullable date bounds, status and archive flag
                // directly, and its rows go to the grid.
                ds = DAMgr.AttenHourSumm(strFilterCond, FrmDt, ToDt, this.hdnEmpStatus.Value, chkGetReportFromArchiveData.Checked);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    GridView2.DataSource = ds;
                    GridView2.DataBind();

                    GridView2.Visible = true;
                    MultiView1.ActiveViewIndex = 1;
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }

            else if (dpRptType.SelectedValue == "Absnt-Present Summ Rpt")
            {
                //Check input data

                if (dpGroupBy.SelectedValue == "Dt")//month
                {
                    // Month grouping builds a "MM-1-yyyy" start. The end is the first of the
                    // to-month plus one month minus one day, so choosing month 04 ends on the
                    // 30th. The strings are parsed and re-formatted with the current culture.
                    mdyfrmDt = Convert.ToString(dpFrmMonth.SelectedValue + "-1-" + dpFrmYear.SelectedValue);
                    mdyToDt = Convert.ToString(dpToMonth.SelectedValue + "-1-" + dpToYear.SelectedValue);
                    mdyToDt = Convert.ToString(Convert.ToDateTime(mdyToDt).AddMonths(1));
                    mdyToDt = Convert.ToString(Convert.ToDateTime(mdyToDt).AddDays(-1));
                    // A start after the end shows an error and stops before any query runs.
                    if (Convert.ToDateTime(mdyfrmDt) > Convert.ToDateTime(mdyToDt))
                    {
                        Message.ShowError_UP(this, "* Invalid Month-Year selection.", "Error");
                        return ;
                    }
                    ds = DAMgr.GetAbsntPrsntSummReptData(strFilterCond, mdyfrmDt, mdyToDt, CheckedchkBoxes(), dpGroupBy.SelectedValue, this.hdnEmpStatus.Value, chkGetReportFromArchiveData.Checked);
                }
                else
                {
                    // Other groupings pass the raw date-box text to the query, which may be empty.
                    ds = DAMgr.GetAbsntPrsntSummReptData(strFilterCond, txtFrom.Text, txtTo.Text, CheckedchkBoxes(), dpGroupBy.SelectedValue, this.hdnEmpStatus.Value, chkGetReportFromArchiveData.Checked);
                }

                // The absent/present query reports failures through gException instead of
                // throwing, so the result is checked only when nothing was recorded.
                if (GlobalFunctions.gException == null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {

                        this.ShowReport("~/Reports/AttenRpt/AbsntPrsntSummReport.rdlc", "AbsntPrsntSummRpt", ds.Tables[0]);

                        MultiView1.ActiveViewIndex = 2;
                    }
                    else
                        Message.ShowInfo_UP(this, "No details available", "Info");
                }
                else
                {
                    // A message containing this error code asks the user to choose less data; any
                    // other recorded error shows the no-data message.
                    if (GlobalFunctions.gException.Message.Contains("ORA-04030"))
                    {
                        Message.ShowError_UP(this, "* Please select less data", "Error");
                    }
                    else
                    {
                        Message.ShowInfo_UP(this, "No details available", "Info");
                    }
                }

            }
            else
            {
                // The day-count report passes an empty mode string; portion-wise and any other
                // remaining type pass "Using_Portion".
                if (dpRptType.SelectedValue == "Day base Count")
                {
                    ds = DAMgr.AttendenceSummRpt(strFilterCond, Convert.ToString(dpReportType.SelectedValue), Convert.ToString(dpGrpBy.SelectedValue), FrmDt, ToDt, "", this.hdnEmpStatus.Value, mCol,chkGetReportFromArchiveData.Checked);
                }
                else
                { 
                ds = DAMgr.AttendenceSummRpt(strFilterCond, Convert.ToString(dpReportType.SelectedValue), Convert.ToString(dpGrpBy.SelectedValue), FrmDt, ToDt, "Using_Portion", this.hdnEmpStatus.Value, mCol, chkGetReportFromArchiveData.Checked);
                }              

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    GridView2.DataSource = ds;
                    GridView2.DataBind();

                    GridView2.Visible = true;
                    MultiView1.ActiveViewIndex = 1;
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
                
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The new status becomes the value sent to every query, and the picked employees are
        // reset.
        this.hdnEmpStatus.Value = rdoEmp.SelectedValue;
        //empty the employees when radio button selection changed
        SpineCommon.GlobalFunctions.ResetEmpFilter(this.HdnEmp, this.lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // The picker's value is stored whole; GetFilterCondition later takes the part after the
        // last '-' as the company id.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            // A new company clears the employee list, removing earlier employee picks from the
            // filter.
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();

    }
    private void FillSelectionRow()
    {
        chkRowSelection.Items.Add(new ListItem("Gender", "Gender"));
        chkRowSelection.Items.Add(new ListItem("Grade", "Grade"));
        chkRowSelection.Items.Add(new ListItem("Branch", "Branch"));
        chkRowSelection.Items.Add(new ListItem("Department", "Department"));
        chkRowSelection.Items.Add(new ListItem("Designation", "Designation"));
        // Division is the only entry whose value differs from its text; btnOK_Click reads the
        // text.
        chkRowSelection.Items.Add(new ListItem("Division", "Emp_Division"));
        chkRowSelection.Items.Add(new ListItem("Unit", "Unit"));
        chkRowSelection.Items.Add(new ListItem("Category", "Category"));
        chkRowSelection.Items.Add(new ListItem("Group", "Group"));

    }
    protected void dpGrpBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Date grouping hides the descriptive columns and unticks them, so selectedItems stays 0
        // and no extra columns are requested; any other value shows the checklist again.
        if (dpGrpBy.SelectedValue == "Date")
        {
            trSelectionRow.Visible = false;
            //Uncheck all the selected item
            foreach (ListItem li in chkRowSelection.Items)
            {
                li.Selected = false;
            }
        }
        else
            trSelectionRow.Visible = true;

    }
}
