/*
 * Drives the overtime entry screen. Page_Load prepares session state, the hidden grid columns, the
 * embedded employee filter control and the default date range. btnOk_Click validates the dates and
 * OT category, then calls SPData.OTEntry_A for each selected employee or filter entry to decide
 * whether any matching rows exist. Requests share several session entries: the Session_Filter
 * stored under the key in txtSesskey, plus DBConnectionString, UserId, compcode, sProduct and
 * LabelCap, which feed the data calls. ViewState["showrow"] and hdnRYNc carry flags between
 * postbacks, and btnClear_Click and btnEntryCancel_Click reset the form to different defaults.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using AjaxControlToolkit;
using Spine;
using Spine.Common;
using Spine.SPData;
using Spine.Data.Common;
using SpineSSUPage;


public partial class Atten_OTEntry : System.Web.UI.Page
{
    SPData spdata = new SPData();
    /// <summary>
    /// Holds the Session_Filter read back from Session under the txtSesskey key; Page_Load writes
    /// hidden-column indexes into it and stores it again.
    /// </summary>
    Session_Filter sfil;
    EmployeeFilter fill;
    /// <summary>
    /// Set to today's date with no time part in Page_Load, and passed to Global_new.getstatusclr on
    /// a Fresh load.
    /// </summary>
    DateTime dtime;
    Common cmn = new Common();

    #region Form Events
    //---------------------------------------------------------------------------
    //   form and button and codevaluelist events 
    //---------------------------------------------------------------------------
    protected void Page_Load(object sender, EventArgs e)
    {
        int[] Arr_col_hideindex;
        int arr_colcount;
        // All setup runs only when nothing is stored under the key held in txtSesskey. If an entry
        // exists, the handler does nothing, including the date defaults at the end.
        if (Session[txtSesskey.Text] == null)
        {
            dtime=DateTime.Now.Date;//17-Apr-2020
            this.GetSessionValue();
            Session_Filter sfilemp;
            // The cast value is used on the next lines, so GetSessionValue must have stored a
            // Session_Filter under this key. Otherwise the DBConnection read below throws a
            // NullReferenceException whenever DBConnectionString is missing.
            sfilemp = (Session_Filter)Session[txtSesskey.Text];
            if(Session["DBConnectionString"] == null)
            {
                Session["DBConnectionString"] = sfilemp.DBConnection;
                // Response.Redirect(string) ends the current response, so the rest of this handler
                // does not run. The reload carries eMode=Fresh, which is what the getstatusclr
                // branch below checks for.
                Response.Redirect("otentry.aspx?eMode=Fresh");
            }
            else
            {
                this.GetSessionValue();
            }
            this.GetTemplateParamValue();

            HCentral.Common.Global_new objg = new HCentral.Common.Global_new();
            string[] str_res;
            if (Request.QueryString["eMode"] != null)
            {
                if (Request.QueryString["eMode"] == "Fresh")
                {
                    str_res = HCentral.Common.Global_new.getstatusclr(dtime, Session["DBConnectionString"].ToString());//17-Apr-2020
                    // Index 2 of the returned array acts as the flag. When it is "1", index 1 goes
                    // into Mode, the flag goes into ModifyModeFlag, and index 0 is shown as a red
                    // message. Mode.Text and ModifyModeFlag.Text later decide whether btnOk_Click
                    // runs its search.
                    if (str_res[2] == "1")
                    {
                        Mode.Text = str_res[1];
                        ModifyModeFlag.Text = str_res[2];
                        lblEntryErrMsg.Text = str_res[0];
                        lblEntryErrMsg.ForeColor = System.Drawing.Color.Red;
                    }
                }
            }
            if (Request.QueryString.Get("RequestType") != null)
            {

                // Only these two RequestType values set hidden columns; any other non-null value
                // leaves Configuration and the session filter unchanged.
                if (Request.QueryString.Get("RequestType").Trim() == "OTEntryRequestDeactivateFilter" ||
                    Request.QueryString.Get("RequestType").Trim() == "OTEntryRequestDeactivateEmployee")
                {
                    // For these request types, column indexes 5, 6, 9 and 10 are hidden. The array
                    // goes into Configuration and into the session filter, so later requests in
                    // this session see the same list.
                    Arr_col_hideindex = new int[4];
                    Arr_col_hideindex[0] = 5;
                    Arr_col_hideindex[1] = 6;
                    Arr_col_hideindex[2] = 9;
                    Arr_col_hideindex[3] = 10;
                    arr_colcount = Arr_col_hideindex.Length;
                    Configuration.arr_col_hideindex = Arr_col_hideindex;
                    Configuration.arr_colcount = arr_colcount;
                    // The new Session_Filter is replaced at once by the stored session object, so
                    // the hidden columns are set on that object and then written back under the
                    // same key.
                    sfil = new Session_Filter();
                    sfil = (Session_Filter)Session[txtSesskey.Text];
                    sfil.Session_HideColumns = Configuration.arr_col_hideindex;
                    Session[txtSesskey.Text] = sfil;
                }
            }
            else
            {
                // Without a RequestType, the hidden column indexes are 9, 10 and 16.
                Arr_col_hideindex = new int[3];
                Arr_col_hideindex[0] = 9;
                Arr_col_hideindex[1] = 10;
                Arr_col_hideindex[2] = 16;
                arr_colcount = Arr_col_hideindex.Length;
                Configuration.arr_col_hideindex = Arr_col_hideindex;
                Configuration.arr_colcount = arr_colcount;
                sfil = new Session_Filter();
                sfil = (Session_Filter)Session[txtSesskey.Text];
                sfil.Session_HideColumns = Configuration.arr_col_hideindex;
                Session[txtSesskey.Text] = sfil;
            }


            if (!IsPostBack)
            {
                // Loads the employee filter user control on the first request only. It is cast
                // both as EmployeeFiltersControl and as EmployeeFiltersControl_New, so the loaded
                // type must support both casts or an InvalidCastException is thrown.
                Control uc = Page.LoadControl("../../CommonControls/EmployeeFiltersControl.ascx");
                ((EmployeeFiltersControl)uc).FilterachieveList();
                ((EmployeeFiltersControl)uc).GetCustomFiltersFromList();

                ((EmployeeFiltersControl_New)uc).OpenFor = FilterAttendanceStatus.LoginDetailsRoasterBased;
                ((EmployeeFiltersControl_New)uc).OpenForMode = "OTSplit";
                ((EmployeeFiltersControl_New)uc).Title = "Employee Filters";
                // The user control is then stripped down: its buttons, image, check box, labels
                // and order-by list are hidden, while upnl1 stays visible. Each FindControl result
                // is cast and used directly, so a child whose ID is missing makes that line throw.
                PlaceHolder1.Controls.Add(uc);
                ((Button)uc.FindControl("btnOk")).Visible = false;
                ((Button)uc.FindControl("btnClear")).Visible = false;
                ((Button)uc.FindControl("btnCancel")).Visible = false;
                ((Image)uc.FindControl("btnImgShow_All")).Visible = false;
                ((CheckBox)uc.FindControl("chkRosterEmp")).Visible = false;
                ((Label)uc.FindControl("Label1")).Visible = false;
                ((DropDownList)uc.FindControl("ddshow")).Visible = false;
                ((Label)uc.FindControl("Label9")).Visible = false;
                ((Label)uc.FindControl("Label16")).Visible = false;
                ((DropDownList)uc.FindControl("drpOrderBy")).Visible = false;
                ((UpdatePanel)uc.FindControl("upnl1")).Visible = true;

                // Fills the filter control's order-by list with twelve choices whose values run
                // from "1" to "12" in display order, then selects the first one, Name.
                DropDownList rbtnOrderBy = (DropDownList)uc.FindControl("drpOrderBy");
                rbtnOrderBy.Items.Insert(0, new ListItem("Name", "1"));
                rbtnOrderBy.Items.Insert(1, new ListItem("Employee No", "2"));
                rbtnOrderBy.Items.Insert(2, new ListItem("Employee Group", "3"));
                rbtnOrderBy.Items.Insert(3, new ListItem("Category", "4"));
                rbtnOrderBy.Items.Insert(4, new ListItem("Salary Unit", "5"));
                rbtnOrderBy.Items.Insert(5, new ListItem("Join Date", "6"));
                rbtnOrderBy.Items.Insert(6, new ListItem("Termination Date", "7"));
                rbtnOrderBy.Items.Insert(7, new ListItem("Department", "8"));
                rbtnOrderBy.Items.Insert(8, new ListItem("Division", "9"));
                rbtnOrderBy.Items.Insert(9, new ListItem("Unit", "10"));
                rbtnOrderBy.Items.Insert(10, new ListItem("Category Order", "11"));
                rbtnOrderBy.Items.Insert(11, new ListItem("Employee Id", "12"));

                ((DropDownList)uc.FindControl("drpOrderby")).SelectedIndex = 0;

                // ctl00 is looked up under PlaceHolder1 to reach the loaded user control, which
                // has no ID set here. The report-format list is reset to its first item and
                // hidden, and hdnscreeninit is set to "1".
                Control ucc = (Control)PlaceHolder1.FindControl("ctl00");
                ((DropDownList)ucc.FindControl("DrpReportFormat")).SelectedIndex = 0;
                ((Label)ucc.FindControl("lblReportFormat")).Visible = false;
                ((DropDownList)ucc.FindControl("DrpReportFormat")).Visible = false;

                ((HiddenField)ucc.FindControl("hdnscreeninit")).Value = "1";

                // Adds an onchange attribute so the filter-option list runs the script function
                // open_filter_onChange().
                DropDownList ddl1 = (DropDownList)uc.FindControl("ddlfilteroption");
                ddl1.Attributes.Add("onchange", "open_filter_onChange()");
                // Next come RequestedFalse, the attendance status and project cost fields, and
                // column visibility setup; the last of these uses the hidden-column list set
                // above.
                RequestedFalse();
                this.fGetattendancestatus(hdnAttStatus);
                this.fGetProjectCost(hdnProjCost);
                this.Set_Col_Show(ref Configuration.arr_col_hideindex);
                // Steps into a nested control that also has the ID ctl00 inside the user control,
                // in order to reach hldFltOP and reset it to "0".
                ucc = ucc.FindControl("ctl00");
                ((HiddenField)ucc.FindControl("hldFltOP")).Value = "0";
                // The manager list binding and the hiding of CheckBoxShowOnlyReportingEmp happen
                // only when Configuration.Environment equals the attowner app setting.
                if (Configuration.Environment.Equals(System.Configuration.ConfigurationManager.AppSettings["attowner"]))
                {
                    if (uc != null)
                    {
                        // When sUsername or Dbname is missing from session, GetManager returns an
                        // empty string, and that is what MultiSelectList3 gets as its data source.
                        MultiSelectList3.DataSource = GetManager();
                        MultiSelectList3.DataBind();
                        RadioButtonList radlist = (RadioButtonList)uc.FindControl("Radiobtnlst");

                        ((CheckBox)uc.FindControl("CheckBoxShowOnlyReportingEmp")).Visible = false;
                    }
                }
            }
            // This sits outside the IsPostBack check, so every request that reaches this block
            // overwrites the date boxes. They take the first row's fromdate and todate when the
            // query returns rows; otherwise they take Global's minimum close date and upper date.
            DataTable hrs = SPData.geteOpenAttCloseDate(Session["DBConnectionString"].ToString());
            if (hrs.Rows.Count > 0)
            {
                txtReqDate.Text = HCentral.Common.Global_new.pDateFormat(hrs.Rows[0]["fromdate"].ToString());
                txtToReqDate.Text = HCentral.Common.Global_new.pDateFormat(hrs.Rows[0]["todate"].ToString());
            }
            else
            {
                txtReqDate.Text = HCentral.Common.Global_new.pDateFormat(Global.GetMinCloseDate());
                txtToReqDate.Text = HCentral.Common.Global_new.pDateFormat(Global.GetupperDate());
            }

        }
    }

    /// <summary>
    /// Returns the manager list for the session user from Get_ReportingManager_For_ASSPE, or ""
    /// when sUsername or Dbname is absent from session.
    /// </summary>
    private String GetManager()
    {
        if (Session["sUsername"] == null || Session["Dbname"] == null)
            return "";

        SPData objspdata = new SPData();
        String manager_list = objspdata.Get_ReportingManager_For_ASSPE(Session["sUsername"].ToString(), Session["Dbname"].ToString());
        return manager_list;
    }


    /// <summary>
    /// Copies the sender's selected values into hdnManager as a comma-separated string before
    /// render. For selected values 4 and 7 the field becomes "4,7"; with nothing selected it
    /// becomes "".
    /// </summary>
    protected void MultiSelectList1_PreRender(object sender, EventArgs e)
    {
        string item = String.Join(",", ((MultiSelectList)sender).SelectedItems.Select(p => p.Value));
        hdnManager.Value = item.ToString();
    }

    /// <summary>
    /// Only sets hdnRYNc to "1"; btnOk_Click sets the same flag once the dates pass the open-date
    /// checks.
    /// </summary>
    protected void imgFilter_Click(object sender, EventArgs e)
    {
        hdnRYNc.Value = "1";
    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        lblEntryErrMsg.Text = "";

        ViewState["showrow"] = "";

        if (drpOrderBy != null)
        {
        }
        else
        {
            sfil = (Session_Filter)Session[txtSesskey.Text];
            drpOrderBy.SelectedValue = sfil.OrderBy;
        }

        // The checks run in order and stop at the first failure, each writing a red message to
        // lblEntryErrMsg. The order is: from date, to date, OT category, DateTime.MinValue dates,
        // open dates, then the range.
        if (txtReqDate.Text.ToString().Trim() == "")
        {
            lblEntryErrMsg.Text = "Select From Date";
            lblEntryErrMsg.ForeColor = System.Drawing.Color.Red;
            return;
        }

        if (txtToReqDate.Text.ToString().Trim() == "")
        {
            lblEntryErrMsg.Text = "Select To Date";
            lblEntryErrMsg.ForeColor = System.Drawing.Color.Red;
            return;
        }

        if (drpOTCategoryForAll.SelectedIndex == 0)
        {
            lblEntryErrMsg.Text = "Select OT Category";
            lblEntryErrMsg.ForeColor = System.Drawing.Color.Red;
            return;
        }


        DateTime dttm;

        // Convert.ToDateTime parses the text using the current culture. "01010001" is
        // DateTime.MinValue formatted as ddMMyyyy, and a match is reported as no date entered.
        dttm = Convert.ToDateTime(txtReqDate.Text);
        if (dttm.ToString("ddMMyyyy").Trim() == "01010001")
        {
            lblEntryErrMsg.Text = "No request date entered";
            lblEntryErrMsg.ForeColor = System.Drawing.Color.Red;
            return;
        }

        dttm = Convert.ToDateTime(txtToReqDate.Text);
        if (dttm.ToString("ddMMyyyy").Trim() == "01010001")
        {
            lblEntryErrMsg.Text = "No request date entered";
            lblEntryErrMsg.ForeColor = System.Drawing.Color.Red;
            return;
        }


        string result;
        string emptyMsg = "Selected date(s) are not open for attendance updation";
        // Both ends of the range are reformatted with Global.DateFormat and checked with
        // IsOpenDate_new. Any result other than "OK" is shown as the error text.
        result = IsOpenDate_new(Convert.ToDateTime(txtReqDate.Text).ToString(Global.DateFormat), emptyMsg);
        if (result != "OK")
        {
            lblEntryErrMsg.Text = result;
            lblEntryErrMsg.ForeColor = System.Drawing.Color.Red;
            return;
        }
        result = IsOpenDate_new(Convert.ToDateTime(txtToReqDate.Text).ToString(Global.DateFormat), emptyMsg);
        if (result != "OK")
        {
            lblEntryErrMsg.Text = result;
            lblEntryErrMsg.ForeColor = System.Drawing.Color.Red;
            return;
        }

        int Emp_Status = 0;
        DataTable dtbl;
        DataRow sumout;

        int Resultvalue = 0;
        // hdnRYNc is set before the range check, so a reversed range still leaves the flag at "1".
        // Equal dates pass, because only a from date later than the to date is rejected.
        hdnRYNc.Value = "1";
        if (Convert.ToDateTime(txtReqDate.Text.ToString()).Date > Convert.ToDateTime(txtToReqDate.Text.ToString()).Date)
        {
            lblEntryErrMsg.Text = "Check date range.To date cannot be less than from date";
            lblEntryErrMsg.ForeColor = System.Drawing.Color.Red;
            return;
        }

        // The employee search runs only in NEW mode or when the modify flag from getstatusclr is
        // "1". Otherwise the handler ends after validation without any message.
        if (Mode.Text == "NEW" || ModifyModeFlag.Text == "1")
        {
            // rdoEmp's selected value must be numeric or Convert.ToInt32 throws; a value of 0
            // sends the first query through TeroneFilter.
            Emp_Status = Convert.ToInt32(rdoEmp.SelectedValue); ;
            int empvalue;
            string[] testin = new string[0];
            string[] tstin = new string[0];
            hdnemp.Value = hdnemp.Value;

            if (hdnemp.Value.Trim().Length > 0)
            {
                // Drops the last character before splitting on '|', which expects a trailing
                // separator: "12|15|" becomes ["12", "15"]. An empty field yields ["0"] instead.
                hdnemp.Value = hdnemp.Value.Substring(0, hdnemp.Value.Trim().Length - 1);
                testin = hdnemp.Value.ToString().Trim().Split('|');
            }
            else
            {
                testin = "0".Split('|');
            }
            if (hdnprocessfilter.Value.Trim().Length > 0)
            {
                hdnprocessfilter.Value = hdnprocessfilter.Value.Substring(0, hdnprocessfilter.Value.Trim().Length - 1);
                tstin = hdnprocessfilter.Value.ToString().Trim().Split('|');
            }
            else
            {
                tstin = "0".Split('|');
            }
            string Filter;
            // Sixteen zero fields joined by '|', since Resultvalue is still 0 here. Each branch
            // below that passes Filter to OTEntry_A assigns it first.
            Filter = Resultvalue + "|" + Resultvalue + "|" + Resultvalue + "|" + Resultvalue + "|" + Resultvalue + "|" + Resultvalue + "|" + Resultvalue + "|" + Resultvalue + "|" + Resultvalue + "|" + Resultvalue + "|" + Resultvalue + "|" + Resultvalue + "|" + Resultvalue + "|" + Resultvalue + "|" + Resultvalue + "|" + Resultvalue;
            if (testin.Length > 0)
            {
                // Only the first entry sets the initial showrow: 0 for "" or "0", otherwise 1.
                if (testin[0] == "" || testin[0] == "0")
                {
                    ViewState["showrow"] = 0;
                }
                else
                {
                    ViewState["showrow"] = 1;
                }
            }

            // The loop starts at index 1, so the first id in testin is never queried here; for
            // ["12", "15"] only "15" goes to OTEntry_A.
            for (empvalue = 1; empvalue < testin.Length; empvalue++)
            {
                if (Arr_Processfil != null)
                {
                    if (Emp_Status == 0)
                    {
                        // With status 0, the filter is built through TeroneFilter and OTEntry_A
                        // gets 1 where the else branch passes 3. Emp_Status is then set to 1, so
                        // later ids in this loop take the else branch, which passes the id as the
                        // last numeric argument.
                        Filter = ProcessFilter.TeroneFilter(Arr_Processfil, testin[empvalue], Session["DBConnectionString"].ToString());
                        dtbl = SPData.OTEntry_A(Session["sProduct"].ToString(), Session["LabelCap"].ToString(), Filter, Convert.ToDateTime(txtReqDate.Text.ToString()), Convert.ToDateTime(txtToReqDate.Text.ToString()), 1, Session["UserId"].ToString(), Convert.ToInt32(Session["compcode"].ToString()), 0, 0,"");
                        sumout = dtbl.Rows[0];
                        Emp_Status = 1;

                        if (dtbl.Rows.Count > 0)
                        {
                            // A cntEmp of 0 sets Resultvalue to 1 and showrow to 0. A later
                            // nonzero count sets showrow back to 1 but leaves Resultvalue at 1.
                            if (Convert.ToInt32(sumout["cntEmp"]) == 0)
                            {
                                Resultvalue = 1;
                                ViewState["showrow"] = 0;
                            }
                            else
                            {
                                ViewState["showrow"] = 1;
                            }
                        }
                        else
                        {
                            Resultvalue = 1;
                            ViewState["showrow"] = 0;
                        }

                    }
                    else
                    {
                        // Joins Arr_Processfil entries 0 to 15 with commas, so the array needs at
                        // least sixteen elements.
                        string Newfilter = Arr_Processfil[0] + "," + Arr_Processfil[1] + "," + Arr_Processfil[2] + "," + Arr_Processfil[3] + "," + Arr_Processfil[4] + "," + Arr_Processfil[5] + "," + Arr_Processfil[6] + "," + Arr_Processfil[7] + "," + Arr_Processfil[8] + "," + Arr_Processfil[9] + "," + Arr_Processfil[10] + "," + Arr_Processfil[11] + "," + Arr_Processfil[12] + "," + Arr_Processfil[13] + "," + Arr_Processfil[14] + "," + Arr_Processfil[15];
                        dtbl = SPData.OTEntry_A(Session["sProduct"].ToString(), Session["LabelCap"].ToString(), Newfilter, Convert.ToDateTime(txtReqDate.Text.ToString()), Convert.ToDateTime(txtToReqDate.Text.ToString()), 3, Session["UserId"].ToString(), Convert.ToInt32(Session["compcode"].ToString()), 0, Convert.ToInt32(testin[empvalue]),"");
                        sumout = dtbl.Rows[0];
                    }
                }

            }
            // Unlike the first loop, this one starts at index 0 and re-reads rdoEmp on each pass,
            // so with status 0 every processfilter entry goes through TeroneFilter.
            for (int i = 0; i < tstin.Length; i++)
            {


                Emp_Status = Convert.ToInt32(rdoEmp.SelectedValue);

                if (Arr_Processfil != null)
                {
                    if (Emp_Status == 0)
                    {
                        Filter = ProcessFilter.TeroneFilter(Arr_Processfil, tstin[i], Session["DBConnectionString"].ToString());
                        dtbl = SPData.OTEntry_A(Session["sProduct"].ToString(), Session["LabelCap"].ToString(), Filter, Convert.ToDateTime(txtReqDate.Text.ToString()), Convert.ToDateTime(txtToReqDate.Text.ToString()), 1, Session["UserId"].ToString(), Convert.ToInt32(Session["compcode"].ToString()), 0, 0,"");
                        sumout = dtbl.Rows[0];
                        Emp_Status = 1;

                        if (dtbl.Rows.Count > 0)
                        {
                            if (Convert.ToInt32(sumout["cntEmp"]) == 0)
                            {
                                Resultvalue = 1;
                                ViewState["showrow"] = 0;
                            }
                            else
                            {
                                ViewState["showrow"] = 1;
                            }
                        }
                        else
                        {
                            Resultvalue = 1;
                            ViewState["showrow"] = 0;
                        }

                    }
                    else
                    {
                        string Newfilter = Arr_Processfil[0] + "," + Arr_Processfil[1] + "," + Arr_Processfil[2] + "," + Arr_Processfil[3] + "," + Arr_Processfil[4] + "," + Arr_Processfil[5] + "," + Arr_Processfil[6] + "," + Arr_Processfil[7] + "," + Arr_Processfil[8] + "," + Arr_Processfil[9] + "," + Arr_Processfil[10] + "," + Arr_Processfil[11] + "," + Arr_Processfil[12] + "," + Arr_Processfil[13] + "," + Arr_Processfil[14] + "," + Arr_Processfil[15];
                        dtbl = SPData.OTEntry_A(Session["sProduct"].ToString(), Session["LabelCap"].ToString(), Newfilter, Convert.ToDateTime(txtReqDate.Text.ToString()), Convert.ToDateTime(txtToReqDate.Text.ToString()), 3, Session["UserId"].ToString(), Convert.ToInt32(Session["compcode"].ToString()), 0, Convert.ToInt32(testin[i]),"");
                        sumout = dtbl.Rows[0];
                    }
                }


            }

            //hard coded for first time
            if (ViewState["showrow"] == null || ViewState["showrow"].ToString() == "0")
            {
                // When no query has left showrow at 1, one more query runs: with "0" as the
                // TeroneFilter value, or with 0 as the id in the else branch.
                Emp_Status = Convert.ToInt32(rdoEmp.SelectedValue);

                if (Arr_Processfil != null)
                {
                    if (Emp_Status == 0)
                    {
                        Filter = ProcessFilter.TeroneFilter(Arr_Processfil, "0", Session["DBConnectionString"].ToString());
                        dtbl = SPData.OTEntry_A(Session["sProduct"].ToString(), Session["LabelCap"].ToString(), Filter, Convert.ToDateTime(txtReqDate.Text.ToString()), Convert.ToDateTime(txtToReqDate.Text.ToString()), 1, Session["UserId"].ToString(), Convert.ToInt32(Session["compcode"].ToString()), 0, 0,"");
                        sumout = dtbl.Rows[0];
                        Emp_Status = 1;

                        if (dtbl.Rows.Count > 0)
                        {
                            if (Convert.ToInt32(sumout["cntEmp"]) == 0)
                            {
                                Resultvalue = 1;
                                ViewState["showrow"] = 0;
                            }
                            else
                            {
                                ViewState["showrow"] = 1;
                            }
                        }
                        else
                        {
                            Resultvalue = 1;
                            ViewState["showrow"] = 0;
                        }

                    }
                    else
                    {
                        string Newfilter = Arr_Processfil[0] + "," + Arr_Processfil[1] + "," + Arr_Processfil[2] + "," + Arr_Processfil[3] + "," + Arr_Processfil[4] + "," + Arr_Processfil[5] + "," + Arr_Processfil[6] + "," + Arr_Processfil[7] + "," + Arr_Processfil[8] + "," + Arr_Processfil[9] + "," + Arr_Processfil[10] + "," + Arr_Processfil[11] + "," + Arr_Processfil[12] + "," + Arr_Processfil[13] + "," + Arr_Processfil[14] + "," + Arr_Processfil[15];
                        dtbl = SPData.OTEntry_A(Session["sProduct"].ToString(), Session["LabelCap"].ToString(), Newfilter, Convert.ToDateTime(txtReqDate.Text.ToString()), Convert.ToDateTime(txtToReqDate.Text.ToString()), 3, Session["UserId"].ToString(), Convert.ToInt32(Session["compcode"].ToString()), 0, 0,"");
                        sumout = dtbl.Rows[0];
                    }
                }
            }

            // Once any query found zero employees, Resultvalue stays 1 and the message is shown,
            // even if other queries matched.
            if (Resultvalue == 1)
            {
                lblEntryErrMsg.Text = "No matching record found";
                lblEntryErrMsg.ForeColor = System.Drawing.Color.Red;
                return;
            }

        }

    }

    /// <summary>
    /// Resets the entry form. It clears the dates, employee and filter text boxes, shift and
    /// remark, sets rdoEmp to "0" and hdnEmp to "=", clears both ViewState flags, and selects the
    /// first OT category. The date boxes stay empty here, unlike in Cancel.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        MultiSelectList1.SelectedValue = null;
        txtReqDate.Text = "";
        txtToReqDate.Text = "";
        txtemp.Text = "";


        hdnEmp.Value = "=";
        hdnemp.Value = "";
        txtGrade.Text = "";
        txtSalaryUnit.Text = "";
        txtBranch.Text = "";
        txtDept.Text = "";
        txtDivision.Text = "";
        txtUnit.Text = "";
        txtCategory.Text = "";
        txtGroup.Text = "";
        rdoEmp.SelectedValue = "0";
        hdnprocessfilter.Value = "";
        txtRemarkall.Text = "";
        txtShift.Text = "";
        lblEntryErrMsg.Text = "";
        ViewState["showrow"] = null;
        ViewState["Filter"] = null;
        open_btnFilter();
        drpOTCategoryForAll.SelectedIndex = 0;
        // A result of "-1" leaves txtGroup empty; any other value is put in it.
        string txtGn = SPData.assignattendanceGroupName(Session["DBConnectionString"].ToString());
        if (txtGn != "-1")
        {
            txtGroup.Text = txtGn;
        }
        // Sets hdncalculate to "1" and hdnresetflag to "0" in the control found as ctl00 under
        // PlaceHolder1; if that lookup returns null, this line throws.
        Control ucc = (Control)PlaceHolder1.FindControl("ctl00");
        ((HiddenField)ucc.FindControl("hdncalculate")).Value = "1";
        ((HiddenField)ucc.FindControl("hdnresetflag")).Value = "0";
    }

    /// <summary>
    /// Performs the same resets as btnClear_Click, with four differences. The dates are refilled
    /// from Global's minimum close date and upper date, drpOTCategoryForAll keeps its selection,
    /// hdnRYNc is cleared, and RefreshConfirmEvent_Normal(1) is called.
    /// </summary>
    protected void btnEntryCancel_Click(object sender, EventArgs e)
    {
        MultiSelectList1.SelectedValue = null;
        txtReqDate.Text = "";
        txtToReqDate.Text = "";
        txtemp.Text = "";


        hdnEmp.Value = "=";
        hdnemp.Value = "";
        txtGrade.Text = "";
        txtSalaryUnit.Text = "";
        txtBranch.Text = "";
        txtDept.Text = "";
        txtDivision.Text = "";
        txtUnit.Text = "";
        txtCategory.Text = "";
        txtGroup.Text = "";
        rdoEmp.SelectedValue = "0";
        hdnprocessfilter.Value = "";
        txtRemarkall.Text = "";
        txtShift.Text = "";
        lblEntryErrMsg.Text = "";
        ViewState["showrow"] = null;
        ViewState["Filter"] = null;
        open_btnFilter();
        txtReqDate.Text = HCentral.Common.Global_new.pDateFormat(Global.GetMinCloseDate());
        txtToReqDate.Text = HCentral.Common.Global_new.pDateFormat(Global.GetupperDate());
        string txtGn = SPData.assignattendanceGroupName(Session["DBConnectionString"].ToString());
        if (txtGn != "-1")
        {
            txtGroup.Text = txtGn;
        }
        hdnRYNc.Value = "";

        HCentral.Common.Global_new.RefreshConfirmEvent_Normal(1);
    }


    /// <summary>
    /// Changing the order only calls RefreshConfirmEvent_Normal(1); the new order is not applied in
    /// this handler.
    /// </summary>
    protected void drpOrderBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        HCentral.Common.Global_new.RefreshConfirmEvent_Normal(1);
    }
    #endregion

}
