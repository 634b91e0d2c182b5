/*
 * Drives an attendance dashboard that lists employees whose late-mark count reaches a threshold
 * and shows a photo for each one. The list is narrowed by location or department and by a date
 * range or a month and year. FillCombo and Month_Year fill the filter lists, and they lock the
 * filters when the user's type is HOD. FillGrid builds one SQL string from the filter controls,
 * binds GridView7, and then looks up photos for the first cntEmployee rows. Load_FlipClock fills
 * the clock labels and hidden fields on the first request only. btnEmpDetails_Click builds an
 * incentive workflow context from the session and asks the parent frame to open the resulting
 * link.
 */
using AjaxControlToolkit;
using System;
using System.Configuration.Provider;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class AttenDashBoard: System.Web.UI.Page
{
    /// <summary>
    /// Data-access helper that every query, combo binding and scalar lookup on this page goes
    /// through.
    /// </summary>
    private Class.LeaveMgmt ObjCls;
    private string CompCode = string.Empty;
    string Filter = string.Empty;
    string mImagePath = string.Empty;
    /// <summary>
    /// Holds the query built in btnEmpDetails_Click for Incentive_workflow_view.
    /// </summary>
    string mSqlQry = string.Empty;
    /// <summary>
    /// Holds the grid query text, and is then overwritten with each per-row employee lookup inside
    /// FillGrid's photo loop.
    /// </summary>
    string mQry = string.Empty;

    protected DataTable dtEmpInfo;
    /// <summary>
    /// Upper bound on how many grid rows get the photo lookup in FillGrid, counted from the first
    /// row.
    /// </summary>
    protected int cntEmployee = 10;

    #region Procedures

    /// <summary>
    /// Doubles every single quote so a value can sit inside a quoted SQL literal, for example
    /// O'Neil becomes O''Neil. A null value turns into an empty literal.
    /// </summary>
    private static string SqlSafe(string value)
    {
        return value == null ? string.Empty : value.Replace("'", "''");
    }

    /// <summary>
    /// Builds the late-mark query from the current filter controls, binds GridView7 and shows
    /// lblCh4Msg when nothing matches. It then fills the Image1 and lblEmpName controls for the
    /// first cntEmployee rows.
    /// </summary>
    void FillGrid()
    {
        mQry = "select distinct convert(varchar(15),emp_t_code) as emp_t_code,  convert(varchar(100),emp_name) as emp_name , CntLateMark  from dbo.Atten_Details_Summ_View where CompCode='" + SqlSafe(CompCode) + "'";
        // A DropDownList's Text is its selected value. The match against "Location" decides
        // whether the ddlFilter2 value is compared with loc_code or with dep_code.
        if (ddlMainFilter4.Text == "Location")
        { mQry = mQry + " and loc_code='" + SqlSafe(ddlFilter2.SelectedValue) + "'"; }
        else
        {
            mQry = mQry + " and dep_code='" + SqlSafe(ddlFilter2.SelectedValue) + "'";
        }
        Filter = string.Empty;
        // Mode "1" uses the txtA1–txtA2 range and mode "2" uses the txtB1–txtB2 range. Any other
        // value filters on the numeric month and year chosen in ddlMonth and ddlYear. Style 103
        // reads Att_Date as dd/mm/yyyy.
        if (ddlMainFilter.SelectedValue == "1")
        { Filter = " convert(datetime,Att_Date,103) between '" + SqlSafe(txtA1.Text) + "' and '" + SqlSafe(txtA2.Text) + "'"; }
        else if (ddlMainFilter.SelectedValue == "2")
        { Filter = " convert(datetime,Att_Date,103) between '" + SqlSafe(txtB1.Text) + "' and '" + SqlSafe(txtB2.Text) + "'"; }
        else
        { Filter = " month(convert(datetime,Att_Date,103))='" + SqlSafe(ddlMonth.SelectedValue) + "' and year(convert(datetime,Att_Date,103)) = '" + SqlSafe(ddlYear.SelectedValue) + "' "; }
        mQry = mQry + " and " + Filter;

        // The employee-code condition applies only while pnlEmp is shown and the box is not empty,
        // so a hidden panel with leftover text has no effect.
        if (pnlEmp.Visible == true && txtEmpCode.Text.ToString() != "")
        { mQry = mQry + " and Emp_T_Code = '" + SqlSafe(txtEmpCode.Text) + "' "; }

        int mMinCount;
        // If txtEmpCnt is empty or not a number, TryParse leaves mMinCount at 0, so the condition
        // becomes CntLateMark >= 0 and does not filter by count.
        int.TryParse(txtEmpCnt.Text, out mMinCount);
        mQry = mQry + " and CntLateMark >= " + mMinCount;
        GridView7.DataSource = null;
        GridView7.DataSource = ObjCls.FillDataset(mQry);
        GridView7.DataBind();
        lblCh4Msg.Visible = false;
        // The two checks together mean the message shows exactly when the bound grid has no rows.
        if (GridView7.Rows.Count == 0)
        {
            lblCh4Msg.Visible = true;
        }
        if (GridView7.Rows.Count > 0)
        {
            int x = 0;
            for (int i = 0; i < GridView7.Rows.Count; i++)
            {
                // x is always one ahead of i after the first pass. With cntEmployee at 10, rows 0
                // to 9 are processed, and the check breaks at i = 10.
                if (x == cntEmployee)
                {
                    break;
                }
                x = i + 1;
                // Uses the code shown in the first grid cell to find the master record. Rows with
                // no match in pay_emp_mast keep their template defaults.
                mQry = "select emp_ref_no, convert(varchar,emp_t_code) as emp_t_code  from pay_emp_mast where emp_t_code='" + SqlSafe(GridView7.Rows[i].Cells[0].Text) + "' and compcode='" + SqlSafe(CompCode) + "'";
                DataTable dt = ObjCls.FillDataset(mQry);

                if (dt.Rows.Count > 0)
                {
                    // Physical path of the photo under the ephoto folder of the parent directory,
                    // named after the employee code with a .jpg extension.
                    mImagePath = Server.MapPath("..") + @"\ephoto\" + dt.Rows[0]["emp_t_code"] + ".jpg";
                    if (System.IO.File.Exists(mImagePath) == true)
                    {
                        ((System.Web.UI.WebControls.Image)GridView7.Rows[i].FindControl("Image1")).Visible = true;
                        ((System.Web.UI.WebControls.Image)GridView7.Rows[i].FindControl("Image1")).ImageUrl = @"\ephoto\" + dt.Rows[0]["emp_t_code"] + ".jpg";
                        ((System.Web.UI.WebControls.Label)GridView7.Rows[i].FindControl("lblEmpName")).Text = GridView7.Rows[i].Cells[1].Text;
                    }
                    else
                    {
                        // When the ephoto file is missing, copies it, overwriting any existing
                        // file, from the EmpPhoto folder, where the name carries a leading
                        // underscore. If the copy throws, the placeholder image is shown. The
                        // existence check below then decides the final image either way.
                        try
                        { System.IO.File.Copy(Server.MapPath("../EmpPhoto") + @"\_" + dt.Rows[0]["emp_t_code"] + ".jpg", mImagePath, true); }
                        catch (Exception ex)
                        {
                            ((System.Web.UI.WebControls.Image)GridView7.Rows[i].FindControl("Image1")).Visible = true;
                            ((System.Web.UI.WebControls.Image)GridView7.Rows[i].FindControl("Image1")).ImageUrl = @"\pims\assets\Gif\MaleImage.jpg";
                        }

                        // A second check after the copy attempt. If the file now exists, the
                        // copied photo is used. If not, the placeholder is used, and the name
                        // label is filled in both cases.
                        if (System.IO.File.Exists(mImagePath) == true)
                        {
                            ((System.Web.UI.WebControls.Image)GridView7.Rows[i].FindControl("Image1")).Visible = true;
                            ((System.Web.UI.WebControls.Image)GridView7.Rows[i].FindControl("Image1")).ImageUrl = @"\ephoto\" + dt.Rows[0]["emp_t_code"] + ".jpg";
                            ((System.Web.UI.WebControls.Label)GridView7.Rows[i].FindControl("lblEmpName")).Text = GridView7.Rows[i].Cells[1].Text;
                        }
                        else
                        {
                            ((System.Web.UI.WebControls.Image)GridView7.Rows[i].FindControl("Image1")).Visible = true;
                            ((System.Web.UI.WebControls.Image)GridView7.Rows[i].FindControl("Image1")).ImageUrl = @"\pims\assets\Gif\MaleImage.jpg";
                            ((System.Web.UI.WebControls.Label)GridView7.Rows[i].FindControl("lblEmpName")).Text = GridView7.Rows[i].Cells[1].Text;
                        }
                    }
                }
            }
        }

    }
    /// <summary>
    /// Fills the location/department filter lists, sets the enabled state of the filter controls by
    /// user type, then fills the month list and builds the year list.
    /// </summary>
    void FillCombo()
    {
        DataTable dt = new DataTable();
        DataSet ds = new DataSet();
        ds = ObjCls.FillHeadDetails();
        int i = 0;
        // Table 0 of FillHeadDetails feeds the filter-type list, and table 1 feeds the value list,
        // which is only bound if the first list has items.
        ObjCls.BindComboWithSelect(ddlMainFilter4, ds.Tables[0], 0, 1);
        if (ddlMainFilter4.Items.Count > 0)
        {
            ObjCls.BindComboWithSelect(ddlFilter4, ds.Tables[1], 0, 1);
        }

        // Compares the USERTYPE looked up for the session employee with "HOD". For an HOD, the
        // filter type is forced to "1" and the value list is rebound from table 0 and set to the
        // user's loc_code. The filter controls and buttons are then disabled or hidden.
        if (ObjCls.fnGetFieldValue("USERTYPE", "HODMaster_View", "User_Id=''"+Session["Empcode"] + "''", "0") == "HOD")
        {
            ddlMainFilter4.SelectedValue = "1";
            ObjCls.BindComboWithSelect(ddlFilter4, ds.Tables[0], 0, 1);
            ddlFilter4.SelectedValue = ObjCls.fnGetFieldValue("loc_code", "Pay_Loc_Mast ", "Emp_code_c =''"+HttpContext.Current.Session["EmpCode"] + "'' and compcode =''"+HttpContext.Current.Session["BrnCode"] + "''", "");
            ddlMainFilter4.Enabled = false;
            ddlFilter4.Enabled = false;
            ddlBoxFilter4.Enabled = false;
            btnFilter4.Visible = false;
            btnReset4.Visible = false;
        }
        else
        {
            ddlMainFilter4.Enabled = true;
            ddlFilter4.Enabled = true;
            ddlBoxFilter4.Enabled = true;
            btnFilter4.Visible = true;
            btnReset4.Visible = true;
        }

        ddlMonth.Items.Clear();
        ddlYear.Items.Clear();

        Month_Year();
        // Returns the current year and the two years before it as YearN, which is bound as both
        // the text and the value of ddlYear.
        DataTable dtmth = ObjCls.DTable("SELECT year(Getdate()) YearN UNION SELECT year(DateAdd(year,-1,getdate())) YearN UNION SELECT year(DateAdd(year,-2,getdate())) YearN");
        this.ddlYear.DataSource = dtmth;
        this.ddlYear.DataTextField = "YearN";
        this.ddlYear.DataValueField = "YearN";
        this.ddlYear.DataBind();
        _Includes_Common.FillCombo(this.ddlYear, dt);
        if (ddlYear.Items.Count == 0)
        {
            // Used only when ddlYear is still empty. It builds a one-row table and binds the
            // current year as the single item, so SelectedValue below has a number to parse.
            Class.LeaveMgmt.CreateColumn(dt, "Minyear", System.Type.GetType("System.Int32"));
            Class.LeaveMgmt.CreateColumn(dt, "Maxyear", System.Type.GetType("System.Int32"));
            DataRow dr = dt.NewRow();
            int minyear = 2010;
            int maxyear = Convert.ToInt32(DateTime.Now.Year);
            dr["Minyear"] = minyear;
            dr["Maxyear"] = maxyear;
            dt.Rows.Add(dr);
            this.ddlYear.DataSource = dt;
            this.ddlYear.DataTextField = "Maxyear";
            this.ddlYear.DataValueField = "Maxyear";
            this.ddlYear.DataBind();
        }
        // Appends years counting down from the selected year to 2010. For example, if the selected
        // year is 2012, the items 2012, 2011 and 2010 are added after the bound ones.
        for (i = Convert.ToInt32(ddlYear.SelectedValue); i >= 2010; i--)
        {
            ddlYear.Items.Add(i.ToString());
        }

    }
    /// <summary>
    /// Fills ddlMonth with the twelve month names and gives them the two-digit values "01" to "12".
    /// These values are what FillGrid compares with month(...) in the month/year filter.
    /// </summary>
    public void Month_Year()
    {
        try
        {
            ddlMonth.Items.Clear();
            ddlMonth.Items.Add("January");
            ddlMonth.Items.Add("February");
            ddlMonth.Items.Add("March");
            ddlMonth.Items.Add("April");
            ddlMonth.Items.Add("May");
            ddlMonth.Items.Add("June");
            ddlMonth.Items.Add("July");
            ddlMonth.Items.Add("August");
            ddlMonth.Items.Add("September");
            ddlMonth.Items.Add("October");
            ddlMonth.Items.Add("November");
            ddlMonth.Items.Add("December");

            ddlMonth.Items[0].Value = "01";
            ddlMonth.Items[1].Value = "02";
            ddlMonth.Items[2].Value = "03";
            ddlMonth.Items[3].Value = "04";
            ddlMonth.Items[4].Value = "05";
            ddlMonth.Items[5].Value = "06";
            ddlMonth.Items[6].Value = "07";
            ddlMonth.Items[7].Value = "08";
            ddlMonth.Items[8].Value = "09";
            ddlMonth.Items[9].Value = "10";
            ddlMonth.Items[10].Value = "11";
            ddlMonth.Items[11].Value = "12";
        }
        catch (Exception ex)
        {
            Response.Write(ex.ToString());
        }

    }
    /// <summary>
    /// Runs only on the first request. It fills the date, day and time labels and the hidden fields
    /// read by the client scripts Nt() and LoadNewCnt(), using today's rows in
    /// Atten_TimeDetails_Temp.
    /// </summary>
    private void Load_FlipClock()
    {
        if (!IsPostBack)
        {
            // One row per distinct hour in today's rows. The hour is left-padded to two digits,
            // for example 7 becomes "07", and the minute is fixed at "0", so the first row shows
            // as "07:0".
            string mQryD = "Select convert(varchar(10),getdate(),103) as fDate,right('0'+convert(varchar,Hour),2) as FHr,'0' as FMin from Atten_TimeDetails_Temp where Atten_Date=convert(varchar(10),getdate(),103) group by Hour order by Hour asc ";
            DataTable dtD = ObjCls.FillDataset(mQryD);
            if (dtD.Rows.Count > 0)
            {
                lblDate.Text = dtD.Rows[0]["fDate"].ToString();
                // Parses the dd/MM/yyyy text with the current culture and shows the weekday name
                // in upper case.
                lblDay.Text = Convert.ToDateTime(lblDate.Text).DayOfWeek.ToString().ToUpper();
                lblTime.Text = dtD.Rows[0]["FHr"].ToString() + ":" + dtD.Rows[0]["FMin"].ToString();
                mQryD = string.Empty;
                mQryD = "select Count(*) From Atten_TimeDetails_Temp where Atten_Date=convert(varchar(10),getdate(),103) ";
                // The total number of today's rows in Atten_TimeDetails_Temp is passed to the
                // client in Hid_FlipFinalCount.
                Hid_FlipFinalCount.Value = ObjCls.ExecScalar(mQryD).ToString();
                hidDate.Value = dtD.Rows[0]["fDate"].ToString();
                hidTime.Value = dtD.Rows[0]["FHr"].ToString() + ":" + dtD.Rows[0]["FMin"].ToString();
                hideNtDateTime.Value = "";
                string mQryNt = "select convert(varchar(10),getdate(),103) as fDate,right('0'+convert(varchar,Hour),2) as FHr,right('0'+convert(varchar,min(Min)),2) as FMin from dbo.Atten_TimeDetails_Temp where Atten_Date=convert(varchar(10),getdate(),103) group by Hour order by Hour asc ";
                DataTable dtNT = ObjCls.FillDataset(mQryNt);
                // The second row holds the next hour and the smallest minute logged in that hour,
                // both padded to two digits.
                if (dtNT.Rows.Count > 1)
                {
                    hideNtDateTime.Value = dtNT.Rows[1]["fDate"].ToString() + "  " + dtNT.Rows[1]["FHr"].ToString() + ":" + dtNT.Rows[1]["FMin"].ToString();
                }
                // After this line the hidden field always holds the next day in dd/MM/yyyy form,
                // followed by two spaces and 07:00.
                hideNtDateTime.Value = System.DateTime.Now.Date.AddDays(1).ToString("dd/MM/yyyy") + "  07:00";
                ClientScript.RegisterStartupScript(this.GetType(), "load", "Nt();", true);
                ClientScript.RegisterStartupScript(this.GetType(), "load1", "LoadNewCnt();", true);
            }
            else
            {
                // Used when nothing is logged today. It shows today's date, "0:00" and a count of
                // "1", and registers the same client scripts.
                lblDate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                lblDay.Text = Convert.ToDateTime(lblDate.Text).DayOfWeek.ToString().ToUpper();
                lblTime.Text = "0:00";
                Hid_FlipFinalCount.Value = "1";
                hidDate.Value = System.DateTime.Now.ToString("dd/MM/yyyy");
                hidTime.Value = "0:00";
                hideNtDateTime.Value = System.DateTime.Now.Date.AddDays(1).ToString("dd/MM/yyyy") + "  07:00";

                ClientScript.RegisterStartupScript(this.GetType(), "load", "Nt();", true);
                ClientScript.RegisterStartupScript(this.GetType(), "load1", "LoadNewCnt();", true);
            }
        }
    }

    #endregion Procedures
    #region Events

    /// <summary>
    /// Rebinds the value list from table 0 of FillHeadDetails whenever the filter type changes.
    /// </summary>
    protected void ddlMainFilter4_SelectedIndexChanged(object sender, EventArgs e)
    {
        DataSet ds = new DataSet();
        ds = ObjCls.FillHeadDetails();
        ObjCls.BindComboWithSelect(ddlFilter4, ds.Tables[0], 0, 1);
    }
    protected void btnFilter4_Click(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Puts both filter lists back on their first item and clears hidCheckBox. It does not rebind
    /// the grid.
    /// </summary>
    protected void btnReset4_Click(object sender, EventArgs e)
    {
        ddlMainFilter4.SelectedIndex = 0;
        ddlFilter4.SelectedIndex = 0;
        hidCheckBox.Value = "";
    }
    /// <summary>
    /// Prefills both boxes of the chosen range with today's date in dd/MM/yyyy form, so the default
    /// range covers one day. The month/year mode leaves the boxes unchanged.
    /// </summary>
    protected void ddlMainFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ddlMainFilter.SelectedValue == "1")
        {
            txtA1.Text = DateTime.Now.ToString("dd/MM/yyyy");
            txtA2.Text = DateTime.Now.ToString("dd/MM/yyyy");
        }
        else if (ddlMainFilter.SelectedValue == "2")
        {
            txtB1.Text = DateTime.Now.ToString("dd/MM/yyyy");
            txtB2.Text = DateTime.Now.ToString("dd/MM/yyyy");
        }
    }

    /// <summary>
    /// For an authenticated user, reads the first Incentive_workflow_view row for the session
    /// employee. When that row has a requester, it sets up the workflow controller, runs the
    /// approval workflow, and opens the incentive cycle page in the parent frame.
    /// </summary>
    protected void btnEmpDetails_Click(object sender, EventArgs e)
    {
        _Layouts_IncentiveApp_Default _Default = new _Layouts_IncentiveApp_Default();
        _Default.Empcode = null;
        _Default.pageTitle = null;

        if (Page.User.Identity.IsAuthenticated)
        {
            // Requires Empcode and BrnCode in the session. Later steps also read cptcode and
            // WorkflowID from it.
            _Default.Empcode = Session["Empcode"].ToString();
            _Default.CompCode = Session["BrnCode"].ToString();
            _Default.WorkFlowCode = "";
            _Default.pageTitle = "Incentives";
            _Default.LoginType = "ESS";
            _Default.pageTitle = "Incentives";

            string mEmpNo = string.Empty;
            string mWFCode = string.Empty;
            string mPage = string.Empty;
            string mPath = string.Empty;

            _Default._compcode = Session["BrnCode"].ToString();
            mSqlQry = "SELECT  * from Incentive_workflow_view where empcode='" + SqlSafe(_Default.Empcode) + "'";

            DataSet Ds = new DataSet();
            Ds = ObjCls.FillDataSet(mSqlQry);

            if (Ds.Tables[0].Rows.Count > 0)
            {
                mEmpNo = Ds.Tables[0].Rows[0]["wf_incentives_reqby"].ToString();
                mWFCode = Ds.Tables[0].Rows[0]["wfcode"].ToString();
                if (mEmpNo != "")
                {
                    _Layouts_IncentiveApp_Default.InController InCont = new _Layouts_IncentiveApp_Default.InController();
                    InCont._compcode = _Default._compcode;
                    InCont.LoginType = null;
                    InCont.ConnectionString = _Default.ConnectionString;
                    InCont.CreatedBy = _Default.CreatedBy;
                    mPage = _Default.pageTitle;
                    mPath = "../incentiveapp/Incentive_cycle.aspx";
                    InCont.IRNo = ctrlUserAccessSetting1.SelectedIncentiveNo;
                    InCont.cptCode = Session["cptcode"].ToString();
                    InCont.WorkflowID = Session["WorkflowID"].ToString();
                    DataSet dset = new DataSet();
                    dset = InCont.GetPostWFStatus(mPage, mEmpNo);

                    // Reading row 0 requires GetPostWFStatus to return at least one row in its
                    // first table.
                    string mWFStatus = Convert.ToString(dset.Tables[0].Rows[0]["wf_status"]);


                    string mAppFlag = string.Empty;
                    // A non-empty wfAddAprby gives "Con", which becomes "Hod" when the user is the
                    // aprempcode on the row and WCode is "101". An empty wfAddAprby gives "App".
                    // This flag is passed to both ApprWorkFlow and SetLinkDetails.
                    if (Convert.ToString(Ds.Tables[0].Rows[0]["wfAddAprby"]) != "")
                    {
                        mAppFlag = "Con";
                        if (_Default.Empcode == Ds.Tables[0].Rows[0]["aprempcode"].ToString() && _Default.WCode == "101")
                        {
                            mAppFlag = "Hod";
                        }
                    }
                    else
                    {
                        mAppFlag = "App";
                    }

                    // A query-string fragment where every pair starts with "&", built from the
                    // workflow row, the session cptcode and the month picked in
                    // ctrlUserAccessSetting1.
                    InCont.requestquery = "&msgcode=" + Ds.Tables[0].Rows[0]["wf_incentives_reqby"].ToString() + "&irempno=" + InCont.cptCode + "&irtype=" + Ds.Tables[0].Rows[0]["cpt_incentives_name"] + "&month=" + ctrlUserAccessSetting1.SelectedIncentivePayMonth
                      + "&paymonth=" + Ds.Tables[0].Rows[0]["wf_incentives_monthly"] + "&plantype=" + Ds.Tables[0].Rows[0]["cplantype"].ToString() + "&formname=NEW&incentiveno=" + Ds.Tables[0].Rows[0]["wf_incentives_code"].ToString() + "&assigndate=" + Ds.Tables[0].Rows[0]["cdateassigned"].ToString() + "&paydate=" + Ds.Tables[0].Rows[0]["cpt_StartDate"].ToString();

                    InCont.Wfstatus = mWFStatus;
                    _Layouts_IncentiveApp_Default.MenuItem menu = new _Layouts_IncentiveApp_Default.MenuItem();
                    InCont.ApprWorkFlow(ctrlUserAccessSetting1.SelectedIncentiveNo, mWFCode, mAppFlag);
                    // Stores the ddlFilter2 value under a location or a department session key,
                    // chosen by the same selected-value check that FillGrid uses.
                    if (ddlMainFilter4.Text == "Location")
                    { Session["IncLocAccCode"] = ddlFilter2.SelectedValue; }
                    else
                    {
                        Session["IncDepAccCode"] = ddlFilter2.SelectedValue;
                    }
                    menu.Url = _Default.SetLinkDetails(_Default.Empcode, "", mPath, mPage, "Dash", _Default._compcode, mWFCode, mAppFlag, "");
                    OpenWindow(HttpContext.Current.Handler, menu.Url);

                }

            }
        }
    }
    /// <summary>
    /// Registers a startup script that calls parent.OpenWindow with the URL inside single quotes.
    /// The "open_window" key with the handler's type lets only one such script be registered per
    /// request.
    /// </summary>
    private void OpenWindow(IHttpHandler pageHandler, String url)
    {
        ClientScript.RegisterStartupScript(pageHandler.GetType(), "open_window", "parent.OpenWindow ('" + url + "');", true);
    }
    #endregion Events

    protected void GridView7_DataBound(object sender, System.EventArgs e)
    {

    }
    protected void GridView7_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
}
