/*
 * Lets a user pick a date range and employee filters, list the expense rows those filters match,
 * edit each row's GST details (vendor name, location, GST number, gross and tax amounts, vendor
 * registration type) and save the rows they tick. Each filter selector posts back a comma list
 * through a hidden field; its handler copies the list into a label, trims stray edge commas and
 * rebuilds hdnFilterCond. GetFilterCondition turns the labels into an SQL fragment, which FillGrid
 * passes with the dates and employee status to ExpenseEntry.GSTDetailsUpdateUtility to set up
 * SqlDataSource1 before binding GridView1. RowDataBound formats each row, and btnsaveGrid_Click
 * writes the ticked rows back one at a time through a single ExpenseEntry instance.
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
using System.Text;
using System.Globalization;
using System.Data.SqlClient;
using Microsoft.VisualBasic;


public partial class Expense_GSTDetailsUtility : System.Web.UI.Page
{

    /// <summary>
    /// Created fresh per request in FillGrid and btnsaveGrid_Click, since page fields do not
    /// survive postbacks.
    /// </summary>
    RenlaFen.ExpenseEntry objExp = null;
    /// <summary>
    /// Used only during the first load, to read the expense settings.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// On first load the employee status defaults to "1" in both the radio list and hdnEmpStatus,
    /// so FillGrid sends a status even if the user never touches the radio list.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Label1.Text = "Expense > GST Details Update Utility";
            rdoEmp.SelectedValue = "1";
            hdnEmpStatus.Value = "1";
            btnBack.Visible = false;
            trbtnSave.Visible = false;
            General.ValidateRoleEmp("3,7");

            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.getTESettings();

            // A null setting becomes "", so any value other than exactly "Y" hides the filter and
            // save areas and leaves only the info message.
            hdnShowGSTDetails.Value = Convert.ToString(objUserSetUp.GSTExpense ?? "");
            if (hdnShowGSTDetails.Value != "Y")
            {
                btnBack.Visible = false;
                trbtnSave.Visible = false;
                trFilter.Visible = false;
                Message.ShowInfo_UP(this, "System is not allow to update the GST details, please opt the setup <br>(Configuration > Expense Settings > Show GST related details for expense entry)", "Info");
            }
        }

    }

    /// <summary>
    /// The theme has to be set here because ASP.NET only accepts Page.Theme changes up to PreInit.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Binds the grid from the current dates, filter and employee status. Any exception is stored
    /// in the shared gException and the user is sent to the error page; passing false to Redirect
    /// lets the request finish instead of aborting the thread.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
            string mfromDate, mToDate;
            mfromDate = txtFromDate.Text;
            mToDate = txtToDate.Text;
            objExp.GSTDetailsUpdateUtility(ref SqlDataSource1, 0, mfromDate, mToDate, GetFilterCondition(), hdnEmpStatus.Value);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Each filter handler follows the same pattern. It copies the posted list into the visible
    /// label and, when the list is non-empty, clears the employee label so the new filter is not
    /// narrowed by an older employee pick. It then strips one leading and one trailing comma, for
    /// example ",G1,G2," becomes "G1,G2".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {

            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            // The condition is rebuilt again after the block, so an emptied list also drops its
            // clause from hdnFilterCond.
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();


    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }
        if (lBranch.Text != "")
        {

            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Builds a fragment where each clause starts with " and ", so it can be appended to an
    /// existing WHERE clause. Empty labels add nothing; with no filters at all the result is "".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder mFilter = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
        {
            // Only the text after the last '-' of the company box is used. For example, "North -
            // 12" gives " 12", which BuiltSqlList trims to 12, producing " and empinfo.CompId
            // =12".
            mFilter.Append(" and empinfo.CompId =" + BuiltSqlList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }
        if (lGrade.Text != "")
        {
            // Grade, branch and department codes always go through BuiltSqlString, so they are
            // quoted even when they look numeric. The ID lists below go through BuiltSqlList, so
            // numeric IDs stay unquoted.
            mFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            mFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            mFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            mFilter.Append(" and empinfo.divisionid in (" + BuiltSqlList(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            mFilter.Append(" and empinfo.Groupid in (" + BuiltSqlList(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            mFilter.Append(" and empinfo.Categoryid in (" + BuiltSqlList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            mFilter.Append(" and empinfo.Unitid in (" + BuiltSqlList(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            mFilter.Append(" and empinfo.emp_code in (" + BuiltSqlList(lEmp.Text) + ")");
        }

        // When hdnCall is "hr", the two session conditions are appended as given, and only when
        // both are present.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                mFilter.Append(" AND ");
                mFilter.Append(Convert.ToString(Session["AllowALL"]));
                mFilter.Append(" AND ");
                mFilter.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }



        return mFilter.ToString();
    }

    /// <summary>
    /// Splits on commas, drops empty entries, wraps each item in single quotes and doubles any
    /// embedded quote, then removes the final comma. For example, "A,O'B" becomes "'A','O''B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder s = new StringBuilder();
        foreach (string t in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            s.Append("'" + t.Replace("'", "''") + "',");
        }

        string item = s.ToString().Substring(0, s.ToString().Length - 1);
        return item;

    }

    /// <summary>
    /// Trims each item and passes whole numbers through bare. Other items lose one pair of
    /// surrounding quotes if they already have them and are then requoted with embedded quotes
    /// doubled. For example, "12, 'X', Y" becomes "12,'X','Y'". An empty or all-comma input returns
    /// "".
    /// </summary>
    private string BuiltSqlList(string mStr)
    {
        StringBuilder s = new StringBuilder();
        foreach (string item in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            string t = item.Trim();
            long n;
            // A separator is added only after the first item, so there is no trailing comma to
            // strip.
            if (s.Length > 0) s.Append(",");
            if (long.TryParse(t, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
            {
                s.Append(t);
            }
            else
            {
                if (t.Length > 1 && t.StartsWith("'") && t.EndsWith("'")) t = t.Substring(1, t.Length - 2);
                s.Append("'" + t.Replace("'", "''") + "'");
            }
        }
        return s.ToString();
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDept.Text != "")
        {

            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDivision.Text != "")
        {

            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }
        if (lUnit.Text != "")
        {

            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }
        if (lCategory.Text != "")
        {

            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern as the other filter handlers, but hdnFilterCond is refreshed only when the
    /// group list is non-empty.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGroup.Text != "")
        {

            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// The shared helper runs first with the hidden, radio and status controls passed by reference,
    /// so they are updated before the label is read. Unlike the other filters, choosing employees
    /// leaves the other filter labels as they are.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {

            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }

            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// The company box takes the posted value without comma trimming. GetFilterCondition later
    /// keeps only the part after the last '-'.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Changing the employee status clears the chosen employees through the shared helper, so the
    /// employee list always matches the selected status.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// The range is inclusive. For example, 1 to 31 January gives DateDiff 30 + 1 = 31 and is
    /// allowed, while 1 January to 1 February gives 31 + 1 = 32 and is rejected. The check only
    /// runs when both dates are filled in; otherwise FillGrid gets whatever dates are present.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        if (txtFromDate.Text != "" && txtToDate.Text != "")
        {
            if (Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Day, Convert.ToDateTime(this.txtFromDate.Text), Convert.ToDateTime(this.txtToDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1) + 1 > 31)
            {
                Message.ShowError_UP(this, "Date difference can't be  more than 31 days.", "Error");
                return;
            }


        }
        FillGrid();
        // The filter panel is swapped for the grid and save row only when at least one row came
        // back; otherwise the filter stays visible with an info message.
        if (GridView1.Rows.Count > 0)
        {
            trFilter.Visible = false;
            trGriddata.Visible = true;
            btnBack.Visible = true;
            trbtnSave.Visible = true;
        }
        else
        {
            Message.ShowInfo_UP(this, "No Details found.", "Info");
        }
    }

    /// <summary>
    /// Resets every filter label, hidden list and the company, and sets the status back to "1". The
    /// date boxes are left untouched.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        HdnGrade.Value = "";
        HdnBranch.Value = string.Empty;
        HdnDept.Value = string.Empty;
        HdnDivision.Value = string.Empty;
        HdnUnit.Value = string.Empty;
        HdnCategory.Value = string.Empty;
        HdnGroup.Value = string.Empty;
        HdnEmp.Value = string.Empty;
        hdnFilterCond.Value = "";
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    /// <summary>
    /// Formats each data row. Posted editable values only return to bound values when the grid is
    /// rebound.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            bool emptyfield = false;

            HiddenField hdnCompRegVendor = (HiddenField)e.Row.FindControl("hdnCompRegVendor");
            HiddenField hdnUnRegVendor = (HiddenField)e.Row.FindControl("hdnUnRegVendor");
            HiddenField hdnGSTRegVendor = (HiddenField)e.Row.FindControl("hdnGSTRegVendor");


            TextBox mVendorName = (TextBox)e.Row.FindControl("txtVendorName");
            TextBox mLocation = (TextBox)e.Row.FindControl("txtLocation");
            TextBox mGSTNo = (TextBox)e.Row.FindControl("txtGSTNo");
            TextBox mGSTGrossVal = (TextBox)e.Row.FindControl("txtGST_GrossAmt");
            TextBox mIGSTAmt = (TextBox)e.Row.FindControl("txtIGSTAmt");
            TextBox mSGSTAmt = (TextBox)e.Row.FindControl("txtSGSTAmt");
            TextBox mCGSTAmt = (TextBox)e.Row.FindControl("txtCGSTAmt");
            TextBox mUGSTAmt = (TextBox)e.Row.FindControl("txtUGSTAmt");
            Label mClaimedAmt = (Label)e.Row.FindControl("lblClaimedAmt");

            string lvendorName = DataBinder.Eval(e.Row.DataItem, "VendorName").ToString();
            string lLocation = DataBinder.Eval(e.Row.DataItem, "Location").ToString();
            string lGSTNo = DataBinder.Eval(e.Row.DataItem, "GSTNo").ToString();
            string lGSTGrossVal = DataBinder.Eval(e.Row.DataItem, "GST_GrossAmt").ToString();
            string lIGSTAmt = DataBinder.Eval(e.Row.DataItem, "IGSTAmt").ToString();
            string lSGSTAmt = DataBinder.Eval(e.Row.DataItem, "SGSTAmt").ToString();
            string lCGSTAmt = DataBinder.Eval(e.Row.DataItem, "CGSTAmt").ToString();
            string lUGSTAmt = DataBinder.Eval(e.Row.DataItem, "UGSTAmt").ToString();

            CheckBox mGSTRegVendor = (CheckBox)e.Row.FindControl("chkGSTRegVendor");
            CheckBox mUnRegVendor = (CheckBox)e.Row.FindControl("chkUnRegVendor");
            CheckBox mCompRegVendor = (CheckBox)e.Row.FindControl("chkCompRegVendor");
            CheckBox mGSTDetails = (CheckBox)e.Row.FindControl("chkGstDetails");
            // Only one vendor-type box is ticked, by priority: GST-registered, then unregistered,
            // then the third type, based on the row's hidden flags.
            if (hdnGSTRegVendor.Value == "1")
            {
                mGSTRegVendor.Checked = true;
            }
            else if (hdnUnRegVendor.Value == "1")
            {
                mUnRegVendor.Checked = true;
            }
            else if (hdnCompRegVendor.Value == "1")
            {
                mCompRegVendor.Checked = true;
            }

            // Despite its name, emptyfield becomes true when any GST field holds data: non-empty
            // text, or an amount whose Val is above zero.
            if (lvendorName.Length > 0) emptyfield = true;
            if (lLocation.Length > 0) emptyfield = true;
            if (lGSTNo.Length > 0) emptyfield = true;
            if (Conversion.Val(lGSTGrossVal) > 0) emptyfield = true;
            if (Conversion.Val(lIGSTAmt) > 0) emptyfield = true;
            if (Conversion.Val(lSGSTAmt) > 0) emptyfield = true;
            if (Conversion.Val(lCGSTAmt) > 0) emptyfield = true;
            if (Conversion.Val(lUGSTAmt) > 0) emptyfield = true;

            // Conversion.Val reads the leading number and gives 0 for non-numeric text. For
            // example, "1234.5" shows as "1234.50" and "" shows as "0.00".
            mGSTGrossVal.Text = Conversion.Val(lGSTGrossVal).ToString("0.00");
            mIGSTAmt.Text = Conversion.Val(lIGSTAmt).ToString("0.00");
            mSGSTAmt.Text = Conversion.Val(lSGSTAmt).ToString("0.00");
            mCGSTAmt.Text = Conversion.Val(lCGSTAmt).ToString("0.00");
            mUGSTAmt.Text = Conversion.Val(lUGSTAmt).ToString("0.00");
            // The claimed amount is reformatted from the label text already bound from the markup.
            mClaimedAmt.Text = Conversion.Val(mClaimedAmt.Text).ToString("0.00");


            // Only a GST number longer than 15 characters is written here, cut to its first 15
            // characters. Shorter values keep whatever the markup bound.
            if (lGSTNo.Length > 15)
            {
                mGSTNo.Text = lGSTNo.Substring(0, 15);
            }



            // A row with GST data gets the GST-details box ticked and all three vendor-type boxes
            // cleared, which overrides the choice made from the hidden flags above. A row without
            // data keeps its vendor type but has every GST input disabled.
            if (emptyfield == true)
            {
                mGSTDetails.Checked = true;
                mGSTRegVendor.Checked = false;
                mCompRegVendor.Checked = false;
                mUnRegVendor.Checked = false;
            }
            else
            {
                mVendorName.Enabled = false;
                mLocation.Enabled = false;
                mGSTNo.Enabled = false;
                mGSTGrossVal.Enabled = false;
                mIGSTAmt.Enabled = false;
                mSGSTAmt.Enabled = false;
                mCGSTAmt.Enabled = false;
                mGSTDetails.Checked = false;
                mUGSTAmt.Enabled = false;
            }
        }
    }
    /// <summary>
    /// Only toggles visibility; the grid keeps its current rows and edits.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        trFilter.Visible = true;
        trGriddata.Visible = false;
        btnBack.Visible = false;
        trbtnSave.Visible = false;
    }
    /// <summary>
    /// The three vendor-type handlers keep the boxes exclusive within one row, found through the
    /// sender's NamingContainer. Ticking one clears the other two, while unticking leaves all three
    /// clear.
    /// </summary>
    protected void chkGSTRegVendor_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox mCheck = (CheckBox)sender;
        GridViewRow gRow = (GridViewRow)mCheck.NamingContainer;
        CheckBox chkGVendor = (CheckBox)gRow.FindControl("chkGSTRegVendor");
        CheckBox chkUnVendor = (CheckBox)gRow.FindControl("chkUnRegVendor");
        CheckBox chkCompVendor = (CheckBox)gRow.FindControl("chkCompRegVendor");
        if (chkGVendor.Checked == true)
        {
            chkUnVendor.Checked = false;
            chkCompVendor.Checked = false;
        }
    }
    protected void chkUnRegVendor_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox mCheck = (CheckBox)sender;
        GridViewRow gRow = (GridViewRow)mCheck.NamingContainer;
        CheckBox chkGVendor = (CheckBox)gRow.FindControl("chkGSTRegVendor");
        CheckBox chkUnVendor = (CheckBox)gRow.FindControl("chkUnRegVendor");
        CheckBox chkCompVendor = (CheckBox)gRow.FindControl("chkCompRegVendor");
        if (chkUnVendor.Checked == true)
        {
            chkGVendor.Checked = false;
            chkCompVendor.Checked = false;
        }
       
    }
    protected void chkCompRegVendor_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox mCheck = (CheckBox)sender;
        GridViewRow gRow = (GridViewRow)mCheck.NamingContainer;
        CheckBox chkGVendor = (CheckBox)gRow.FindControl("chkGSTRegVendor");
        CheckBox chkUnVendor = (CheckBox)gRow.FindControl("chkUnRegVendor");
        CheckBox chkCompVendor = (CheckBox)gRow.FindControl("chkCompRegVendor");
        if (chkCompVendor.Checked == true)
        {
            chkUnVendor.Checked = false;
            chkGVendor.Checked = false;
        }
    }

    /// <summary>
    /// Saves only rows whose chkItem is ticked, reading the current text of each row's inputs.
    /// </summary>
    protected void btnsaveGrid_Click(object sender, EventArgs e)
    {
        objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            CheckBox chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkItem.Checked == true)
            {

                HiddenField hdnSerialNo = (HiddenField)GridView1.Rows[i].FindControl("hdnSerialNo");

                TextBox mVendorName = (TextBox)GridView1.Rows[i].FindControl("txtVendorName");
                TextBox mLocation = (TextBox)GridView1.Rows[i].FindControl("txtLocation");
                TextBox mGSTGrossVal = (TextBox)GridView1.Rows[i].FindControl("txtGST_GrossAmt");
                TextBox mIGSTAmt = (TextBox)GridView1.Rows[i].FindControl("txtIGSTAmt");
                TextBox mSGSTAmt = (TextBox)GridView1.Rows[i].FindControl("txtSGSTAmt");
                TextBox mCGSTAmt = (TextBox)GridView1.Rows[i].FindControl("txtCGSTAmt");
                TextBox mUGSTAmt = (TextBox)GridView1.Rows[i].FindControl("txtUGSTAmt");
                TextBox mGSTNo = (TextBox)GridView1.Rows[i].FindControl("txtGSTNo");

                CheckBox mGSTRegVendor = (CheckBox)GridView1.Rows[i].FindControl("chkGSTRegVendor");
                CheckBox mUnRegVendor = (CheckBox)GridView1.Rows[i].FindControl("chkUnRegVendor");
                CheckBox mCompRegVendor = (CheckBox)GridView1.Rows[i].FindControl("chkCompRegVendor");
                CheckBox mGSTDetails = (CheckBox)GridView1.Rows[i].FindControl("chkGstDetails");

                // The same ExpenseEntry object is reused for every row, so each property is set
                // again before every update call; if one assignment were left out, the previous
                // row's value would carry over.
                objExp.isSelectedGSTdetails = mGSTDetails.Checked == true ? true : false;
                objExp.TravelLocation = Convert.ToString(mLocation.Text);
                objExp.GSTNo = Convert.ToString(mGSTNo.Text);
                objExp.GSTGrossAmt = Convert.ToString(mGSTGrossVal.Text);
                objExp.UnRegVendor = Convert.ToString(mUnRegVendor.Checked == true ? 1 : 0);
                objExp.CompRegVendor = Convert.ToString(mCompRegVendor.Checked == true ? 1 : 0);
                objExp.GSTRegVendor = Convert.ToString(mGSTRegVendor.Checked == true ? 1 : 0);
                objExp.IGSTAmt = Convert.ToString(mIGSTAmt.Text);
                objExp.SGSTAmt = Convert.ToString(mSGSTAmt.Text);
                objExp.CGSTAmt = Convert.ToString(mCGSTAmt.Text);
                objExp.VendorName = Convert.ToString(mVendorName.Text);
                // The serial number in the row's hidden field identifies which stored expense line
                // is updated.
                objExp.TravelExpTransSerialNo = Convert.ToInt32(hdnSerialNo.Value);
                objExp.UGSTAmt = Convert.ToString(mUGSTAmt.Text);

                Boolean mRes = objExp.UpdateVoucherGSTDetails();
                // The first failed update stops the loop. Rows already saved stay saved, and the
                // grid is not rebound, so the user's edits remain on screen.
                if (mRes == false)
                {
                    Message.ShowError_UP(this, "Somthing went wrong.", "Error");
                    return;
                }
            }
        }

        // After all ticked rows are saved, rebinding reloads the stored values so the grid
        // reflects what was written.
        FillGrid();
        Message.ShowSuccess_UP(this, "Data Updated successfully.", "Success");
    }
    /// <summary>
    /// Cancelling rebinds from the data source, which discards every unsaved edit in the grid.
    /// </summary>
    protected void btncancel_Click(object sender, EventArgs e)
    {
        FillGrid();
    }
}
