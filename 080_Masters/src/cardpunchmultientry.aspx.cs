/*
 * Lets a user narrow employees by company, grade, branch, department, division, unit, category,
 * group or picked employees, list their card punch types in an editable grid, save them, or view
 * them as a report. Client-side pickers write into hidden fields; each ValueChanged handler copies
 * the picked text into a label and rebuilds hdnFilterCond through GetFilterCondition, which turns
 * the filled filters into " and ..." SQL fragments. The list, save and report buttons pass that
 * same condition to DailyAttendance. MultiView1 switches between the filter (0), grid (1) and
 * report (2) views, and on first load all views are hidden unless the attendance setting Swapping
 * is "1".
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
using Microsoft.Reporting.WebForms;
using SpineAttendance;
using HRUserSetup;
using System.Text;

public partial class Atten_CardPunchMultiEntry : System.Web.UI.Page
{
    #region Global Variables

    /// <summary>
    /// Each handler that needs it creates a new instance; a page instance lives for one request, so
    /// nothing set here carries over to a later postback.
    /// </summary>
    DailyAttendance obj = null;
    PayslipUserSetUp objPayslipUserSetUp = null;

    //gridview columns
    const int cchk = 0;
    /// <summary>
    /// Cell indexes into GridView1 rows that RowDataBound depends on; they must match the grid's
    /// column order, with column 4 holding the cboPunchType dropdown and lblPunchType label.
    /// </summary>
    const int cemp_code = 1;
    const int cemp_t_code = 2;
    const int cemp_name = 3;
    const int ccardpunch = 4;

    string[] mSeparator = { "-" };
   
   #endregion

    #region Page Events

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request so text from an earlier postback does not linger.
        lblErrMsg.Text = "";
        lblErrMsg1.Text = string.Empty;
        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));
            lblMsg1.Text = "";
            General.ValidateRoleEmp("3,4");
            objPayslipUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objPayslipUserSetUp.getAttendanceSetting();

            // Without the swapping setting an error is shown and ActiveViewIndex -1 hides every
            // view; the return also skips the default filter reset below.
            if (Convert.ToString(objPayslipUserSetUp.Swapping ?? "") != "1")
            {
                Message.ShowError_UP(this, "Settings not configured.<br/>Please check Attendance Settings for Consider employee wise swapping instance ( setup can be done in Card Punch Setup ).", "Error");
                MultiView1.ActiveViewIndex = -1;
                return;
            }
            // Reuses the clear handler to blank every filter and pick the second status option as
            // the default.
            btnClear_Click(sender, e);
        }
        // Runs on postbacks too, so hdnStatus always mirrors the current status choice.
        hdnStatus.Value = rdoEmpStatus.SelectedValue;
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            // The picker delivers "name-id" text; the label keeps the whole text for display while
            // the hidden field is cut down to the part after the hyphen, e.g. "Finance-5" gives
            // lDivision "Finance-5" and HdnDivision "5", which GetFilterCondition passes through
            // SqlNumber.
            string[] Depttext = lDivision.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);
            HdnDivision.Value = Convert.ToString(Depttext[1] ?? "");
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            // Same "name-id" split as for division.
            string[] Depttext = lUnit.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);
            HdnUnit.Value = Convert.ToString(Depttext[1] ?? "");
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            // Same "name-id" split as for division.
            string[] Depttext = lCategory.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);
            HdnCategory.Value = Convert.ToString(Depttext[1] ?? "");
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            // Same "name-id" split as for division.
            string[] Depttext = lGroup.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);
            HdnGroup.Value = Convert.ToString(Depttext[1] ?? "");
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmpStatus, ref hdnStatus);
        lEmp.Text = HdnEmp.Value;
        // Strips at most one trailing and one leading comma from the picked list, e.g. ",E1,E2,"
        // becomes "E1,E2".
        if (lEmp.Text != "")
        {
            //for handling the final delimiter - ","
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            // Rechecks for empty because a lone "," is already "" after the trailing strip, and
            // Substring(0, 1) on "" would throw.
            if (lEmp.Text != "" && lEmp.Text.Substring(0, 1) == ",")
            {//for handling the first delimiter - ","
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

   protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
   {
        // Rows not bound to data, such as the header, have RowIndex -1; there the cell whose text
        // is emp_code in any case is hidden and widths are set by the column constants.
        if (e.Row.RowIndex == -1)
        { 
            for (int i = 0; i < e.Row.Cells.Count; i++ )
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "emp_code":                        
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }
            e.Row.Cells[cemp_t_code].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[cemp_name].Width = new Unit(460, UnitType.Pixel);
            e.Row.Cells[ccardpunch].Width = new Unit(150, UnitType.Pixel);
        }
        else if (e.Row.RowIndex > -1)
        {
            // For data rows the dropdown is set from the bound label text, which must equal one of
            // cboPunchType's item values or the assignment throws; the label is then hidden so
            // only the dropdown shows.
            e.Row.Cells[cemp_code].Visible = false;
            ((DropDownList)e.Row.Cells[ccardpunch].FindControl("cboPunchType")).SelectedValue = ((Label)e.Row.Cells[ccardpunch].FindControl("lblPunchType")).Text;
            ((Label)e.Row.Cells[ccardpunch].FindControl("lblPunchType")).Visible = false;
        }
        
    }

   #endregion

    #region User Defined Functions

   private void Page_PreInit(object sender, System.EventArgs e)
   {       
       // A page theme can only be assigned during PreInit.
       this.Page.Theme = General.LoadTheme();
   }

   /// <summary>
   /// Doubles single quotes so the value can sit inside a '...' literal, e.g. O'Neil becomes
   /// O''Neil; null becomes "".
   /// </summary>
   private static string SqlText(string value)
   {
       return (value ?? "").Replace("'", "''");
   }

   /// <summary>
   /// Returns the trimmed text re-printed as a long, or the literal NULL when it does not parse,
   /// e.g. " 42 " gives "42" and "abc" gives "NULL".
   /// </summary>
   private static string SqlNumber(string value)
   {
       long number;
       return long.TryParse((value ?? "").Trim(), out number) ? number.ToString() : "NULL";
   }

   /// <summary>
   /// Builds the body of an IN list: empty tokens are skipped, quoted tokens stay quoted, whole
   /// numbers are written bare and anything else is quoted, e.g. "'E01', 17, ,X" gives
   /// "'E01',17,'X'"; with no tokens it returns NULL.
   /// </summary>
   private static string SqlList(string value)
   {
       StringBuilder list = new StringBuilder();
       foreach (string item in (value ?? "").Split(','))
       {
           string token = item.Trim();
           if (token == "") continue;
           if (list.Length > 0) list.Append(",");
           long number;
           if (token.Length >= 2 && token.StartsWith("'") && token.EndsWith("'"))
               list.Append("'" + SqlText(token.Substring(1, token.Length - 2).Replace("''", "'")) + "'");
           else if (long.TryParse(token, out number))
               list.Append(number.ToString());
           else
               list.Append("'" + SqlText(token) + "'");
       }
       return list.Length > 0 ? list.ToString() : "NULL";
   }

   /// <summary>
   /// Each fragment starts with " and " so the caller can append the result to an existing WHERE
   /// clause; the labels decide whether a filter applies and the hidden fields supply its value,
   /// and with nothing picked the result is "".
   /// </summary>
   private string GetFilterCondition()
   {
       StringBuilder SqlCmd = new StringBuilder();

       if (txtCompanyName.Text != string.Empty)
       {
           // The company id is the text after the last hyphen, e.g. "Acme Ltd-3" gives CompId = 3.
           SqlCmd.Append(" and empinfo.CompId =" + SqlNumber(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
       }
       if (lGrade.Text != "")
       {
           SqlCmd.Append(" and empinfo.gr_code='" + SqlText(HdnGrade.Value) + "'");
       }
       if (lBranch.Text != "")
       {
           SqlCmd.Append(" and empinfo.br_code='" + SqlText(HdnBranch.Value) + "'");
       }
       if (lDept.Text != "")
       {
           SqlCmd.Append(" and empinfo.dept='" + SqlText(HdnDept.Value) + "'");
       }
       if (lDivision.Text != "")
       {
           SqlCmd.Append(" and empinfo.divisionid=" + SqlNumber(HdnDivision.Value));
       }
       if (lGroup.Text != "")
       {
           SqlCmd.Append(" and empinfo.Groupid =" + SqlNumber(HdnGroup.Value));
       }
       if (lCategory.Text != "")
       {
           SqlCmd.Append(" and empinfo.Categoryid =" + SqlNumber(HdnCategory.Value));
       }
       if (lUnit.Text != "")
       {
           SqlCmd.Append(" and empinfo.Unitid =" + SqlNumber(HdnUnit.Value));
       }
       if (lEmp.Text != "")
       {
           SqlCmd.Append(" and empinfo.emp_code in (" + SqlList(lEmp.Text) + ")");
       }

       // The two session fragments are appended as they are, and only when both are present.
       if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
       {
           SqlCmd.Append(" AND ");
           SqlCmd.Append(Convert.ToString(Session["AllowALL"]));
           SqlCmd.Append(" AND ");
           SqlCmd.Append(Convert.ToString(Session["RestrictALL"]));
       }

       return (SqlCmd.ToString());
   }

    #endregion

    #region Control Events

    /// <summary>
    /// Resets every label and hidden filter value; the status list needs at least two items for
    /// Items[1].
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        lEmp.Text = "";
        lGrade.Text = "";
        lGroup.Text = "";
        lBranch.Text = "";
        lCategory.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        txtCompanyName.Text = "";
        
        hdnFilterCond.Value = "";
        HdnDivision.Value = "";
        HdnGroup.Value = "";
        HdnBranch.Value = "";
        HdnUnit.Value = "";
        HdnGrade.Value = "";
        HdnEmp.Value = "";
        HdnDept.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnCompany.Value = "";       
        
        rdoEmpStatus.Items[1].Selected = true;
        cboPunchType1.SelectedIndex = 0;
    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        obj = new DailyAttendance(Convert.ToString(Session["Provider"]));
        // The data source is passed by reference together with the status, the current filter and
        // the chosen punch type, then the grid view is shown.
        obj.GetCardPuchList(ref SqlDataSource1, rdoEmpStatus.SelectedValue, GetFilterCondition(), ddlPunchType.SelectedValue);
        MultiView1.ActiveViewIndex = 1;
     }    

    protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        // After the select, AffectedRows gives the number of rows returned.
        lblTotalRecords.Text = "Total Records : " + Convert.ToString(e.AffectedRows);       
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        obj = new DailyAttendance(Convert.ToString(Session["Provider"]));
        // The grid itself is handed over so UpdateCardPunch can read the edited rows; afterwards a
        // null ex is treated as success.
        obj.gv = GridView1;
        obj.UpdateCardPunch();

        if (obj.ex == null)
        {
            Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            MultiView1.ActiveViewIndex = 0;
        }
        else { Message.ShowError_UP(this, "Records cannot be updated.", "Error"); }

    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {        
        MultiView1.ActiveViewIndex = 0;
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // With no rows, saving and the bulk punch controls are disabled.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
            btnSave.Enabled = false;
            btnExecute.Enabled = false;
            cboPunchType1.Enabled = false;
        }
        else
        {
            // The client-side ValidateGrid call receives the grid's client id.
            btnSave.Attributes.Add("onClientclick", "return ValidateGrid(" + GridView1.ClientID + ");");
            btnSave.Enabled = true;
            btnExecute.Enabled = true;
            cboPunchType1.Enabled = true;
            lblMsg.Text = "";
        }
    }

   protected void btnReport_Click(object sender, EventArgs e)
   {       
       DataSet dsresult = new DataSet();
       obj = new DailyAttendance(Convert.ToString(Session["Provider"]));
       // The report uses the same status, filter and punch type as the grid list, reading only the
       // first table.
       dsresult = obj.GetCardPuchListForReport(rdoEmpStatus.SelectedValue, GetFilterCondition(), ddlPunchType.SelectedValue);

       if (dsresult.Tables[0].Rows.Count > 0)
       {
           this.lblMsg1.Text = "No of Records :" + dsresult.Tables[0].Rows.Count;
           this.ReportViewer1.Visible = true;
           this.ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/CardPunchDetailsReport.rdlc");
           ReportDataSource rds = new ReportDataSource("CardPunchReportDs", dsresult.Tables[0]);
           Microsoft.Reporting.WebForms.ReportParameter[] prm = new Microsoft.Reporting.WebForms.ReportParameter[1];
           prm[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName",Convert.ToString(Session["CompanyName"]));
           this.ReportViewer1.LocalReport.SetParameters(prm);
           // Data sources are cleared before adding so repeated report clicks do not stack
           // duplicate sources.
           this.ReportViewer1.LocalReport.DataSources.Clear();
           this.ReportViewer1.LocalReport.DataSources.Add(rds);
           this.ReportViewer1.LocalReport.Refresh();
       }
       else
       {
           Message.ShowInfo_UP(this, "No details available", "Info");
           ReportViewer1.Visible = false;
       }

       // The report view is shown even when no rows came back; the viewer alone is hidden then.
       MultiView1.ActiveViewIndex = 2;
   }   

   protected void btnBack_Click(object sender, EventArgs e)
   {
       MultiView1.ActiveViewIndex = 0;
   }

   protected void rdoEmpStatus_SelectedIndexChanged(object sender, EventArgs e)
   {
       hdnStatus.Value = rdoEmpStatus.SelectedValue;
       // A status change clears the picked employees and rebuilds the condition with the new
       // status.
       SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
       hdnFilterCond.Value = GetFilterCondition();
   }

   protected void HdnCompany_ValueChanged(object sender, EventArgs e)
   {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            // Picking a company clears only the employee label, which drops the employee filter
            // from GetFilterCondition; HdnEmp keeps its value.
            lEmp.Text = "";
        }

        hdnFilterCond.Value = GetFilterCondition();
   }
    #endregion
}
