/*
 * Collects a date range and optional employee filters (grade, branch, department, division, group,
 * category, unit, employee), then runs the attendance memorandum routine over them. Each
 * hidden-field ValueChanged handler copies the picked comma list into its label, strips one stray
 * comma from each end and rebuilds hdnFilterCond through GetFilterCondition. GetFilterCondition
 * reads every label plus two session restrictions and returns SQL fragments that each begin with "
 * and". btnSave_Click validates the dates, builds the filter again from the labels and hands
 * everything to DailyAttenInfo.MemorandumUtility, which reports back through two ref values. The
 * Calculation region converts between minutes and an hours.minutes decimal notation, where the two
 * digits after the point are minutes.
 */
using System;
using System.Linq;
using System.Data;
using System.Text;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Configuration;

using System.Drawing.Imaging;

using Microsoft.VisualBasic;
using System.Data.SqlClient;

public partial class Atten_MemorandumUtility : System.Web.UI.Page
{
    #region Global Decleration
    
    /// <summary>
    /// Created afresh on each save, using the session "Provider" value, and used only inside
    /// btnSave_Click.
    /// </summary>
    SpineAttendance.DailyAttenInfo objDailyAttenInfo = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    SpineAttendance.Shifts ObjShifts = null;

    DataTable dt=null;

    #endregion

    #region Page Events

    /// <summary>
    /// Both message labels are cleared on every request, so a message lasts for one round trip
    /// only.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        if (!IsPostBack)
        {
            //This function is used for Setting Caption to the Label.
            //-----------------------------------------------------------
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            //-----------------------------------------------------------
            // Validation For Role Employee Condition
            //------------------------------------------------------------
            General.ValidateRoleEmp("3,4");
            // A zero result stops first-load setup here, so the entry view is never activated and
            // the employee status defaults are never applied.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            MultiView1.SetActiveView(lstEntry);

            // hdnEmpStatus is kept at "1" to match the default selection made here, the same pair
            // that emptyfields restores on reset.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
            


        }
    }

    /// <summary>
    /// Theme can only be assigned up to PreInit in the ASP.NET page life cycle, which is why it is
    /// set here and not in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #endregion
    
    #region Fucntions
    /// <summary>
    /// Each non-empty label adds " and &lt;column&gt; in (&lt;quoted list&gt;)". For example,
    /// lGrade "A,B" gives " and empinfo.gr_code in ('A','B')". With no labels filled and no session
    /// restrictions, the result is an empty string. The leading " and" means callers must append
    /// the result after an existing WHERE clause.
    /// </summary>
    private string GetFilterCondition()
    {
         // Create StringBuilder Object
        StringBuilder bSbFilter = new StringBuilder();

        // Check Filter Condition
       
        if(lGrade.Text!="")
        {

            // Grade, branch and department go through BuiltSqlString, which keeps surrounding
            // spaces. The other five go through BuiltSqlList, which trims each item.
            bSbFilter.Append(" and empinfo.gr_code in (");
            bSbFilter.Append(BuiltSqlString(lGrade.Text));
            bSbFilter.Append(")");

        }
        if (lBranch.Text != "")
        {

            bSbFilter.Append(" and empinfo.br_code in (");
            bSbFilter.Append(BuiltSqlString(lBranch.Text));
            bSbFilter.Append(")");

        }
        if (lDept.Text != "")
        {

            bSbFilter.Append(" and empinfo.dept in (");
            bSbFilter.Append(BuiltSqlString(lDept.Text));
            bSbFilter.Append(")");

        }
        if (lDivision.Text != "")
        {

            bSbFilter.Append(" and empinfo.divisionid in (");
            bSbFilter.Append(BuiltSqlList(lDivision.Text));
            bSbFilter.Append(")");

        }
        if (lGroup.Text != "")
        {

            bSbFilter.Append(" and empinfo.Groupid in (");
            bSbFilter.Append(BuiltSqlList(lGroup.Text));
            bSbFilter.Append(")");

        }
        if (lCategory.Text != "")
        {

            bSbFilter.Append(" and empinfo.Categoryid in (");
            bSbFilter.Append(BuiltSqlList(lCategory.Text));
            bSbFilter.Append(")");

        }
        if (lUnit.Text != "")
        {

            bSbFilter.Append(" and empinfo.Unitid in (");
            bSbFilter.Append(BuiltSqlList(lUnit.Text));
            bSbFilter.Append(")");

        }
        if (lEmployee.Text != "")
        {

            bSbFilter.Append(" and empinfo.emp_code in (");
            bSbFilter.Append(BuiltSqlList(lEmployee.Text));
            bSbFilter.Append(")");


        }
        // Both session entries must be present. They are appended as they are, as SQL conditions
        // joined by AND, after the label filters.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            bSbFilter.Append(" AND ");
            bSbFilter.Append(Convert.ToString(Session["AllowALL"]));
            bSbFilter.Append(" AND ");
            bSbFilter.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return bSbFilter.ToString();
    }
    #endregion

    #region Employee Selection
    /// <summary>
    /// Unlike the branch-to-group handlers, this one rebuilds hdnFilterCond even when the new value
    /// is empty. The exception is the early return below, which skips the rebuild.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {

        // Only one comma is removed from each end. For example, ",10,20," becomes ",10,20" and
        // then "10,20".
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            //// for remove last comma
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);

                // A value of just "," is empty after trimming, so the method returns without
                // rebuilding the filter.
                if (lGrade.Text == "")
                {
                    return;
                }
            }
            //// for remove first comma
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// When the new branch value is empty, hdnFilterCond is left as it was, because the rebuild
    /// sits inside the non-empty branch.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {

        lBranch.Text = HdnBranch.Value;
       
        if (lBranch.Text != "")
        {
            

            // Picking branches clears the employee label, so the filter does not carry an employee
            // list chosen under the earlier branch selection.
            lEmployee.Text = "";

            //// for remove last comma
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);

                if (lBranch.Text == "")
                {
                    return;
                }
            }
            //// for remove first comma
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            
       
            hdnFilterCond.Value = GetFilterCondition();
        }

    }
    /// <summary>
    /// Follows the same trim-and-rebuild steps as the branch handler, without clearing the employee
    /// label.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {

        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            //// for remove last comma
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);

                if (lDept.Text == "")
                {
                    return;
                }
            }
            //// for remove first comma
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
            //// for remove last comma
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);

                if (lDivision.Text == "")
                {
                    return;
                }
            }
            //// for remove first comma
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
            //// for remove last comma
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);

                if (lUnit.Text == "")
                {
                    return;
                }
            }
            //// for remove first comma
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
            //// for remove last comma
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);

                if (lCategory.Text == "")
                {
                    return;
                }
            }
            //// for remove first comma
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
            //// for remove last comma
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);

                if (lGroup.Text == "")
                {
                    return;
                }
            }
            //// for remove first comma
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();

        }
    }
    /// <summary>
    /// SetEmpStatusRDB runs first, with the hidden field, radio list and status field passed by
    /// reference, before the employee label is read from HdnEmp.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {

        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmployee.Text =  HdnEmp.Value;

        if (lEmployee.Text != "")
        {
            //// for remove last comma
            if (lEmployee.Text.Substring(lEmployee.Text.Length - 1, 1) == ",")
            {
                lEmployee.Text = lEmployee.Text.Substring(0, lEmployee.Text.Length - 1);

                if (lEmployee.Text == "")
                {
                    return;
                }
            }
            //// for remove first comma
            if (lEmployee.Text.Substring(0, 1) == ",")
            {
                lEmployee.Text = lEmployee.Text.Substring(1, lEmployee.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
            
        }
        else
        {
            // Unlike the other handlers, an empty employee value still rebuilds the filter, so
            // clearing the employee list takes effect immediately.
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Splits on commas and drops empty entries, then trims each item. It removes one pair of
    /// enclosing single quotes if the item already has them, doubles any remaining quotes, and
    /// wraps the item in quotes. For example, " 'E01', O'Neil " gives "'E01','O''Neil'". Empty
    /// input gives "".
    /// </summary>
    private string BuiltSqlList(string mStr)
    {
        StringBuilder bSb = new StringBuilder();
        foreach (string str in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string mTemp = str.Trim();
            // The length check of more than 1 keeps a lone "'" from being stripped into an empty
            // string.
            if (mTemp.Length > 1 && mTemp.StartsWith("'") && mTemp.EndsWith("'"))
            {
                mTemp = mTemp.Substring(1, mTemp.Length - 2);
            }
            if (bSb.Length > 0)
            {
                bSb.Append(",");
            }
            bSb.Append("'").Append(mTemp.Replace("'", "''")).Append("'");
        }
        return bSb.ToString();
    }
    /// <summary>
    /// Items are neither trimmed nor unquoted. "A, B" gives "'A',' B'", and an item that is already
    /// quoted, "'A'", gives "'''A'''".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string bRetStr = "";
        string[] part;
        string mTemp;
        part = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string str in part)
        {
           mTemp = str.Replace("'", "''");
           bRetStr = bRetStr + "'" + mTemp + "',";
        }
        if (bRetStr != "")
        {
            // Every item appends a trailing comma, so the last one is removed here. Empty input
            // skips this and returns "".
            if (bRetStr.Substring(bRetStr.Length - 1, 1) == ",")
            {
                bRetStr = bRetStr.Substring(0, bRetStr.Length - 1);
            }
        }

        return bRetStr;
    }
    #endregion

    #region button click
    /// <summary>
    /// The checks form an else-if chain, so only the first failing check is reported. Dates are
    /// parsed with Convert.ToDateTime under the current culture.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            bool bRetVal = true;


            if (txtFromDate .Text.Trim() == "")
            {
                Message.ShowError(this, "* From Date can not be blank.", "Error");
                bRetVal = false;
            }
            else if (txtToDate .Text.Trim() == "")
            {
                Message.ShowError(this, "* To Date can not be blank.", "Error");
                bRetVal = false;
            }
            else if (Information.IsDate(txtFromDate .Text.Trim()) == false)
            {
                Message.ShowError(this, "* From Date should be in dd-MMM-yy format.", "Error");
                bRetVal = false;
            }
            else if (Information.IsDate(txtToDate .Text.Trim()) == false)
            {
                Message.ShowError(this, "* To Date should be in dd-MMM-yy format.", "Error");
                bRetVal = false;
            }
            else if (Convert.ToDateTime(txtFromDate .Text.Trim()) > Convert.ToDateTime(txtToDate .Text.Trim()) )
            {
                Message.ShowError(this, "* From Date should not be greater than To Date.", "Error");
                bRetVal = false;
            }
            
            

            if (bRetVal == true)
            {
                string bSuccess = "";
                Boolean bRetVal1 = false;

                objDailyAttenInfo = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));

                // The filter is rebuilt from the labels here rather than read from hdnFilterCond.
                // The employee status radio value and the publish checkbox are passed along.
                objDailyAttenInfo.MemorandumUtility(Convert.ToDateTime(txtFromDate.Text.Trim()), Convert.ToDateTime(txtToDate.Text.Trim()), GetFilterCondition(), ref bRetVal1, ref bSuccess,rdoEmp.SelectedValue , chkSaveDataAsPUBLISH.Checked);

                // bRetVal1 false is shown as "No details available". True with an empty bSuccess
                // message is shown as an error.
                if (bRetVal1 == true)
                {
                    if (bSuccess != "")
                    {
                        Message.ShowSuccess(this, bSuccess, "Success");

                    }
                    else
                    {
                        Message.ShowError(this, "Record not saved or modified", "Error");
                    }
                }
                else
                {
                   
                    Message.ShowInfo(this, "No details available", "Info");

                }

            }

        }
        catch (Exception ex)
        {
            // The exception is stored on the shared GlobalFunctions field before the redirect,
            // presumably for ErrorPage.aspx to read.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        emptyfields();                                                                                                                             
    }
    /// <summary>
    /// Labels and their hidden fields are cleared together, so the next ValueChanged starts from
    /// empty. The employee status returns to "1" as on first load. The publish checkbox and the
    /// active view are left unchanged.
    /// </summary>
    private void emptyfields()
    {
        txtFromDate.Text = "";         
        txtToDate.Text = "";           
        lGrade.Text = "";              
        lBranch.Text = "";             
        lDept.Text = "";               
        lDivision.Text = "";           
        lUnit.Text = "";               
        lCategory.Text = "";           
        lGroup.Text = "";              
        lEmployee.Text = "";
        hdnFilterCond.Value = "";      
        HdnEmp.Value = "";             
        HdnGrade.Value = "";           
        HdnBranch.Value = "";          
        HdnDept.Value = "";            
        HdnDivision.Value = "";        
        HdnUnit.Value = "";            
        HdnCategory.Value = "";        
        HdnGroup.Value = "";

        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = "1";

    }

    #endregion

    #region Calculation

    /// <summary>
    /// Adds or subtracts two H.MM values, whose two decimal digits are minutes. For example, "1.45"
    /// and "2.30": neither is flagged negative, so bSign is "+". 2.30 is larger, so it supplies
    /// bHrPart 2 and bMntPart 30, and 1.45 supplies bHour 1 and bMin 45. Minutes 30+45=75 carry to
    /// 15, and hours become 2+1+1=4, giving "4.15".
    /// </summary>
    private string TotalCal(string TimeStr1, string TimeStr2)
    {
        string bSign = string.Empty;
        string bSign1 = string.Empty;

        string bHour = string.Empty;
        string bMin = string.Empty;

        string bHrPart = string.Empty;
        string bMntPart = string.Empty;

        string bTotalHr = string.Empty;
        string bTotalMint = string.Empty;

        string[] bSplitchar ={ "." };

        // Empty input counts as zero. Otherwise Val takes the leading number and the format forces
        // two decimals, so "1.5" becomes "1.50", read here as 1 hour 50 minutes.
        if (TimeStr1 == "")
            TimeStr1 = "00.00";
        else
            TimeStr1 = string.Format("{0:0.00}", Conversion.Val(TimeStr1));

        if (TimeStr2 == "")
            TimeStr2 = "00.00";
        else
            TimeStr2 = string.Format("{0:0.00}", Conversion.Val(TimeStr2));


        // The negative test looks at the second character of the formatted string, not the first.
        if (TimeStr2.Substring(1, 1) == "-" && TimeStr1.Substring(1, 1) == "-")
        {
            bSign = "+";
            bSign1 = "-";

            TimeStr2 = TimeStr2.Trim().Substring(2, TimeStr2.Length);
            TimeStr1 = TimeStr1.Trim().Substring(2, TimeStr1.Length);
        }
        else if (TimeStr2.Substring(1, 1) == "-")
        {
            if (Math.Abs(Convert.ToInt32(TimeStr2)) > Math.Abs(Convert.ToInt32(TimeStr1)))
                bSign1 = "-";
            else
            {
                bSign1 = "";
                bSign = "-";
            }
            TimeStr2 = TimeStr2.Trim().Substring(2, TimeStr2.Length);
        }
        else if (TimeStr1.Substring(1, 1) == "-")
        {
            if (Math.Abs(Convert.ToInt32(TimeStr1)) > Math.Abs(Convert.ToInt32(TimeStr2)))
                bSign1 = "-";
            else
            {
                bSign1 = "";
                bSign = "-";
            }
        }else
        {
            bSign = "+";
            bSign1 = "";
        }


        // The value with the larger absolute size supplies bHrPart and bMntPart. The smaller one
        // supplies bHour and bMin, so a subtraction works on non-negative parts and the sign comes
        // only from bSign1.
        if (Math.Abs(Convert.ToDecimal(TimeStr2)) > Math.Abs(Convert.ToDecimal(TimeStr1)))
        {
            string[] HrMntpart1 = TimeStr2.Split(bSplitchar, StringSplitOptions.None);
            if (HrMntpart1.Length > 1)
                bHrPart = HrMntpart1[0];

            bMntPart = TimeStr2.Substring(TimeStr2.Length - 2);

            string[] HrMntpart2 = TimeStr1.Split(bSplitchar, StringSplitOptions.None);
            if (HrMntpart2.Length > 0)
                bHour = HrMntpart2[0];

            bMin = TimeStr1.Substring(TimeStr1.Length - 2);

        }
        else
        {
            string[] HrMntpart1 = TimeStr1.Split(bSplitchar, StringSplitOptions.None);
            if (HrMntpart1.Length > 1)
                bHrPart = HrMntpart1[0];

            bMntPart = TimeStr1.Substring(TimeStr1.Length - 1);

            if (Math.Abs(Convert.ToDecimal(TimeStr2)) > 0)
            {
                string[] HrMntpart2 = TimeStr2.Split(bSplitchar, StringSplitOptions.None);
                if (HrMntpart2.Length > 1)
                    bHour = HrMntpart2[0];

                bMin = TimeStr2.Substring(TimeStr2.Length - 2);
            }
            else
            {
                bHour = "0";
                bMin = "0";
            }

        }
        // On addition, minutes of 60 or more carry one hour.
        if (bSign == "+")
        {
            bTotalMint = Convert.ToString(Convert.ToInt32(bMntPart) + Convert.ToInt32(bMin));
            if (Convert.ToDecimal(bTotalMint) >= 60)
            {
                bTotalMint = Convert.ToString(Convert.ToInt32(bTotalMint) - 60);
                bTotalHr = Convert.ToString(Convert.ToInt32(bHrPart) + Convert.ToInt32(bHour) + 1);
            }
            else
            {
                bTotalHr = Convert.ToString(Convert.ToInt32(bHrPart) + Convert.ToInt32(bHour));
            }
        }
        else
        {

            // On subtraction, negative minutes borrow an hour. For example, 10-45 = -35, which
            // becomes 25, and hours drop by one.
            bTotalMint = Convert.ToString(Convert.ToInt32(bMntPart) - Convert.ToInt32(bMin));

            if (Convert.ToDecimal(bTotalMint) < 0)
            {
                bTotalMint = Convert.ToString(Convert.ToInt32(bTotalMint) + 60);
                if (Convert.ToDecimal(bTotalMint) < 0)
                    bTotalMint = Convert.ToString(Math.Abs(Convert.ToDecimal(bTotalMint)));
                bTotalHr = Convert.ToString(Convert.ToInt32(bHrPart) - Convert.ToInt32(bHour) - 1);
            }
            else
            {
                bTotalHr = Convert.ToString(Convert.ToInt32(bHrPart) - Convert.ToInt32(bHour));
            }

        }
        // Minutes are not zero-padded, so 2.30 plus 1.35 (65 minutes) gives "4.5".
        return (bSign1 + bTotalHr + "." + bTotalMint).Trim();
       

    }
    /// <summary>
    /// Divides minutes by 60 and formats the result to two decimals. It then scales the fraction
    /// digits by 60/100 and appends that formatted string to the hour digits before parsing the
    /// result as a decimal.
    /// </summary>
    private decimal ConvertToHrs(decimal mMints)
    {
        string bTotalH = string.Empty;
        string bTotalM = string.Empty;

        string bTotalTime;

        string[] bSplitchar = { "." };
        
        bTotalTime = string.Format("{0:0.00}", mMints / 60);
        
        if (bTotalTime != "")
        {

            // The split expects a period in the formatted value, so it depends on the current
            // culture's decimal separator.
            string[] pieces = bTotalTime.Split(bSplitchar, StringSplitOptions.None);
            if (pieces.Length > 1)
            {
                bTotalH = pieces[0];
                bTotalM = pieces[1];
            }
            bTotalM = string.Format("{0:0.00}", Convert.ToDecimal(bTotalM) / 100 * 60);
            return Convert.ToDecimal(bTotalH + bTotalM);

        }
        else
        {
            return 0;
        }
        

    }
    /// <summary>
    /// Reads a H.MM decimal as hours and minutes. For example, 1.3 becomes "1.3": "3" is padded to
    /// "30", giving 60+30 = 90. 2.45 gives 165. Zero or negative input returns 0.
    /// </summary>
    private decimal ConvertToMinute(decimal TotTime)
    {
        string bValue = string.Empty;
        string bMintes = string.Empty;
        string bHours = string.Empty;
       
        string[] bSplitchar={"."};
       

        if (TotTime <= 0)
        {
            return 0;
        }

        bValue = Convert.ToString(TotTime);

        if (bValue.Contains(".") == true)
        {
            string[] pieces = bValue.Split(bSplitchar, StringSplitOptions.None);
            if (pieces.Length > 0)
            {
                bHours = pieces[0];
                bMintes = pieces[1];
            }
        }
        else
        {
            bHours = bValue;
            bMintes = "0";
        }

        // A single fraction digit means tens of minutes, so "3" is padded to "30". A decimal that
        // keeps trailing zeros, such as 1.30, yields "30" directly.
        if (bMintes.Length == 1)
        {
            bMintes = bMintes + "0";
        }

       

        return Convert.ToDecimal(bHours) * 60 + Convert.ToDecimal(bMintes);

    }
    /// <summary>
    /// Joins hour and minute without padding, so 9:50 gives 9.50 and 9:05 gives "9.5". Any
    /// conversion failure returns 0.
    /// </summary>
    private decimal GetHH_MM(DateTime dtVal)
    {
        try
        {
            decimal rtnStr = 0;

            int bHH;
            int bMM;
            string bVal;

            bHH = dtVal.Hour;
            bMM = dtVal.Minute;
            bVal = bHH + "." + bMM;
            rtnStr = Convert.ToDecimal(bVal);
            return rtnStr;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    #endregion

 






    #region Radio Selection
    /// <summary>
    /// The new selection is stored first, and the shared helper then resets the employee fields.
    /// The filter is rebuilt last, so it reflects the employee label after that reset.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmployee);
        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion

   
}
