/*
 * Collects the settings for an attendance muster and hands them to DailyattenEntry.aspx through
 * session state. These settings are a date range, optional organisational and employee filters, an
 * employee status, a sort order, attendance types and a few flags. Client script posts
 * comma-separated selections into hidden fields; each ValueChanged handler copies one into its
 * text box, trims a stray leading or trailing comma and rebuilds hdnFilterCond through
 * GetFilterCondition, which quotes each value with BuiltSqlString. On the first request,
 * FillAttenType reads attendance types through objAttendence, which exists only because
 * SqlDataSource2_Init created it during the control's Init, before Page_Load. btnOK_Click checks
 * the date, builds the WHERE and ORDER BY fragments, stores them with the flags in session and
 * redirects.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using System.Web;
using Microsoft.VisualBasic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Profile;
using System.Text;
using System.Data.OleDb;

/// <summary>
/// Implementing IRequiresSessionState gives the page read and write access to Session, which every
/// handler here relies on for the provider, module key and the values passed on to the entry page.
/// </summary>
public class AttendenceMuster : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    #region VariableDeclaration
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.Label lblErrMsg;
    protected System.Web.UI.WebControls.Label lblFrom;
    protected System.Web.UI.WebControls.TextBox txtFromDT;
    protected AjaxControlToolkit.CalendarExtender txtFromDT_CalendarExtender;
    protected System.Web.UI.WebControls.Label lblToDate;
    protected System.Web.UI.WebControls.TextBox txtToDate;
    protected System.Web.UI.WebControls.Label lblGrade;
    protected System.Web.UI.WebControls.TextBox lGrade;
    protected System.Web.UI.WebControls.Label lblBranch;
    protected System.Web.UI.WebControls.TextBox lBranch;
    protected System.Web.UI.WebControls.Label lblDepartment;
    protected System.Web.UI.WebControls.TextBox lDept;
    protected System.Web.UI.WebControls.Label lblDivision;
    protected System.Web.UI.WebControls.TextBox lDivision;
    protected System.Web.UI.WebControls.Label lblUnit;
    protected System.Web.UI.WebControls.TextBox lUnit;
    protected System.Web.UI.WebControls.Label lblCategory;
    protected System.Web.UI.WebControls.TextBox lCategory;
    protected System.Web.UI.WebControls.Label lblGroup;
    protected System.Web.UI.WebControls.TextBox lGroup;
    protected System.Web.UI.WebControls.Label lblEmployeeStaus;
    protected System.Web.UI.WebControls.RadioButtonList rdoEmp;
    protected System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected System.Web.UI.WebControls.Label lblEmployee;
    protected System.Web.UI.WebControls.TextBox lEmp;
    protected System.Web.UI.WebControls.Label Label9;
    protected System.Web.UI.WebControls.DropDownList cboOrder;
    private System.Web.UI.WebControls.CheckBox _chkDefaultVal;

    /// <summary>
    /// The setter detaches chkDefaultVal_CheckedChanged from the old checkbox before attaching it
    /// to the new one, so swapping the control never leaves the handler subscribed twice or on a
    /// stale instance; the other wrapped controls below repeat this pattern with their own
    /// handlers.
    /// </summary>
    protected System.Web.UI.WebControls.CheckBox chkDefaultVal
    {
        get
        {
            return _chkDefaultVal;
        }
        set
        {
            if (_chkDefaultVal != null)
            {
                _chkDefaultVal.CheckedChanged -= chkDefaultVal_CheckedChanged;
            }
            _chkDefaultVal = value;
            if (_chkDefaultVal != null)
            {
                _chkDefaultVal.CheckedChanged += chkDefaultVal_CheckedChanged;
            }
        }
    }

    protected System.Web.UI.WebControls.DropDownList cboList;
    protected System.Web.UI.WebControls.CheckBox chkAlternate;
    protected System.Web.UI.WebControls.CheckBox chkOvertime;
    protected System.Web.UI.WebControls.CheckBoxList chkAttenTypes;
    private System.Web.UI.WebControls.Button _btnOK;

    protected System.Web.UI.WebControls.Button btnOK
    {
        get
        {
            return _btnOK;
        }
        set
        {
            if (_btnOK != null)
            {
                _btnOK.Click -= btnOK_Click;
            }
            _btnOK = value;
            if (_btnOK != null)
            {
                _btnOK.Click += btnOK_Click;
            }
        }
    }

    private System.Web.UI.WebControls.Button _btnCancel;

    protected System.Web.UI.WebControls.Button btnCancel
    {
        get
        {
            return _btnCancel;
        }
        set
        {
            if (_btnCancel != null)
            {
                _btnCancel.Click -= btnCancel_Click;
            }
            _btnCancel = value;
            if (_btnCancel != null)
            {
                _btnCancel.Click += btnCancel_Click;
            }
        }
    }

    private System.Web.UI.WebControls.Button _btnClearAll;

    protected System.Web.UI.WebControls.Button btnClearAll
    {
        get
        {
            return _btnClearAll;
        }
        set
        {
            if (_btnClearAll != null)
            {
                _btnClearAll.Click -= btnClearAll_Click;
            }
            _btnClearAll = value;
            if (_btnClearAll != null)
            {
                _btnClearAll.Click += btnClearAll_Click;
            }
        }
    }
    protected System.Web.UI.UpdateProgress UpdateProgress1;
    protected System.Web.UI.WebControls.HiddenField txtHFld;

    protected System.Web.UI.WebControls.HiddenField txtHdnDateFrom;
    protected System.Web.UI.WebControls.HiddenField hdnFilterCond;

    private System.Web.UI.WebControls.HiddenField _HdnGrade;

    /// <summary>
    /// The eight hidden-field properties from here on are the channel for client-side picker
    /// selections: ValueChanged is raised on a postback when the posted value differs from the one
    /// the page last rendered.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField HdnGrade
    {
        get
        {
            return _HdnGrade;
        }
        set
        {
            if (_HdnGrade != null)
            {
                _HdnGrade.ValueChanged -= HdnGrade_ValueChanged;
            }
            _HdnGrade = value;
            if (_HdnGrade != null)
            {
                _HdnGrade.ValueChanged += HdnGrade_ValueChanged;
            }
        }
    }

    private System.Web.UI.WebControls.HiddenField _HdnBranch;

    protected System.Web.UI.WebControls.HiddenField HdnBranch
    {
        get
        {
            return _HdnBranch;
        }
        set
        {
            if (_HdnBranch != null)
            {
                _HdnBranch.ValueChanged -= HdnBranch_ValueChanged;
            }
            _HdnBranch = value;
            if (_HdnBranch != null)
            {
                _HdnBranch.ValueChanged += HdnBranch_ValueChanged;
            }
        }
    }

    private System.Web.UI.WebControls.HiddenField _HdnDept;

    protected System.Web.UI.WebControls.HiddenField HdnDept
    {
        get
        {
            return _HdnDept;
        }
        set
        {
            if (_HdnDept != null)
            {
                _HdnDept.ValueChanged -= HdnDept_ValueChanged;
            }
            _HdnDept = value;
            if (_HdnDept != null)
            {
                _HdnDept.ValueChanged += HdnDept_ValueChanged;
            }
        }
    }

    private System.Web.UI.WebControls.HiddenField _HdnDivision;

    protected System.Web.UI.WebControls.HiddenField HdnDivision
    {
        get
        {
            return _HdnDivision;
        }
        set
        {
            if (_HdnDivision != null)
            {
                _HdnDivision.ValueChanged -= HdnDivision_ValueChanged;
            }
            _HdnDivision = value;
            if (_HdnDivision != null)
            {
                _HdnDivision.ValueChanged += HdnDivision_ValueChanged;
            }
        }
    }

    private System.Web.UI.WebControls.HiddenField _HdnUnit;

    protected System.Web.UI.WebControls.HiddenField HdnUnit
    {
        get
        {
            return _HdnUnit;
        }
        set
        {
            if (_HdnUnit != null)
            {
                _HdnUnit.ValueChanged -= HdnUnit_ValueChanged;
            }
            _HdnUnit = value;
            if (_HdnUnit != null)
            {
                _HdnUnit.ValueChanged += HdnUnit_ValueChanged;
            }
        }
    }

    private System.Web.UI.WebControls.HiddenField _HdnCategory;

    protected System.Web.UI.WebControls.HiddenField HdnCategory
    {
        get
        {
            return _HdnCategory;
        }
        set
        {
            if (_HdnCategory != null)
            {
                _HdnCategory.ValueChanged -= HdnCategory_ValueChanged;
            }
            _HdnCategory = value;
            if (_HdnCategory != null)
            {
                _HdnCategory.ValueChanged += HdnCategory_ValueChanged;
            }
        }
    }

    private System.Web.UI.WebControls.HiddenField _HdnGroup;

    protected System.Web.UI.WebControls.HiddenField HdnGroup
    {
        get
        {
            return _HdnGroup;
        }
        set
        {
            if (_HdnGroup != null)
            {
                _HdnGroup.ValueChanged -= HdnGroup_ValueChanged;
            }
            _HdnGroup = value;
            if (_HdnGroup != null)
            {
                _HdnGroup.ValueChanged += HdnGroup_ValueChanged;
            }
        }
    }

    private System.Web.UI.WebControls.HiddenField _HdnEmp;

    protected System.Web.UI.WebControls.HiddenField HdnEmp
    {
        get
        {
            return _HdnEmp;
        }
        set
        {
            if (_HdnEmp != null)
            {
                _HdnEmp.ValueChanged -= HdnEmp_ValueChanged;
            }
            _HdnEmp = value;
            if (_HdnEmp != null)
            {
                _HdnEmp.ValueChanged += HdnEmp_ValueChanged;
            }
        }
    }

    private System.Web.UI.WebControls.SqlDataSource _SqlDataSource2;

    /// <summary>
    /// Wiring Init here matters because SqlDataSource2_Init is where objAttendence is created, and
    /// FillAttenType in Page_Load depends on it.
    /// </summary>
    protected System.Web.UI.WebControls.SqlDataSource SqlDataSource2
    {
        get
        {
            return _SqlDataSource2;
        }
        set
        {
            if (_SqlDataSource2 != null)
            {
                _SqlDataSource2.Init -= SqlDataSource2_Init;
            }
            _SqlDataSource2 = value;
            if (_SqlDataSource2 != null)
            {
                _SqlDataSource2.Init += SqlDataSource2_Init;
            }
        }
    }

    protected System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    /// <summary>
    /// Exposes the current request's profile typed as DefaultProfile; the cast throws if the
    /// configured profile is of another type.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return ((DefaultProfile)Context.Profile);
        }
    }

    /// <summary>
    /// Returns the running application object cast to AlreRex.MvcApplication; the cast fails if the
    /// application class is something else.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return ((AlreRex.MvcApplication)Context.ApplicationInstance);
        }
    }

    /// <summary>
    /// Created per request in SqlDataSource2_Init and used by FillAttenType; it is null on any path
    /// where that Init handler has not yet run.
    /// </summary>
    SpineAttendance.DailyAttendance objAttendence;
    /// <summary>
    /// Created fresh in each btnOK_Click only to read the attendance settings for the current
    /// provider.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp;
    #endregion

    /// <summary>
    /// Page lifecycle handlers are attached in code rather than by auto-wiring, so removing one of
    /// these lines silently stops that handler from running.
    /// </summary>
    public AttendenceMuster()
    {
        this.Init += Page_Init;
        this.Load += Page_Load;
        this.PreInit += Page_PreInit;
    }

    #region Button Events

    /// <summary>
    /// Validates the from date, builds the attendance-type clause and sort clause, and passes
    /// everything to the entry page through session before redirecting.
    /// </summary>
    protected void btnOK_Click(object sender, System.EventArgs e)
    {
        StringBuilder mStr = new StringBuilder();
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetAttenSett();
        // When the setting is "Y" and the from date is later than today, Compare returns a
        // positive value, so a from date of tomorrow shows the error and stops without touching
        // session; text that Convert.ToDateTime cannot parse raises a FormatException here.
        if (objUserSetUp.DoNotAllowAprToMarkFutureAtten == "Y")
        {
            if (DateTime.Compare(Convert.ToDateTime(txtFromDT.Text.Trim()), DateTime.Today) > 0)
            {
                Message.ShowError_UP(this,"* Can not mark attendance for future date.","Error");
                return;
            }
        }
        
        mStr.Remove(0, mStr.Length);
        
        StringBuilder mSb = new StringBuilder();
        StringBuilder mSbAtType = new StringBuilder();
        mSb = new StringBuilder();

        // Builds a quoted, comma-separated list from the ticked types, doubling any single quote;
        // ticking P and H'D gives 'P','H''D'.
        foreach (ListItem item in chkAttenTypes.Items)
        {
            if (!item.Selected) { continue; }
            if (mSbAtType.ToString().Length != 0) { mSbAtType.Append(","); }
            mSbAtType.Append("'");
            mSbAtType.Append(item.Value.Replace("'", "''"));
            mSbAtType.Append("'");
        }

        // A record matches when either of its two type columns is in the list, giving " and (
        // DailyAtten.UDAType1 in ('P','H''D' ) or DailyAtten.UDAType2 in ('P','H''D' ) )"; with
        // nothing ticked the clause stays empty and no type filter applies.
        if (mSbAtType.ToString().Length > 0)
        {
            mSb.Append(" and ( DailyAtten.UDAType1 in (");
            mSb.Append(mSbAtType.ToString());
            mSb.Append(" ) or DailyAtten.UDAType2 in (");
            mSb.Append(mSbAtType.ToString());
            mSb.Append(" ) )");
        }

        string mStrAtType = mSb.ToString();

        // Sort order depends on the dropdown text; if it matches neither entry, no ORDER BY is
        // added.
        if (cboOrder.Text == "Employee Code")
        {
            mStr.Append(" order by emp_t_code asc");
        }
        else if (cboOrder.Text == "Employee Name")
        {
            mStr.Append(" order by emp_name asc");
        }


        // With an empty from date nothing is stored and no redirect happens, so the click leaves
        // the page as it is.
        if (txtFromDT.Text != "")
        {
            // Both dates are reformatted with format code 6 before storing, so the entry page
            // receives them in that one form whatever the user typed.
            Session["FromDate"] = SpineCommon.GlobalFunctions.FormatDate(txtFromDT.Text,6);
            Session["ToDate"] = SpineCommon.GlobalFunctions.FormatDate(txtToDate.Text,6);
            // The ORDER BY fragment must come last, which is why it is appended after the filter
            // conditions; the attendance-type clause is kept apart in AttenTypeCond.
            Session["MusterCond"] = GetFilterCondition() + mStr.ToString();
            Session["AttenTypeCond"] = mStrAtType;

            // "---" stands for no default value, matching the placeholder FillAttenType skips when
            // listing types.
            if (chkDefaultVal.Checked)
            {
                Session["DefaultVal"] = cboList.Text;
            }
            else
            {
                Session["DefaultVal"] = "---";
            }

            if (chkAlternate.Checked)
            {
                Session["AltType"] = "Y";
            }
            else
            {
                Session["AltType"] = "N";
            }

            if (chkOvertime.Checked)
            {
                Session["OTDetails"] = "Y";
            }
            else
            {
                Session["OTDetails"] = "N";
            }

            Session["EmpStatus"] = hdnEmpStatus.Value;

            // An empty status is sent as mStatus=0, which Page_Load maps back to the first radio
            // item if the user returns; the stored mnusr pair is appended so the menu context
            // carries across.
            Response.Redirect("DailyattenEntry.aspx?mStatus=" + ((hdnEmpStatus.Value == "") ? "0" : hdnEmpStatus.Value) + "&" + hdnBackPageMnu.Value);
            
        }
    }

    protected void Page_Init(object sender, System.EventArgs e)
    {
     
    }

    /// <summary>
    /// Clears the error label on every request and performs the one-time setup only on the first
    /// GET; any exception sends its message to the error page through session.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        try
        {
            lblErrMsg.Text = "";

            if (!IsPostBack)
            {
                // The mnusr value is kept in hdnBackPageMnu only when present, so btnOK_Click can
                // append it to the redirect query string.
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""), "");
                if (Convert.ToString(Request["mnusr"] + "").Trim() != string.Empty)
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] + "");
                General.GetCurrentEmp();
                cboOrder.Items.Clear();
                cboOrder.Items.Add("Employee Code");
                cboOrder.Items.Add("Employee Name");
                // Employee Name is the second item added, so it is index 1, which
                // btnClearAll_Click relies on when resetting the order.
                cboOrder.Text = "Employee Name";

                // Defaults are applied only to empty boxes, so dates already present in the
                // request are kept.
                if (txtFromDT.Text == "")
                {
                    txtFromDT.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Today.Date,6);
                }

                if (txtToDate.Text == "")
                {
                    txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date,6);
                }

                // Must follow SqlDataSource2_Init; if objAttendence were still null this call
                // would throw and the catch below would redirect to the error page.
                FillAttenType();
                // An mStatus of "0" selects the first radio item; any other value is matched by
                // SelectedValue, and a value with no matching item throws and is routed to the
                // error page by the catch below.
                if (Convert.ToString(Request["mStatus"] + "").Trim() != string.Empty)
                {
                    if (Convert.ToString(Request["mStatus"] + "").Trim() == "0")
                        rdoEmp.Items[0].Selected = true;
                    else rdoEmp.SelectedValue = Convert.ToString(Request["mStatus"] + "");
                }
                else
                {
                    // Without mStatus the status comes from the shared helper into hdnEmpStatus
                    // and the radio list is set to match.
                    SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                    rdoEmp.SelectedValue = hdnEmpStatus.Value;
                }
            }
            // The list is disabled on every request because Load runs before CheckedChanged;
            // chkDefaultVal_CheckedChanged re-enables it afterwards when the box is ticked.
            cboList.Enabled = false; 
        }
        catch (Exception ex)
        {
            Session["ErrorMsg"] = ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Resets every filter box, its hidden field and hdnFilterCond, and restores the flags;
    /// hdnFilterCond is cleared directly because the ValueChanged handlers do not run for values
    /// set in code.
    /// </summary>
    protected void btnClearAll_Click(object sender, System.EventArgs e)
    {
        txtFromDT.Text = SpineCommon.GlobalFunctions.FormatDate(txtFromDT.Text,6);
        txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(txtToDate.Text,6);
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        foreach (ListItem mItem in chkAttenTypes.Items)
        {
            mItem.Selected=false;
        }
        // Index 1 is Employee Name, as filled in Page_Load.
        cboOrder.SelectedIndex = 1;
        chkOvertime.Checked = false;
        // The alternate flag resets to ticked and overtime to unticked, so cleared options are not
        // all off.
        chkAlternate.Checked = true;
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        // The from date returns to today, replacing the reformat done at the top, while the to
        // date keeps only its reformatted value.
        txtFromDT.Text = SpineCommon.GlobalFunctions.FormatDate(DateAndTime.Today.Date,6);
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
    }

    /// <summary>
    /// Enables the default-value list only while the box is ticked, and records the current
    /// overtime and alternate choices in session; btnOK_Click writes both keys again before
    /// redirecting.
    /// </summary>
    protected void chkDefaultVal_CheckedChanged(object sender, System.EventArgs e)
    {
        if (chkDefaultVal.Checked)
        {
            cboList.Enabled = true;
        }
        else
        {
            cboList.Enabled = false; 
        }

            if (chkOvertime.Checked)
            {
                Session["OTDetails"] = "Y";
            }
            else
            {
                Session["OTDetails"] = "N";
            }
            if (chkAlternate.Checked)
            {
                Session["AltType"] = "Y";
            }
            else
            {
                Session["AltType"] = "N";
            }
     
    }

    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        
    }

    /// <summary>
    /// Copies the posted grade list into its box and removes at most one trailing and one leading
    /// comma: ",A,B," becomes "A,B", but ",,A" becomes ",A". A non-empty grade list clears the
    /// employee box so GetFilterCondition drops the emp_code clause.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, System.EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {

              
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                // A value of just "," is empty after trimming, and the handler returns before
                // rebuilding hdnFilterCond, leaving the previous condition in place.
                if (lGrade.Text == "")
                {
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
        }
        // An empty posted value skips the trimming and rebuilds the condition without the grade
        // clause.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming, employee-box clearing and condition rebuild as the grade handler, applied to
    /// the branch list.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, System.EventArgs e)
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
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade handler, applied to the department list.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, System.EventArgs e)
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
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade handler, applied to the division list.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, System.EventArgs e)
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
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade handler, applied to the unit list.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, System.EventArgs e)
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
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade handler, applied to the category list.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, System.EventArgs e)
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
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade handler, applied to the group list.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, System.EventArgs e)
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
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// The employee list comes back from SetEmpStatusRDB_VB, which may also change rdoEmp and
    /// hdnEmpStatus through its ref arguments; unlike the other handlers this one leaves the
    /// organisational boxes alone.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
        // A property cannot be passed by ref, so the hidden field goes through a local and is
        // assigned back, which also reruns the setter's handler rewiring.
        System.Web.UI.WebControls.HiddenField mHdnEmp = HdnEmp;
        lEmp.Text = SpineCommon.GlobalFunctions.SetEmpStatusRDB_VB(ref mHdnEmp, ref rdoEmp, ref hdnEmpStatus);
        HdnEmp = mHdnEmp;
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
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Turns a comma-separated list into a quoted SQL IN list: empty entries are dropped and single
    /// quotes are doubled, so "A,,B'C" becomes 'A','B''C'; an input with no entries returns an
    /// empty string.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        System.Text.StringBuilder mSb = new System.Text.StringBuilder();

        string[] mStrAr = mStr.Split(new string[1] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string mStr1 in mStrAr)
        {
            mSb.Append("'" + mStr1.Replace("'", "''") + "',");
        }
        if (mSb.ToString() != "")
        {
            if (mSb.ToString().Substring(mSb.ToString().Length - 1, 1) == ",")
                mSb.Remove(mSb.Length - 1, 1);
        }
        return mSb.ToString();
    }
    #endregion

    #region Other Methods

    /// <summary>
    /// Builds the employee filter from the visible text boxes, not the hidden fields, adding " and
    /// &lt;column&gt; in (...)" for each non-empty one in a fixed order; with every box empty it
    /// returns "". Each piece starts with " and", so callers append it to an existing WHERE clause.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder mStr = new StringBuilder();

        if (lGrade.Text != "")
        {
            mStr.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            mStr.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            mStr.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            mStr.Append(" and empinfo.divisionid in (" + BuiltSqlString(lDivision.Text) + ")");
        }

        if (lGroup.Text != "")
        {
            mStr.Append(" and empinfo.Groupid in (" + BuiltSqlString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            mStr.Append(" and empinfo.Categoryid in (" + BuiltSqlString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            mStr.Append(" and empinfo.Unitid in (" + BuiltSqlString(lUnit.Text) + ")");
        }

        if (lEmp.Text != "")
        {
            mStr.Append(" and empinfo.emp_code in (" + BuiltSqlString(lEmp.Text) + ")");
        }

        return mStr.ToString();
    }

    /// <summary>
    /// Runs during the data source control's Init, before the page's Load. It validates the module
    /// key, creates objAttendence for the session's provider and lets it configure the data source
    /// with the AdditionalLeave value from the validated key.
    /// </summary>
    protected void SqlDataSource2_Init(object sender, EventArgs e)
    {
        SpineEssData.SpineEssData mObjSpine = new SpineEssData.SpineEssData();
        mObjSpine.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
        objAttendence= new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
        // The data source goes through a local because properties cannot be passed by ref;
        // assigning it back reruns the setter, which rewires this handler on whatever instance is
        // returned.
        System.Web.UI.WebControls.SqlDataSource mDataSource = SqlDataSource2;
        objAttendence.FillUserAttenType(ref mDataSource, mObjSpine.AdditionalLeave);
        SqlDataSource2 = mDataSource;
    }

    protected void Page_PreInit(object sender, System.EventArgs e)
    {
        // A page theme can only be assigned in PreInit or earlier; setting it later in the
        // lifecycle throws an InvalidOperationException.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Refills the attendance-type checklist from the distinct UserAttenType values returned by
    /// objAttendence, so each type appears once even if repeated in the data.
    /// </summary>
    private void FillAttenType()
    {

        DataSet mDs;
        DataTable mDt;
        int mI = 0;
        SpineEssData.SpineEssData mObjSpine = new SpineEssData.SpineEssData();
        mObjSpine.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
        mDs = objAttendence.FillUserAttenType(mObjSpine.AdditionalLeave);
        mDt = mDs.Tables[0].DefaultView.ToTable(true, "UserAttenType");

        chkAttenTypes.Items.Clear();
        while (mI < mDt.Rows.Count)
        {
            // The "---" placeholder is never offered as a type.
            if (mDt.Rows[mI]["UserAttenType"].ToString() == "---")
            {
                mI = mI + 1;
                continue;
            }

            // ABS and LWP, matched without regard to case, are shown wrapped in bold markup, while
            // the item value stays the raw type so btnOK_Click quotes the plain code.
            if (mDt.Rows[mI]["UserAttenType"].ToString().ToUpper() == "ABS" || mDt.Rows[mI]["UserAttenType"].ToString().ToUpper() == "LWP")
                chkAttenTypes.Items.Add(new System.Web.UI.WebControls.ListItem("<b>" + mDt.Rows[mI]["UserAttenType"].ToString() + "<b/>", mDt.Rows[mI]["UserAttenType"].ToString()));
            else
            {
                chkAttenTypes.Items.Add(new System.Web.UI.WebControls.ListItem(mDt.Rows[mI]["UserAttenType"].ToString(), mDt.Rows[mI]["UserAttenType"].ToString()));
            }
            mI = mI + 1;
        }
    }
    /// <summary>
    /// A new status is stored in hdnEmpStatus, the employee selection is reset through the shared
    /// helper, and the filter condition is rebuilt so it no longer lists employees picked under the
    /// old status.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion
}
