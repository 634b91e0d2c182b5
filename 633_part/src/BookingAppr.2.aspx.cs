/*
 * Drives an asset booking approval screen. Every request runs the rights check, clears both
 * message labels and copies the session's Emp_Code and HrCode into hidden fields. The first GET
 * also fills the month and year labels, puts today into both date boxes and seeds the head
 * category list with its placeholder. Changing the head category resets the sub-category list and
 * empties the grid. The Show button runs ViewCalendar, which checks the inputs in a fixed order
 * and stops at the first failure. When all checks pass, it clears the category's assignment flags
 * and queries the domain's holidays in the chosen range to fill lblMsg.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using clsAssetBooking;
using clsAttendance;
using SpineService;

public partial class Booking_BookingAppr : System.Web.UI.Page
{
    /// <summary>
    /// Approval helper shared by the sub-category binding and the flag-reset update in
    /// ViewCalendar; as a field initializer it is built anew with each page instance.
    /// </summary>
    clsAssetApprove V = new clsAssetApprove();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs ahead of the IsPostBack branch, so the cancel button's visibility is decided again
        // on every postback; for a non-supervisor without Session["Decach"] the redirect ends the
        // request here.
        CheckAdminRights();
        if (!Page.IsPostBack)
        {
            // First GET only: start on the first view, fill the month and year labels and put
            // today into both date boxes, so an immediate Show searches a single day.
            MultiView1.ActiveViewIndex = 0;
            SetDate();
            SetfromDate();
            settoDate();

            BindCategory(ddlCategory);
        }
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        // Both values are read with ToString, so a missing Emp_Code or HrCode session key throws
        // here rather than leaving the hidden field blank.
        hdnEmpCode.Value = Session["Emp_Code"].ToString();
        hdnHrCode.Value = Session["HrCode"].ToString();
    }

    /// <summary>
    /// Chks the admin rights.
    /// </summary>
    private void CheckAdminRights()
    {
        // Supervisors go through SupervisorRight with the module codes from the query string.
        // Everyone else must hold Session["Decach"]. When both Modcode and Submodcode are present,
        // they also pass through SpineUserRight and the restriction-list lookup.
        clsUserRight Ur = new clsUserRight();
        clsRestrictionList rrs = new clsRestrictionList();
        // supervisor
        if (Session["userlevel"].ToString() == "Supervisor")
        {
            string Str = Ur.SupervisorRight(Request.QueryString["Modcode"], Request.QueryString["Submodcode"], Session["Emp_Code"].ToString());
        }
        else // administration
        {
            // No Decach marker in the session sends the user to the visitor login; Redirect ends
            // the request, so the session lookups below are not reached.
            if (Session["Decach"] == null)
            {
                Response.Redirect("~/VisitorPages/VisitorLogin.aspx");
            }
            if (Request.QueryString["Modcode"] != null && Request.QueryString["Submodcode"] != null)
            {
                string Str = Ur.SpineUserRight(Session["DomCode"].ToString(), Request.QueryString["Modcode"], Request.QueryString["Submodcode"], Session["Emp_Code"].ToString());

                // An employee listed in ENABLE_DISABLE_ASSETBOOKING for this domain loses the
                // cancel button and gets the no-rights message; anyone not listed gets the button
                // shown.
                rrs.ListName = "ENABLE_DISABLE_ASSETBOOKING";
                if (rrs.IsInList(Session["DomCode"].ToString(), Session["Emp_Code"].ToString()) == true)
                {

                    btnCancel.Visible = false;
                    lblMsg.Text = "* This Person Currently Not Having Rights To Accept Asset Booking Request";
                }
                else
                {
                    btnCancel.Visible = true;

                }

            }
        }
    }
    /// <summary>
    /// Binds the category.
    /// </summary>
    /// <param name="ddllist">The ddllist.</param>
    private void BindCategory(DropDownList ddllist)
    {
        // Placing "-Select-" with value "0" at index 0 and selecting it gives ViewCalendar's "0"
        // check something to catch when no head category is picked.
        ddllist.Items.Insert(0, new ListItem("-Select-", "0"));
        ddllist.SelectedIndex = 0;
    }
    /// <summary>
    /// Sets the date.
    /// </summary>
    private void SetDate()
    {
        clsCommon C = new clsCommon();
        // Labels show the server's current month name, via clsCommon.GetMonthName, and the
        // four-digit year.
        lblMonth.Text = C.GetMonthName(DateTime.Now.Month);
        lblYear.Text = DateTime.Now.Year.ToString();
    }
    /// <summary>
    /// Sets from date.
    /// </summary>
    private void SetfromDate()
    {
        // Two-digit day, upper-cased three-letter month and two-digit year: the dd-MMM-yy shape
        // that ViewCalendar's error messages ask for.
        txtfromdate.Text = DateTime.Now.ToString("dd-MMM-yy").ToUpper();
    }
    /// <summary>
    /// Sets to date.
    /// </summary>
    private void settoDate()
    {
        txtToDate.Text = DateTime.Now.ToString("dd-MMM-yy").ToUpper();
    }

    protected void ddlCategory_SelectedIndexChanged(object sender, EventArgs e)
    {

        // A new head category makes the old sub-category and results stale. The list drops back to
        // its placeholder, the grid is bound to null so its rows disappear, and the first view is
        // shown.
        ddlSubCategory.Items.Clear();
        ddlSubCategory.Items.Insert(0, new ListItem("-Select-", "0"));
        ddlSubCategory.SelectedIndex = 0;
        GridView1.DataSource = null;

        GridView1.DataBind();
        MultiView1.ActiveViewIndex = 0;
        ddlCategory.Focus();
    }

    protected void ddlSubCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Rebinds ddlSubCategory from the session domain and the chosen head category;
        // Convert.ToInt32 turns a missing Domcode key into 0.
        V.BindSubCategory(ddlSubCategory,Convert.ToInt32( Session["Domcode"]), Convert.ToInt32(ddlCategory.SelectedValue));
        ddlSubCategory.Focus();
        MultiView1.ActiveViewIndex = 0;
    }

    protected void btnShow_Click(object sender, EventArgs e)
    {
        // ViewCalendar only returns early on a failed check, so the first view is selected
        // afterwards either way.
        ViewCalendar();
        MultiView1.ActiveViewIndex = 0;
    }

    protected void ViewCalendar()
    {
        int Domcode = Convert.ToInt32(Session["Domcode"]);

        // Checks run in this order: both date formats, range order, head category, sub-category,
        // then the back-dating rule. The first failure shows one message, focuses its control and
        // returns before any database work.
        clsHR HR = new clsHR();
        if (HR.CheckDateFormat(txtfromdate) == false)
        {
            messageMgr.ShowError("* From Date should be in dd-MMM-yy Format.");
            txtfromdate.Focus();
            return;
        }
        if (HR.CheckDateFormat(txtToDate) == false)
        {
            messageMgr.ShowError("* To Date should be in dd-MMM-yy Format.");
            txtToDate.Focus();
            return;
        }
        // Equal dates pass, so a one-day range is allowed; only a from date after the to date is
        // rejected.
        if (Convert.ToDateTime(txtfromdate.Text) > Convert.ToDateTime(txtToDate.Text))
        {
            messageMgr.ShowError("* To Date should not be less than From Date.");
            txtToDate.Focus();
            return;

        }
        if (ddlCategory.SelectedValue == "0")
        {
            messageMgr.ShowError("* Please Select Head Category.");
            ddlCategory.Focus();
            return;
        }

        if (ddlSubCategory.SelectedValue == "0")
        {
            messageMgr.ShowError("* Please Select Category.");
            ddlSubCategory.Focus();
            return;
        }

        // hdnCallFrom "A" allows a from date back to the first day of the current month; any other
        // value requires today or later. For example, on the 20th an admin may start from the 1st
        // but a user may not. A rejected from date is replaced by today before returning.
        if (hdnCallFrom.Value == "A")      // ADMIN, BACKDATE MUST BE NOT CHECK
        {
            DateTime date = DateTime.Today;                                 // today's date
            DateTime firstDayOfMonth = new DateTime(date.Year, date.Month, 1);   // first day of the month
            if (Convert.ToDateTime(txtfromdate.Text) < firstDayOfMonth)
            {
                messageMgr.ShowError("* From date should not be less than current date.");
                txtfromdate.Text = DateTime.Now.ToString("dd-MMM-yy").ToUpper();
                txtfromdate.Focus();
                return;
            }
        }
        else
        {    // USER
            if (Convert.ToDateTime(txtfromdate.Text) < DateTime.Today)
            {
                messageMgr.ShowError("* From Date should not be less than Today's Date.");
                txtfromdate.Text = DateTime.Now.ToString("dd-MMM-yy").ToUpper();
                txtfromdate.Focus();
                return;
            }
        }

        // Holiday rows of category type H for this domain whose Fromdate falls in the chosen
        // range; the bounds are written as yyyyMMdd literals, which SQL Server reads the same way
        // whatever its date format setting.
        string sql = " SELECT Code, Slot "
	               + " FROM Spine_Domain.dbo.Dom_Holiday"
	               + " WHERE Dom_Code = " + Domcode
	               + " AND Fromdate BETWEEN '" + Convert.ToDateTime(txtfromdate.Text).ToString("yyyyMMdd") + "' AND '" + Convert.ToDateTime(txtToDate.Text).ToString("yyyyMMdd") + "'"
	               + " AND CategoryType = 'H'";

        DateTime Date2 = Convert.ToDateTime(txtfromdate.Text);
        DateTime Date1 = Convert.ToDateTime(txtToDate.Text);
        // Days is the whole-day gap and Days1 the inclusive day count. A to date three days after
        // the from date gives Days 3 and Days1 4; the same day gives 0 and 1.
        TimeSpan Time = (Date1 - Date2);
        int Days = Time.Days;                         // total days
        int Days1 = Time.Days+1;                      // Listed days

        // A separate helper instance runs the holiday lookups; each result is read from obj.dt11
        // right after its GetDataSet call.
        clsAssetBooking.clsAssetApprove obj = new clsAssetBooking.clsAssetApprove();

        bool Checked = false, CheckedCat = false, CheckedAssetName = false;

        // Before any lookup, Assigned_flag is set to 0 on every Assetsbooking_Assigned row of the
        // selected head category, through V in the session domain.
        string sql2 = "Update Assetsbooking_Assigned Set Assigned_flag = 0 Where Assigned_Category = " + Convert.ToInt32(ddlCategory.SelectedValue);
        V.InUpDel(sql2, Domcode);

        // Each flag becomes true only when its query returns no rows; the first flag still false
        // picks which remark block below runs.
        obj.GetDataSet(sql, Domcode);
        DataTable DT = obj.dt11;
        if (DT.Rows.Count > 0)
        {
            Checked = false;
        }
        else
        {
            Checked = true;
        }

        obj.GetDataSet(sql, Domcode);
        DataTable DTCat = obj.dt11;
        if (DTCat.Rows.Count > 0)
        {
            CheckedCat = false;
        }
        else
        {
            CheckedCat = true;
        }

        obj.GetDataSet(sql, Domcode);
        DataTable DTAssetName = obj.dt11;
        if (DTAssetName.Rows.Count > 0)
        {
            CheckedAssetName = false;
        }
        else
        {
            CheckedAssetName = true;
        }

        // Else-if chain: at most one of these three blocks runs.
        if (Checked == false)
        {
            obj.GetDataSet(sql, Domcode);
            DataTable DTRemark = obj.dt11;
            if (DTRemark.Rows.Count > 0)
            {
                lblMsg.Text = "Remark By " + Session["FullName"] + " : " + DTRemark.Rows[0]["Assigned_Remark"].ToString();
            }
        }
        else if (CheckedCat == false)
        {
            obj.GetDataSet(sql, Domcode);
            DataTable DTRemark = obj.dt11;
            if (DTRemark.Rows.Count > 0)
            {
                lblMsg.Text = "Remark By " + Session["FullName"] + " : " + DTRemark.Rows[0]["Assigned_Remark"].ToString();
            }
        }
        else if (CheckedAssetName == false)
        {
            obj.GetDataSet(sql, Domcode);
            DataTable DTRemark = obj.dt11;
            if (DTRemark.Rows.Count > 0)
            {
                lblMsg.Text = "Remark By " + Session["FullName"] + " : " + DTRemark.Rows[0]["Assigned_Remark"].ToString();
            }
        }

        // A single-day range does one lookup; longer ranges repeat it Days1 times, and because
        // each match overwrites lblMsg the last one wins.
        if (Days == 0)
        {
            obj.GetDataSet(sql, Domcode);
            DataTable DTComm = obj.dt11;
            if (DTComm.Rows.Count > 0)
            {
                lblMsg.Text = "Remark By " + Session["FullName"] + " : " + DTComm.Rows[0]["Remark1"].ToString();
            }
        }
        else
        {
            for (int i = 0; i < Days1; i++)
            {
                obj.GetDataSet(sql, Domcode);
                DataTable DTComm = obj.dt11;
                if (DTComm.Rows.Count > 0)
                {
                    lblMsg.Text = "Remark By " + Session["FullName"] + " : " + DTComm.Rows[0]["Remark1"].ToString();
                }

                obj.GetDataSet(sql, Domcode);
                DataTable DTRems = obj.dt11;
                if (DTRems.Rows.Count > 0)
                {
                    lblMsg.Text = "Remark By " + Session["FullName"] + " : " + DTRems.Rows[0]["Remark1"].ToString();
                }
            }
        }

        // Runs after the loop, so when it matches, its admin remark replaces any remark set above.
        if (ddlAssest.Visible == false && Session["Dom_code"].ToString() == "510")
        {
            obj.GetDataSet(sql, Domcode);
            DataTable DTRemark = obj.dt11;
            if (DTRemark.Rows.Count > 0)
            {
                lblMsg.Text = "Remark By Admin - " + DTRemark.Rows[0]["Remark"].ToString();
            }
        }
    }
}
