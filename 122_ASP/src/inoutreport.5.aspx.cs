/*
 * Handles the attendance In/Out report page: it loads filters on first request, runs attendance
 * processing and shows the resulting grid. Page_Load checks the session login and, on the first
 * request only, loads module and attendance IDs, log types, optional fence choices and user day
 * types. Run validates the login, logs the filter choices through ShowUpdate, calls
 * AttenCommon.RunProcedures and then reuses BtnView_Click to rebuild the grid through DisplayList.
 * Fence data fetched by lnkMacName_Click lives in ViewState through the collectionBox property, so
 * RunProcedures can pass it on a later postback. Selecting a grid row shows that employee's punch
 * photo and offers it for download.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using System.Web.Script.Serialization;
using System.Threading;
using System.Globalization;


public partial class InOutReport : System.Web.UI.Page
{
    /// <summary>
    /// Holds the collectionBox value for the current request. The ViewState entry is what carries
    /// it across postbacks.
    /// </summary>
    DataTable Data;
    /// <summary>
    /// Read while the page object is being built, so Session must already hold "DBConnection".
    /// Otherwise ToString on null throws before any handler runs.
    /// </summary>
    string _conString = HttpContext.Current.Session["DBConnection"].ToString();
    int runProcessRes = 0;
    int _moduleID = 0;
    int _attendanceID = 0;
    /// <summary>
    /// British culture, used for every date text parse in this page so that day comes before month.
    /// </summary>
    CultureInfo cul = new CultureInfo("en-GB");

    protected void Page_Load(object sender, EventArgs e)
    {
        // These resets run on every request, so the photo and download button only show when
        // GrvInOutReport_SelectedIndexChanged turns them on again later in the same postback.
        lblProcessInfo.Visible = false;

        imgPhotoPopup.Src = "";
        btnDownload.Visible = false;

        if (HttpContext.Current.Session["LoginUser"] == null)
        {
            RedirectPage();
        }
        else
        {
            // The setup below runs on the first GET only. Control values and list items set here
            // are then restored from ViewState on postbacks.
            if (IsPostBack == false)
            {
                GetModuleandAttenIds();
                // Both buttons start disabled. lnkMacName_Click or DisplayList re-enables Run, and
                // a finished run enables View.
                btnRun.Enabled = false;
                BtnView.Enabled = false;

                AttenDropdown.GetLogTypes(CboIOType);

                // The null check comes first because Convert.ToString would turn a missing value
                // into an empty string that simply fails the "TRUE" test.
                if (!(HttpContext.Current.Session["FenceManagement_Required"] == null))
                {
                    if (Convert.ToString(HttpContext.Current.Session["FenceManagement_Required"]).ToUpper() == "TRUE")
                    {
                        lblFence.Visible = true;
                        dpdFence.Visible = true;
                        trFence.Visible = true;

                        AttenDropdown.LoadFenceName(dpdFence);

                        FilteredTextBoxExtender2.Enabled = true;
                    }
                }

                // Reads the inner "dtmDate" TextBoxes of the date controls and parses them as
                // en-GB. Text that is not a valid date throws FormatException here, and this call
                // is not inside a try block.
                AttenCommon.LoadUserDayTypeGroup(chkAttenTypes, _moduleID, Convert.ToDateTime(((TextBox)ASCtrl.dtFromDate.FindControl("dtmDate")).Text.ToString(), cul), Convert.ToDateTime(((TextBox)ASCtrl.dtToDate.FindControl("dtmDate")).Text.ToString(), cul), _attendanceID);
            }
        }
    }

    protected void btnRun_Click(object sender, EventArgs e)
    {
        try
        {
            // Sets the request thread's culture so that later culture-sensitive formatting in this
            // request uses en-GB, not just the explicit cul parses.
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-GB");

            lblProcessInfo.Visible = false;

            imgPhotoPopup.Src = "";
            btnDownload.Visible = false;

            RunProcedures();
        }
        catch (Exception Ex)
        {
            // Any failure during the run is shown in lblCheckAuth, the same label that IsValidated
            // uses for login messages.
            lblCheckAuth.Text = Ex.Message;
        }
    }

    /// <summary>
    /// Does nothing unless IsValidated passes. It writes the audit log first, then runs processing
    /// with every filter value. Convert.ToInt32 on the numeric dropdowns throws if a selected value
    /// is empty or not a number. collectionBox is null unless lnkMacName_Click ran in an earlier
    /// postback.
    /// </summary>
    private void RunProcedures()
    {
        if (IsValidated() == true)
        {
            ShowUpdate();

            AttenCommon.RunProcedures(_moduleID, _attendanceID, Convert.ToDateTime(ASCtrl.dtFromDate.Text, cul),
                Convert.ToDateTime(ASCtrl.dtToDate.Text, cul),
                Convert.ToString(dpdBranch.SelectedValue),
                Convert.ToString(dpdSalBreak.SelectedValue),
                Convert.ToString(dpdDept.SelectedValue),
                Convert.ToString(dpdCatagory.SelectedValue),
                Convert.ToString(dpdGrade.SelectedValue),
                Convert.ToString(dpdType.SelectedValue),
                Convert.ToString(dpdWagesType.SelectedValue),
                Convert.ToString(dpdCompany.SelectedValue),
                Convert.ToString(dpdLocation.SelectedValue),
                Convert.ToString(Session["PayCode"]),
                Convert.ToInt32(chkIncludeInactiveEmployees.Checked),
                Convert.ToInt32(dpdSpinMach.SelectedValue),
                Convert.ToInt32(dpdWorkType.SelectedValue),
                Convert.ToInt32(dpdRole.SelectedValue),
                Convert.ToInt32(dpdFunctionalRole.SelectedValue),
                Convert.ToInt32(chkSalAsPerShift.Checked), collectionBox);

            lblErroMsg.Text = "Process Completed";

            btnRun.Enabled = false;
            BtnView.Enabled = true;

            // Calls the View handler directly with a placeholder sender, so the grid refresh
            // repeats validation and follows the same error handling as a real View click.
            BtnView_Click(new object(), new EventArgs());
        }
    }

    /// <summary>
    /// Shows the header panel and swaps which toggle button is visible. pnlHdr is later handed to
    /// AttenCommon.ControlColumns, and the action is logged through ShowUpdate.
    /// </summary>
    protected void BtnGetHeader_Click(object sender, EventArgs e)
    {
        btnGetHeader.Visible = false;
        btngetfullheader.Visible = true;

        pnlHdr.Visible = true;

        ShowUpdate();
    }

    /// <summary>
    /// Reverses BtnGetHeader_Click: hides pnlHdr and shows the other toggle button again before
    /// logging.
    /// </summary>
    protected void BtngetFullHeader_Click(object sender, EventArgs e)
    {
        btnGetHeader.Visible = true;
        btngetfullheader.Visible = false;

        pnlHdr.Visible = false;

        ShowUpdate();
    }

    protected void BtnView_Click(object sender, EventArgs e)
    {
        try
        {
            if (IsValidated() == true)
            {
                lblErroMsg.Text = "";

                DisplayList();
            }
        }
        catch (Exception Ex)
        {
            lblErroMsg.Text = Ex.Message;
        }
    }

    /// <summary>
    /// Loads the report rows, applies the leave filter, rebinds the column checklist and the grid,
    /// and then updates photo links. The plain procedure is used while pnlDynamicSearch is hidden,
    /// and the dynamic one is used otherwise. The two procedures take their parameters in different
    /// orders: the fence value comes last before runProcessRes in the plain call, but before the
    /// attendance ID in the dynamic call. Keep each order when editing.
    /// </summary>
    protected void DisplayList()
    {
        DataTable dt;

        if (pnlDynamicSearch.Visible == false)
        {
            dt = clsDataAccess.ExecuteSPDataTable("sp_rpt_getattenphotos_InOutReport",
                Convert.ToDateTime(ASCtrl.dtFromDate.Text, cul),
                Convert.ToDateTime(ASCtrl.dtToDate.Text, cul),
                Convert.ToString(Session["PayCode"]),
                Convert.ToInt32(CboIOType.SelectedValue),
                Convert.ToInt32(_moduleID),
                Convert.ToInt32(chkIncludeInactiveEmployees.Checked),
                Convert.ToInt32(chkIncludeExtraPunchesOHFIhours.Checked),
                Convert.ToInt32(rblPresentAbsent.SelectedItem.Value),
                Convert.ToInt32(chkWOffHOff.Checked),
                Convert.ToInt32(_attendanceID),
                Convert.ToInt32(chkIncludePreShift.Checked),
                Convert.ToInt32(chkIncludePostShift.Checked),
                Convert.ToInt32(chkIncludeShiftChange.Checked),
                dpdFence.SelectedValue, runProcessRes);

            // Keeps only rows whose leavedays is 0. CopyToDataTable throws on an empty row array,
            // so when nothing matches, Clone supplies an empty table with the same columns.
            if (chkExcludeLeaves.Checked == true)
            {
                DataRow[] _dr = dt.Select("leavedays = 0");

                if (_dr.Length > 0)
                {
                    dt = _dr.CopyToDataTable();
                }
                else
                {
                    dt = dt.Clone();
                }
            }
        }
        else
        {
            // The saved search table must be in Session under "SearchTable". With no rows,
            // SearchString stays empty and ViewState keeps whatever search string it held before.
            DataTable SearchTable = (DataTable)Session["SearchTable"];

            string SearchString = "";

            if (SearchTable.Rows.Count > 0)
            {
                ViewState["SearchString"] = SearchString = AppUtility.Utility.GetSearchString(SearchTable);
            }

            dt = clsDataAccess.ExecuteSPDataTable("sp_rpt_getattenphotos_InOutReport_DynamicSearch",
                SearchString,
                Convert.ToDateTime(ASCtrl.dtFromDate.Text, cul),
                Convert.ToDateTime(ASCtrl.dtToDate.Text, cul),
                Convert.ToString(Session["PayCode"]),
                Convert.ToInt32(CboIOType.SelectedValue),
                Convert.ToInt32(_moduleID),
                Convert.ToInt32(chkIncludeInactiveEmployees.Checked),
                Convert.ToInt32(chkIncludeExtraPunchesOHFIhours.Checked),
                Convert.ToInt32(rblPresentAbsent.SelectedItem.Value),
                Convert.ToInt32(chkWOffHOff.Checked),
                Convert.ToString(dpdFence.SelectedValue),
                Convert.ToInt32(_attendanceID),
                Convert.ToInt32(chkIncludePreShift.Checked),
                Convert.ToInt32(chkIncludePostShift.Checked),
                Convert.ToInt32(chkIncludeShiftChange.Checked),
                runProcessRes);

            if (chkExcludeLeaves.Checked == true)
            {
                DataRow[] _dr = dt.Select("leavedays = 0");

                if (_dr.Length > 0)
                {
                    dt = _dr.CopyToDataTable();
                }
                else
                {
                    dt = dt.Clone();
                }
            }
        }

        chkColumns.Items.Clear();
        chkColumns.DataSource = dt;
        chkColumns.DataBind();

        // Every column item starts selected, so all columns count as shown after each reload.
        foreach (ListItem li in chkColumns.Items)
        {
            li.Selected = true;
        }

        // Old column definitions are removed and auto-generation is off, so the bind itself adds
        // no columns. Column handling is passed to AttenCommon.ControlColumns together with
        // pnlHdr.
        GrvInOutReport.Columns.Clear();
        GrvInOutReport.AutoGenerateColumns = false;
        GrvInOutReport.DataSource = dt;
        GrvInOutReport.DataBind();

        AttenCommon.ControlColumns(GrvInOutReport, pnlHdr);

        ViewState["PayCode"] = Convert.ToString(Session["PayCode"]);

        // Copies photo into photolink for this pay code's rows that have no link yet. Single
        // quotes in the pay code are doubled so the value stays inside the SQL string literal.
        clsDataAccess.NonQueryWithoutParaExec("update inoutgrid set photolink = photo where photolink is null and paycode ='" + Convert.ToString(Session["PayCode"]).Replace("'", "''") + "'"); 

        // The punch pivot is built only when runProcessRes is 1, the GateEntryExitReportNewReplica
        // session flag is "TRUE" in any case, and ViewState has no "attendance_ID" entry.
        if (runProcessRes == 1 && Convert.ToString(Session["GateEntryExitReportNewReplica"]).ToUpper() == "TRUE" && ViewState["attendance_ID"] == null)
        {
            AttenCommon.CreateIOReportPunchesPivot(Convert.ToDateTime(ASCtrl.dtFromDate.Text, cul), 
                Convert.ToDateTime(ASCtrl.dtToDate.Text, cul));
        }

        btnRun.Enabled = true;
    }

    /// <summary>
    /// Hides the header when the bound table is empty. For data rows, it writes a 1-based row
    /// number into the row's data and styles one status cell.
    /// </summary>
    protected void GrvInOutReport_OnRowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // DataSource is null when rows are rebuilt from ViewState rather than bound, so the
            // empty-table check only applies during a bind.
            if (((DataTable)(GrvInOutReport.DataSource)) != null)
            {
                if (((DataTable)(GrvInOutReport.DataSource)).Rows.Count == 0)
                {
                    e.Row.Visible = false;
                }
            }
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DataRowView rowView = (DataRowView)e.Row.DataItem;

            // RowIndex starts at 0, so the first data row gets RowNumber 1.
            rowView["RowNumber"] = e.Row.RowIndex + 1;

            // Cell 45 is overwritten with endtime only for the shift-rotational report, when
            // ShowShiftEndTIme is "TRUE" and column 45 is visible. The format gives day, short
            // month name, year and a 12-hour time.
            if (rblReportType.SelectedValue == "WITH SHIFT ROTATIONAL" && Convert.ToString(Session["ShowShiftEndTIme"]).ToUpper() == "TRUE" && GrvInOutReport.Columns[45].Visible == true)
            {
                e.Row.Cells[45].Text = Convert.ToDateTime(rowView["endtime"]).ToString("dd-MMM-yyyy hh:mm:ss");
            }

            int _rowColorSource = 0;

            // The status cell is column 24 in the shift-rotational layout and column 36 otherwise.
            // These indexes must follow any change to the grid's column order.
            _rowColorSource = rblReportType.SelectedValue == "WITH SHIFT ROTATIONAL" ? 24 : 36;

            string _style = AttenCommon.CellColor(e.Row.Cells[_rowColorSource].Text, "style");

            // CellColor returning "middle" means no special style, so the cell falls back to the
            // plain "tablebody" class.
            if (_style != "middle")
            {
                e.Row.Cells[_rowColorSource].Attributes["class"] = _style;
            }
            else
            {
                e.Row.Cells[_rowColorSource].Attributes["class"] = "tablebody";
            }

            // Stores CellColor's "name" result for the same text in a custom attribute on the
            // cell, next to its CSS class.
            e.Row.Cells[_rowColorSource].Attributes["InoutReport"] = AttenCommon.CellColor(e.Row.Cells[_rowColorSource].Text, "name");
        }
    }

    protected void ASTextBoxYear_Leave(object sender, EventArgs e)
    {
        ShowUpdate();
    }

    /// <summary>
    /// Builds the photo file name as type-date-paycode.jpg from the hidden fields in cell 2. For
    /// example, type "I", date text "X" and pay code "P1" give "I-X-P1.jpg". The URL adds the
    /// AttenInOutPhotoUrl session prefix and the "InOutPhotos/" folder.
    /// </summary>
    protected void GrvInOutReport_SelectedIndexChanged(object sender, EventArgs e)
    {
        string _photoLink = "";
        string _strEmpname = "";
        string _strPaycode = "";
        string _strIndate = "";
        string _strInoutType = "";

        _strPaycode = Convert.ToString(((HiddenField)GrvInOutReport.SelectedRow.Cells[2].FindControl("hdnEmpCode")).Value);
        _strIndate = Convert.ToString(((HiddenField)GrvInOutReport.SelectedRow.Cells[2].FindControl("hdnInDate")).Value);
        _strInoutType = Convert.ToString(((HiddenField)GrvInOutReport.SelectedRow.Cells[2].FindControl("hdntype")).Value);
        _strEmpname = Convert.ToString(((Label)GrvInOutReport.SelectedRow.Cells[4].FindControl("lblempname")).Text);

        _photoLink = Convert.ToString(Session["AttenInOutPhotoUrl"]) + "InOutPhotos/" + _strInoutType + "-" + _strIndate + "-" + _strPaycode + ".jpg";

        imgPhotoPopup.ToolTip = _strEmpname;
        imgPhotoPopup.Src = _photoLink;

        // Only the bare file name goes into hdnFile, without the URL prefix, and the download
        // button becomes visible for it.
        hdnFile.Value = _strInoutType + "-" + _strIndate + "-" + _strPaycode + ".jpg";

        (GrvInOutReport.SelectedRow.Cells[0].FindControl("imgPhoto") as Image).ImageUrl = _photoLink;

        btnDownload.Visible = true;
    }

    /// <summary>
    /// Copies the select-all checkbox state onto every column item.
    /// </summary>
    protected void ChkSelectAll_CheckedChanged(object sender, EventArgs e)
    {
        foreach (ListItem li in chkColumns.Items)
        {
            li.Selected = ChkSelectAll.Checked;
        }
    }

    /// <summary>
    /// Runs only while ViewState "_flag" is "0". For each grid row, it finds the column item whose
    /// text matches the row's last cell and shows or hides the row from that item's selected state.
    /// </summary>
    protected void chkColumns_SelectChanged(object sender, EventArgs e)
    {
        foreach (GridViewRow gvr in GrvInOutReport.Rows)
        {
            if (Convert.ToString(ViewState["_flag"]) == "0")
            {
                int i = chkColumns.Items.IndexOf(chkColumns.Items.FindByText(gvr.Cells[gvr.Cells.Count - 1].Text));

                gvr.Visible = chkColumns.Items[i].Selected;
            }
        }
    }

    /// <summary>
    /// DataTable kept in ViewState across postbacks. The getter returns the stored instance itself,
    /// so columns and rows added through the property change the stored table until ViewState is
    /// saved. It returns null when nothing has been stored.
    /// </summary>
    DataTable collectionBox
    {
        get
        {
            if (ViewState["collectionBox"] == null)
            {
                ViewState["collectionBox"] = null;
                Data = null;
            }
            else
            {
                Data = (DataTable)ViewState["collectionBox"];
            }

            return Data;
        }
        set
        {
            Data = value;

            ViewState["collectionBox"] = Data;
        }
    }

    /// <summary>
    /// Writes an audit entry with the module name, a show action chosen by report type, the date
    /// range parsed as en-GB, every filter dropdown, every include checkbox and the log type.
    /// AttenCommon.SaveAttenLog saves it for the current attendance ID.
    /// </summary>
    private void ShowUpdate()
    {
        System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-GB");

        AttenLogClass _clsAttenLog;

        _clsAttenLog = new AttenLogClass();

        _clsAttenLog.ModuleName = "Atten-Inonut";

        if ((rblReportType.SelectedValue != "WITH SHIFT ROTATIONAL"))
        {
            _clsAttenLog.ActionPerform = ActionTypes.SHOW_WITHOUTSHIFT.ToString();
        }
        else
        {
            _clsAttenLog.ActionPerform = ActionTypes.SHOW_WITHSHIFT.ToString();
        }

        _clsAttenLog.FromDate = Convert.ToDateTime(((TextBox)ASCtrl.dtFromDate.FindControl("dtmDate")).Text, cul);
        _clsAttenLog.ToDate = Convert.ToDateTime(((TextBox)ASCtrl.dtToDate.FindControl("dtmDate")).Text, cul);

        _clsAttenLog.Branch = dpdBranch.SelectedValue;
        _clsAttenLog.Category = dpdCatagory.SelectedValue;
        _clsAttenLog.Department = dpdDept.SelectedValue;
        _clsAttenLog.Grade = dpdGrade.SelectedValue;
        _clsAttenLog.PayCode = Convert.ToString(Session["PayCode"]);

        _clsAttenLog.Type = dpdType.SelectedValue;
        _clsAttenLog.WagesType = dpdWagesType.SelectedValue;
        _clsAttenLog.Location = dpdLocation.SelectedValue;
        _clsAttenLog.Company = dpdCompany.SelectedValue;

        _clsAttenLog.IncludeInActiveEmployees = chkIncludeInactiveEmployees.Checked;
        _clsAttenLog.IncludeExtraPunchesOhFiHours = chkIncludeExtraPunchesOHFIhours.Checked;
        _clsAttenLog.IncludePreShift = chkIncludePreShift.Checked;
        _clsAttenLog.IncludePostShift = chkIncludePostShift.Checked;
        _clsAttenLog.IncludeShiftChange = chkIncludeShiftChange.Checked;

        _clsAttenLog.IncludeWeekoffHoliday = chkWOffHOff.Checked;
        _clsAttenLog.CalculateSalAsPerShift = chkSalAsPerShift.Checked;

        _clsAttenLog.Department = dpdDept.SelectedValue;

        _clsAttenLog.SalaryBreak = dpdSalBreak.SelectedValue;
        _clsAttenLog.Role = dpdRole.SelectedValue;
        _clsAttenLog.FunctionalRole = dpdFunctionalRole.SelectedValue;
        _clsAttenLog.SpinningMachine = dpdSpinMach.SelectedValue;
        _clsAttenLog.WorkType = dpdWorkType.SelectedValue;

        _clsAttenLog.LogType = Convert.ToInt32(CboIOType.SelectedValue);

        AttenCommon.SaveAttenLog(_clsAttenLog, _attendanceID);
    }

    /// <summary>
    /// Writes a script that loads the error page with Msg=re in the top window. ApplicationPath is
    /// joined to the page name directly, so the setting must end with its own path separator.
    /// </summary>
    private void RedirectPage()
    {
        string sHomeUrl = System.Web.Configuration.WebConfigurationManager.AppSettings["ApplicationPath"].ToString();

        Response.Write("<script language='javascript'>");
        Response.Write("javascript:window.open('" + sHomeUrl + "ErrorPage.aspx?Msg=re','_top')");
        Response.Write("</script>");
        Response.Flush();
    }

    /// <summary>
    /// Returns true only when the user identity has a non-empty name and Session holds LoginUser.
    /// In every other case it sets the login-required message and returns false.
    /// </summary>
    private Boolean IsValidated()
    {
        if ((User.Identity.Name == null || User.Identity.Name == ""))
        {
            lblCheckAuth.Text = "Authentication certificates are lost: Login is required";
        }
        else
        {
            if (HttpContext.Current.Session["LoginUser"] == null)
            {
                lblCheckAuth.Text = "Authentication certificates are lost: Login is required";
            }
            else
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Convert.ToInt32 returns 0 for a missing session value, so absent Modules or Attendance_ID
    /// entries give 0 instead of throwing.
    /// </summary>
    private void GetModuleandAttenIds()
    {
        _moduleID = Convert.ToInt32(((HttpContext)HttpContext.Current).Session["Modules"]);
        _attendanceID = Convert.ToInt32(((HttpContext)HttpContext.Current).Session["Attendance_ID"]);
    }

    /// <summary>
    /// Reads the value1 JSON of the first appsettings row whose description starts with FENCE and
    /// turns its array of objects into collectionBox. The first object's keys become the column
    /// names. Each object's values are then placed by position up to the last column, not matched
    /// by key name. With keys MachineName and Lat, a later object's first two values fill those two
    /// columns whatever their keys are.
    /// </summary>
    protected void lnkMacName_Click(object sender, EventArgs e)
    {
        DataTable dtExist = new DataTable();
        dtExist = clsDataAccess.GetDataTable("select value1 from appsettings where description like 'FENCE%'");

        // A fresh table replaces any earlier fence data, so collectionBox ends up empty but not
        // null when no FENCE row exists.
        collectionBox = new DataTable();

        if (Convert.ToInt32(dtExist.Rows.Count) > 0)
        {
            var json = dtExist.Rows[0]["value1"].ToString();

            var results = new JavaScriptSerializer().Deserialize<dynamic>(json);

            int dtrCount = 0;

            foreach (var result in results)
            {
                if (dtrCount == 0)
                {
                    foreach (KeyValuePair<string, object> pair in result)
                    {
                        collectionBox.Columns.Add(pair.Key);
                    }

                    // The array is sized to this object's key count, and the loop stops once it
                    // fills the last column index.
                    object[] arrayItem = new object[result.Count];
                    int itemCount = 0;

                    foreach (KeyValuePair<string, object> pair in result)
                    {
                        arrayItem.SetValue(pair.Value, itemCount);

                        if (itemCount == collectionBox.Columns.Count - 1)
                            break;

                        itemCount = itemCount + 1;
                    }

                    collectionBox.Rows.Add(arrayItem);
                }
                else
                {
                    object[] arrayItem = new object[result.Count];
                    int itemCount = 0;

                    foreach (KeyValuePair<string, object> pair in result)
                    {
                        arrayItem.SetValue(pair.Value, itemCount);

                        if (itemCount == collectionBox.Columns.Count - 1)
                            break;

                        itemCount = itemCount + 1;

                    }

                    collectionBox.Rows.Add(arrayItem);
                }

                dtrCount = dtrCount + 1;
            }

            // The first row must have a MachineName column, so the first JSON object needs that
            // key. That value is copied into txtMacName, which is widened to 400.
            if (collectionBox.Rows.Count > 0)
            {
                txtMacName.Text = Convert.ToString(collectionBox.Rows[0]["MachineName"]);
                txtMacName.Width = 400;
            }                        
        }

        lblErroMsg.Text = "";
        // Run is enabled whether or not any fence rows were found.
        btnRun.Enabled = true;
    }
}
