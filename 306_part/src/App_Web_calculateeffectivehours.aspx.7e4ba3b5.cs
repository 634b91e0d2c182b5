/*
 * An ASP.NET page that recalculates effective working hours for the attendance rows matching a set
 * of employee filters, a date range, an IP address, a machine name and an optional shift. Each
 * hidden-field ValueChanged handler copies a client-side selection into its label, trims stray
 * commas and rebuilds the SQL filter fragment into hdnFilterCond through GetFilterCondition.
 * btnOK_Click builds the same fragment again and appends a shift condition taken from lblOldShift.
 * It fetches the matching rows through DailyAttendance.FilteredEmployee and, for each row,
 * computes the hours with CalculateEffectiveHours and stores them with UpdateEffectiveHrs after
 * TimeSpanToDouble converts them. Most failures store the exception in GlobalFunctions.gException
 * and redirect to the error page.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using SpineCommon;
using SpineAttendance;
using global::System;
using global::System.Collections;
using global::System.Data;
using global::System.Data.SqlClient;
using global::System.Configuration;
using global::System.Drawing;
using global::System.Text;
using global::System.Text.RegularExpressions;
using global::System.Web;
using global::System.Web.Management;
using global::System.Web.Profile;
using global::System.Web.Security;
using global::System.Web.SessionState;
using global::System.Web.UI;
using global::System.Web.UI.HtmlControls;
using global::System.Web.UI.WebControls;

[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public partial class CalculateEffectiveHours : Page {
    /// <summary>
    /// Messages are cleared on every request, but titles, access checks, dropdowns and defaults are
    /// set only on the first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErr.Text = "";
        lblMsg.Text = "";

        if (!Page.IsPostBack)
        {
            // The menu title comes from the "mnusr" query value, which is passed as an empty
            // string when it is absent.
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();

            General.ValidateRoleEmp("3,4");
            // When access validation returns 0 the method stops here, so the dropdowns stay
            // unbound and the default radio value is not set.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            // The popup is given the ids of the hidden fields it writes back to, which fires
            // HdnEmp_ValueChanged on the next postback.
            imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");

            BindDropDown();
            MultiView1.ActiveViewIndex = 0; 
            rdoEmp.SelectedValue = "1";
            hdnEmpStatus.Value = rdoEmp.SelectedValue;
        }
    }

    /// <summary>
    /// IPListAttendance is expected to return two tables, the first read as IP addresses and the
    /// second as machine names; each list gets an empty first entry.
    /// </summary>
    private void BindDropDown()
    {
        try
        {
            DataSet dsTemp = new DataSet();
            DailyAttendance objDA = new DailyAttendance(Convert.ToString(Session["Provider"]));
            dsTemp = objDA.IPListAttendance();
            if (dsTemp != null)
            {
                // Only the first column of the inserted row is set, giving an empty item at index
                // 0 that btnClearAll later selects by the value "".
                DataRow dr = dsTemp.Tables[0].NewRow();
                dr[0] = "";
                dsTemp.Tables[0].Rows.InsertAt(dr, 0);

                dpIPAdd.Items.Clear();
                dpIPAdd.DataSource = dsTemp.Tables[0];
                dpIPAdd.DataTextField = "UserIPAdd";
                dpIPAdd.DataBind();

                DataRow dr1 = dsTemp.Tables[1].NewRow();
                dr1[0] = "";
                dsTemp.Tables[1].Rows.InsertAt(dr1, 0);

                dpMacName.Items.Clear();
                dpMacName.DataSource = dsTemp.Tables[1];
                dpMacName.DataTextField = "UserMacName";
                dpMacName.DataBind();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Any failure while loading or binding redirects to the error page, with the exception
            // kept in GlobalFunctions.gException.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnOK_Click(object sender, EventArgs e)
    {
        DailyAttendance objDA = new DailyAttendance(String.Concat(Session["Provider"]));
        TimeSpan tsTemp = new TimeSpan();
        DataSet dsTemp = new DataSet();
        try
        {
            string sFilter = GetFilterCondition();
            // lblOldShift holds the raw HdnShift value, and the shift id is read from the second
            // '-' separated piece. For example "X-12" appends " and DailyAtten.shiftid=12". A
            // value with no '-' makes sArr[1] throw, which the outer catch turns into a redirect.
            if (lblOldShift.Text != "")
            {
                string[] sArr = lblOldShift.Text.Split(new Char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                sFilter = sFilter + " and DailyAtten.shiftid=" + BuiltNumberList(Convert.ToString(sArr[1]));
            }
            dsTemp = objDA.FilteredEmployee(sFilter, txtFromDate.Text, txtToDate.Text, dpMacName.SelectedValue, dpIPAdd.SelectedValue, Convert.ToString(rdoEmp.SelectedValue));
            if (dsTemp != null)
            {
                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    // A failure inside the loop shows an error message instead of redirecting, and
                    // rows updated before the failure are not revisited.
                    try
                    {
                        for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                        {
                            // The last two arguments are passed as null for each row.
                            tsTemp = objDA.CalculateEffectiveHours(Convert.ToInt32(dsTemp.Tables[0].Rows[i]["emp_code"]), Convert.ToDateTime(dsTemp.Tables[0].Rows[i]["Dt"]), null, null);
                            // The stored value is hours and minutes written as a decimal, not a
                            // fraction of an hour, so 8 h 05 m becomes 8.05 rather than 8.083.
                            objDA.UpdateEffectiveHrs(Convert.ToInt32(dsTemp.Tables[0].Rows[i]["SrNo"]), Convert.ToDecimal(TimeSpanToDouble(tsTemp, false)));
                        }
                        Message.ShowSuccess_UP(this, "Updated Successfully", "Success");
                    }
                    catch (Exception)
                    {
                        Message.ShowError_UP(this, "Update failed. Some Error occurred", "Error");
                    }
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // The theme is assigned in PreInit because ASP.NET accepts Page.Theme changes only at that
        // stage.
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Binds SqlDataSource1 to shifts and SqlDataSource2 to employees, choosing the approver-scoped
    /// lists for "hod" and the unscoped lists for "hr". Any other hdnCallfrm value binds nothing.
    /// </summary>
    private void FillData()
    {
        try
        {
            Shifts objShifts = new Shifts(Convert.ToString(Session["Provider"]));

            if (hdnCallfrm.Value == "hod")
            {
                objShifts.FillShifts(ref SqlDataSource1, Shifts.GetApproverShiftsFilter(General.GetCurrentEmp(), Convert.ToString(Session["Provider"])));
                objShifts.EmpList(ref SqlDataSource2, GetFilterCondition(), "Y", Convert.ToString(General.GetCurrentEmp()));
            }
            else if(hdnCallfrm.Value == "hr")
            {
                objShifts.FillShifts(ref SqlDataSource1, "");
                objShifts.EmpList(ref SqlDataSource2, GetFilterCondition(),"","");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Turns a comma-separated list into quoted SQL literals, dropping empty pieces and doubling
    /// single quotes. For example "A,,O'B" becomes "'A','O''B'" and an empty input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string mSQl = "";
        foreach (string sIn in mStr.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            mSQl = mSQl + "'" + sIn.Replace("'", "''") + "',";
        }
        // Each piece adds a trailing comma, so the last character is always a comma when anything
        // was added.
        if (mSQl != "")
            if (mSQl.Substring(mSQl.Length - 1, 1) == ",")
                mSQl = mSQl.Substring(0, mSQl.Length - 1);

        return mSQl;
    }

    /// <summary>
    /// Keeps only the pieces that parse as long after trimming, so " 5,x,7" yields "5,7". When no
    /// piece parses it returns "NULL", which makes the caller's IN list "in (NULL)".
    /// </summary>
    private string BuiltNumberList(string mStr)
    {
        string mSQl = "";
        foreach (string sIn in mStr.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            long lValue;
            if (long.TryParse(sIn.Trim(), out lValue))
                mSQl = mSQl + lValue.ToString() + ",";
        }
        if (mSQl == "")
            return "NULL";

        return mSQl.Substring(0, mSQl.Length - 1);
    }

    /// <summary>
    /// Reassigned on every GetFilterCondition call, so it holds no state between requests.
    /// </summary>
    private StringBuilder sb;
    private DataTable dt = null;

    /// <summary>
    /// Builds a fragment that starts with " and" and is appended to an existing WHERE clause.
    /// Grade, branch and department values are quoted as text through BuiltSqlString, while
    /// division, group, category, unit and employee values are numeric lists. With no labels set
    /// and neither session key present it returns "".
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new StringBuilder();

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
            sb.Append(BuiltNumberList(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltNumberList(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltNumberList(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltNumberList(lUnit.Text));
            sb.Append(")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltNumberList(lEmp.Text));
            sb.Append(")");
        }

        // Both session values must be present, and they are appended as they are stored.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(String.Concat(Session["AllowALL"])));
            sb.Append(" AND ");
            sb.Append(Convert.ToString(String.Concat(Session["RestrictALL"])));
        }
        return sb.ToString();
    }

    /// <summary>
    /// Stores the shift value for btnOK_Click to parse. The filter fragment itself does not include
    /// the shift.
    /// </summary>
    protected void HdnShift_ValueChanged(object sender, EventArgs e)
    {
        lblOldShift.Text = HdnShift.Value;
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Choosing grades clears the employee selection, then one trailing and one leading comma are
    /// removed, so ",A,B," becomes "A,B". A value of just "," becomes empty and returns before
    /// hdnFilterCond is refreshed.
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
                if (lGrade.Text == "")
                {
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        // Unlike the branch, department, division, unit, category and group handlers, this one
        // rebuilds the filter even when the grade value is empty.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as for grades. Here the filter is rebuilt only when the value is non-empty, so
    /// clearing branches leaves hdnFilterCond unchanged.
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
                {
                    return;
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern as for branches, applied to departments.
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
                {
                    return;
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern as for branches. Division ids later go through BuiltNumberList, so non-numeric
    /// pieces are dropped.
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
                {
                    return;
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

    }

    /// <summary>
    /// Same pattern as for branches, applied to units.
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
                {
                    return;
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern as for branches, applied to categories.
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
                {
                    return;
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern as for branches, applied to groups.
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
                {
                    return;
                }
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
        // HdnEmp, rdoEmp and hdnEmpStatus are passed by reference before the label is read. Unlike
        // the other handlers, this one does not clear any other selection.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                    return;
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Empties every hidden field and label, so the next GetFilterCondition returns only the
    /// session conditions. The radio list is set back to "1" as on first load.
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
        lblOldShift.Text = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";
        // Selecting "" works because BindDropDown put an empty item at the top of each list.
        dpIPAdd.SelectedValue = "";
        dpMacName.SelectedValue = "";
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
    }

    protected void btnCancel1_Click(object sender, EventArgs e)
    {
    }

    #region "To Convert TimeSpan to double"

    /// <summary>
    /// Converts a TimeSpan to hours.minutes. The whole part is Days*24+Hours and the fraction is
    /// the minutes as two digits, with seconds ignored. For example 1 d 2 h 5 m gives "26.05",
    /// which becomes 26.05.
    /// </summary>
    private double TimeSpanToDouble(TimeSpan tempt1, bool IsAbsolute = false)
    {
        
        double  tempReturn;
        double  Days24=tempt1.Days * 24;

        if (IsAbsolute)
        {
            // In absolute mode any negative component makes the result 0.
            tempReturn = Convert.ToDouble((Math.Abs(tempt1.Hours) + Days24).ToString() + "." + Microsoft.VisualBasic.Strings.Right("0" + (Math.Abs(tempt1.Minutes)).ToString(), 2));
            if ((tempt1.Days<0 || tempt1.Hours <0 || tempt1.Minutes <0))
            {
              tempReturn =0;
            }
        }
        else
        {
            // For -2 h 30 m the string is "-2.30", which parses to -2.3. The absolute value is
            // 2.3, and the sign is restored below to give -2.3.
            tempReturn = Convert.ToDouble((tempt1.Hours + Days24).ToString() + "." + Microsoft.VisualBasic.Strings.Right("0" + (Math.Abs(tempt1.Minutes)).ToString(), 2));
            tempReturn = Math.Abs(tempReturn);
            if ((tempt1.Days<0 || tempt1.Hours <0 || tempt1.Minutes <0))
            {
              tempReturn= tempReturn * -1;
            }
        }
        
         return tempReturn;
    }
    #endregion

    /// <summary>
    /// Changing the employee status resets the chosen employees through ResetEmpFilter and then
    /// rebuilds the filter fragment.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
