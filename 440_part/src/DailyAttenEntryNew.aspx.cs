/*
 * Shows and saves one day's attendance for a list of employees in a paged grid, driven by Session
 * values: Provider for data access, FromDate for the day, MusterCond for the employee set, and the
 * AltType, OTDetails and DefaultVal switches. Page_Load points SqlDataSource1 at the employee list
 * on every request. CallFill then paints stored records, weekly offs, holidays and locks onto the
 * bound rows; it runs on first load, on page data binding and after each grid bind. btnSave_Click
 * reads every row back, inserts, updates or deletes its daily record and stores approved punches.
 * It then calls btnDayLock_Click, moves to the next page and calls CallFill again.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using System.Net;
using HRUserSetup;
using SpineAttendance;
using BridaFen;
using SpineEssData;

public partial class Atten_DailyAttenEntryNew : System.Web.UI.Page
{
    

    /// <summary>
    /// Cell positions in GridView1 rows, in column order. Code reads and writes cells through these
    /// indexes, and also through literals: 1 for the employee code, 4 for the joining date, and
    /// Columns[6..9], which equal cTxtType, cDaType2, cTxtOt and cTxtLt. Reordering the grid's
    /// columns means changing all of them together.
    /// </summary>
    public const int cIndicator = 0;
    public const int cEmpCode = 1;
    public const int cEmpName = 2;
    public const int cEmpTCode = 3;
    public const int cEmpJoinDt = 4;   
    public const int cDaType1 = 5;
    public const int cTxtType = 6;
    public const int cDaType2 = 7;
    public const int cTxtOt = 8;
    public const int cTxtLt = 9;
    public const int cChkInTimeApr = 10;
    public const int cChkOutTimeApr = 11;
    public const int cInTime = 12;
    public const int cOutTime = 13;
    public const int cShiftInTime = 14;
    public const int cShiftOutTime = 15;
    public const int cLateMark = 16;
    public const int cTotHrs = 17;
    public const int cShiftId = 18;
    public const int cChkDayLock = 19;

    private string mDate = "";

    /// <summary>
    /// Page-level record object, recreated in Page_Load, btnSave_Click and btnDayLock_Click.
    /// CallFill declares its own local obj, which hides this field.
    /// </summary>
    private DailyAttenInfo obj = null;
    /// <summary>
    /// Replaced with a new instance in CallFill, btnSave_Click and SqlDataSource2_Init, each time
    /// for the current Session provider.
    /// </summary>
    private DailyAttendance objAttendence = null;
    /// <summary>
    /// Both are created only in CallFill. objEmpInfo supplies CardPunch and objUserSetup supplies
    /// Swapping for the late-mark indicator.
    /// </summary>
    private EmpInfo objEmpInfo = null;
    private PayslipUserSetUp objUserSetup = null;
    #region Events
    
    /// <summary>
    /// Runs on every request, postbacks included. The data source must be reconfigured each time so
    /// the grid can bind or page against the current date and muster condition.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Created outside the try block, so a failure while constructing it is not routed to
        // ReturnToErrorPage.
        obj = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
        try
        {
            lblmsg.Text = "";
            lblErrMsg.Text = "";
            // Weekday counts with Sunday as day 1. WeekdayName turns that number into a name using
            // the system first-day setting, and false asks for the full name rather than the
            // abbreviation.
            lblCaptionHeader.Text = "Mark Attendance for date : " + Session["FromDate"] + " -  " + Microsoft.VisualBasic.DateAndTime.WeekdayName(Microsoft.VisualBasic.DateAndTime.Weekday(Convert.ToDateTime(Session["FromDate"]), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), false, Microsoft.VisualBasic.FirstDayOfWeek.System);
            obj.Dt = Convert.ToDateTime(Session["FromDate"].ToString());
            // SqlDataSource1 is passed by ref so the call can set up its query from the muster
            // condition, the Dastur workflow module id and the logged-in employee code.
            obj.AttenMusterEmployees(Convert.ToString(Session["MusterCond"]), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Dastur), Convert.ToInt32(Session["empcode"]), ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            SqlDataSource1.FilterExpression = "";
           

            // Hides the caption whenever the grid holds no rows at this point in the request.
            if (GridView1.Rows.Count == 0)
                lblCaptionHeader.Text = "";

            // Runs once per visit. It checks the module key, remembers the menu value for the
            // Cancel button, hides the day-lock button and fills the rows.
            if (!IsPostBack)
            {
                SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
                objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                // The mnusr value is kept in a hidden field so btnCancel_Click can rebuild the
                // return query string on a later postback, when the original request value is no
                // longer present.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                btnDayLock.Visible = false;

                General.GetCurrentEmp();
                CallFill();

            }
        }
        catch (System.Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

  

    /// <summary>
    /// The theme has to be assigned here because ASP.NET accepts Page.Theme only during PreInit or
    /// earlier.
    /// </summary>
    protected void Page_PreInit(object sender, System.EventArgs e)
    {

        Page.Theme = General.LoadTheme();

    }  


    /// <summary>
    /// Repaints the rows whenever the page itself data-binds. Only the event wiring decides how
    /// often this overlaps with GridView1_DataBound.
    /// </summary>
    protected void Page_DataBinding(object sender, EventArgs e)
    {
        try
        {
            CallFill();
        }
        catch (System.Exception ex)
        {
            ReturnToErrorPage( ex);
        }
    }


    /// <summary>
    /// Loads the date's stored records into dvEmp and the type map into dvType, then handles each
    /// grid row in turn. A row with a stored record is updated, or deleted when its type is "---".
    /// A row without one is inserted only when a type is chosen. Approved in and out times also go
    /// through DailyAttendance as punches. The same obj instance serves every row, so a property
    /// not assigned in an iteration keeps the previous row's value. Errors from the data layer
    /// arrive in obj.ex rather than as exceptions.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        DataSet ds;
        DataSet dsEmp;

        DataSet dsType = new DataSet();
        DataView dvType = new DataView();
        
        DropDownList drpTypes;
        DropDownList drpDayType;
        TextBox txtType;
        TextBox txtOt;
        TextBox txtLt;
        CheckBox chkin;
        CheckBox chkout;
        try
        {
            obj = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            objAttendence = new DailyAttendance(Convert.ToString(Session["Provider"]));
             ds = new DataSet();            
            ds.Tables.Clear();
            obj.Dt = Convert.ToDateTime(Session["FromDate"]);
            ds = obj.Fill_DailyAtten();
            DataView dvEmp = new DataView(ds.Tables[0]);

            // The type table maps the user-facing type names shown in the dropdowns
            // (UserAttenType) to internal codes (SpineType). If it is null, dvType has no table.
            dsType = objAttendence.FillAttenType(false);
            if(dsType!=null)
                dvType.Table = dsType.Tables[0];

            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                // Cells[1] is the hidden employee-code column. Its text must parse as an int or
                // the whole save stops in the catch block.
                obj.emp_code = Convert.ToInt32(GridView1.Rows[i].Cells[1].Text);
                obj.Dt = Convert.ToDateTime(Session["FromDate"]);
                dvEmp.RowFilter = "";
                // For example, code 1042 gives the filter "emp_code=1042". A count above zero
                // means a daily record already exists for that employee on FromDate, and that
                // decides between the update branch and the insert branch further down.
                dvEmp.RowFilter = "emp_code=" + Server.HtmlDecode(GridView1.Rows[i].Cells[1].Text);
                if (dvEmp.Count > 0)                    
                    obj.CallFill(obj.emp_code, obj.Dt);
                dsEmp = new DataSet();
                // Fills blank shift cells from the employee's shift for the date. Because a cell
                // is written only while blank (or while the shift id is "0"), the first shift row
                // that supplies a value wins over later rows.
                dsEmp = obj.GetShiftDetails(Convert.ToInt32(obj.emp_code), Convert.ToDateTime(obj.Dt));
                if (dsEmp != null)
                {
                    for (int j = 0; j <= dsEmp.Tables[0].Rows.Count - 1; j++)
                    {
                        // Saturdays take the S-prefixed shift columns and every other day takes
                        // the N-prefixed ones. For a Saturday FromDate, a blank shift in-time cell
                        // gets SInTime formatted with style 106.
                        if (obj.Dt.DayOfWeek == System.DayOfWeek.Saturday)
                        {
                            // An empty bound cell renders as "&nbsp;". HtmlDecode turns that into
                            // U+00A0, which Trim removes, so the test sees "" for both empty and
                            // never-filled cells.
                            if (Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftInTime].Text).Trim() == "")
                                GridView1.Rows[i].Cells[cShiftInTime].Text = GlobalFunctions.FormatTime(dsEmp.Tables[0].Rows[j]["SInTime"].ToString(), 106);
                            if (Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftOutTime].Text).Trim() == "")
                                GridView1.Rows[i].Cells[cShiftOutTime].Text = GlobalFunctions.FormatTime(dsEmp.Tables[0].Rows[j]["SOutTime"].ToString(), 106);

                            if (Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftId].Text).Trim() == "0" || Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftId].Text).Trim() == "")
                                GridView1.Rows[i].Cells[cShiftId].Text = dsEmp.Tables[0].Rows[j]["SShiftId"].ToString();
                        }
                        else
                        {
                            if (Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftInTime].Text).Trim() == "")
                                GridView1.Rows[i].Cells[cShiftInTime].Text = GlobalFunctions.FormatTime(dsEmp.Tables[0].Rows[j]["NInTime"].ToString(), 106);
                            if (Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftOutTime].Text).Trim() == "")
                                GridView1.Rows[i].Cells[cShiftOutTime].Text = GlobalFunctions.FormatTime(dsEmp.Tables[0].Rows[j]["NOutTime"].ToString(), 106);

                            if (Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftId].Text).Trim() == "0" || Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftId].Text).Trim() == "")
                                GridView1.Rows[i].Cells[cShiftId].Text = dsEmp.Tables[0].Rows[j]["NShiftId"].ToString();
                        }
                    }
                }
                // The checkboxes become "Y" or "N". If a control is not found, the approval
                // property is left as it was, which may be a value from the previous row or from
                // obj.CallFill.
                chkin = (CheckBox)GridView1.Rows[i].FindControl("chkInTimeApr");
                chkout = (CheckBox)GridView1.Rows[i].FindControl("chkOutTimeApr");
                if (chkin != null)
                    obj.InTimeApprov = chkin.Checked ? "Y" : "N";
                if (chkout != null)
                    obj.OutTimeApprov = chkout.Checked ? "Y" : "N";
                // Val reads the leading number of the text and yields 0 when there is none. So "2"
                // gives 2, "" gives 0 and "3x" gives 3.
                obj.LateMark = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Server.HtmlDecode(GridView1.Rows[i].Cells[cLateMark].Text).Trim() ?? ""));
                                

                // When the in-time is approved, the shift's start time is saved as the in time in
                // place of the punched time. A blank cell becomes Convert.ToDateTime("0:00"),
                // which is midnight of the current date.
                if (obj.InTimeApprov == "Y")
                {
                    if (Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftInTime].Text).Trim() == "")
                        obj.InTime = Convert.ToDateTime("0:00");
                    else
                    {
                        obj.InTime = Convert.ToDateTime(Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftInTime].Text));
                        obj.LateMark = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Server.HtmlDecode(GridView1.Rows[i].Cells[cLateMark].Text) ?? ""));
                    }
                }
                else
                {
                    if (Server.HtmlDecode(GridView1.Rows[i].Cells[cInTime].Text).Trim() == "")
                        obj.InTime = Convert.ToDateTime("0:00");
                    else
                    {
                        obj.InTime = Convert.ToDateTime(Server.HtmlDecode(GridView1.Rows[i].Cells[cInTime].Text));
                        obj.LateMark = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Server.HtmlDecode(GridView1.Rows[i].Cells[cLateMark].Text) ?? ""));
                    }
                } 
                // Same rule for the out time: approval substitutes the shift end, and a blank cell
                // stores midnight.
                if (obj.OutTimeApprov == "Y")
                {
                    if (Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftOutTime].Text).Trim() == "")
                        obj.OutTime = Convert.ToDateTime("0:00");
                    else
                    {
                        obj.OutTime = Convert.ToDateTime(Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftOutTime].Text));
                        obj.LateMark = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Server.HtmlDecode(GridView1.Rows[i].Cells[cLateMark].Text) ?? ""));
                    }
                }
                else
                {
                    if (Server.HtmlDecode(GridView1.Rows[i].Cells[cOutTime].Text).Trim() == "")
                        obj.OutTime = Convert.ToDateTime("0:00");
                    else
                    {
                        obj.OutTime = Convert.ToDateTime(Server.HtmlDecode(GridView1.Rows[i].Cells[cOutTime].Text));
                        obj.LateMark = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Server.HtmlDecode(GridView1.Rows[i].Cells[cLateMark].Text) ?? ""));
                    }
                }
               
                drpTypes = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");

                if (dvEmp.Count > 0)
                {
                    
                    // For a row with a stored record, choosing "---" deletes that record instead
                    // of saving an empty type.
                    if (drpTypes.Text == "---")
                    {
                        obj.Delete_DailyAtten();
                        if (obj.ex != null)
                            ReturnToErrorPage(obj.ex);                        
                    }                          
                    else
                    {
                        obj.UDAType1 = drpTypes.Text;
                        // With alternate types on, the day splits into a portion of the second
                        // type. The split is used only when the portion text is not exactly "1"
                        // and a second type is chosen. For example, "0.50" with CL saves Portion
                        // 0.5 and CL. CallFill writes "1.00", which is not "1", so that text
                        // passes the check whenever a second type is picked. Otherwise the portion
                        // is 1 and the second type is "---".
                        if (Convert.ToString(Session["AltType"]) == "Y")
                        {                            
                            txtType = (TextBox)GridView1.Rows[i].FindControl("txtType");
                            drpDayType = (DropDownList)GridView1.Rows[i].FindControl("DAType2");
                            if (txtType.Text != "1" && drpDayType.Text != "---")
                            {
                                obj.Portion = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(txtType.Text));
                                obj.UDAType2 = drpDayType.Text;
                            }
                            else
                            {
                                obj.Portion = 1;
                                obj.UDAType2 = "---";
                            }
                        }
                        else
                        {
                            obj.Portion = 1;
                            obj.UDAType2 = "---";
                        }
                        // Over-time and the second hours box are read through Val, so blank or
                        // non-numeric text saves 0 here.
                        if (Convert.ToString(Session["OTDetails"]) == "Y")
                        {
                            txtOt = (TextBox)GridView1.Rows[i].FindControl("txtOT");
                            txtLt = (TextBox)GridView1.Rows[i].FindControl("txtLT");
                            obj.OtHrs = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(txtOt.Text));
                            obj.nOtHrs = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(txtLt.Text));
                        }
                        else
                        {
                            obj.OtHrs = 0;
                            obj.nOtHrs = 0;
                        }

                        // Maps the chosen type to its internal code. For example, a selected "WO"
                        // filters on UserAttenType='WO'. A name with no match saves "---" as
                        // DAType1.
                        dvType.RowFilter = "UserAttenType='" + obj.UDAType1 + "'";
                        dvType.RowStateFilter = DataViewRowState.CurrentRows;
                        if (dvType.Count > 0)
                            obj.DAType1 = dvType[0]["SpineType"].ToString();
                        else
                            obj.DAType1 = "---";

                        dvType.RowFilter = "UserAttenType='" + obj.UDAType2 + "'";
                        dvType.RowStateFilter = DataViewRowState.CurrentRows;
                        if (dvType.Count > 0)
                            obj.DAType2 = dvType[0]["SpineType"].ToString();
                        else
                            obj.DAType2 = "---";
                        
                        obj.SaveDailyAtten(true);                        
                    
                        if (obj.ex != null)
                            ReturnToErrorPage(obj.ex);

                        // An approved in time is also saved as an "I" punch with the client's
                        // address and a host name looked up through DNS. When both times are
                        // approved, this in-punch is saved with CalcDayInst_WebAtten "N" and
                        // DayLock 0, and the out-punch that follows carries "Y" and 1. Day
                        // calculation and locking therefore go with the last punch written.
                        if (obj.InTimeApprov == "Y")
                        {
                            objAttendence.EmpCode = obj.emp_code;
                            objAttendence.AttenDate = obj.Dt;
                            objAttendence.EntryTime = obj.InTime.Value;
                            objAttendence.InOutType = "I";
                            objAttendence.OfficeWork = "T";
                            objAttendence.UserIPAddress = Request.UserHostAddress;
                            objAttendence.UserMacName = System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName;
                            objAttendence.LoginSysUser = "";
                            objAttendence.CalcDayInst_WebAtten = "Y";
                            objAttendence.DayLock = 1;
                            if (obj.OutTimeApprov == "Y")
                            {
                                objAttendence.CalcDayInst_WebAtten = "N";
                                objAttendence.DayLock = 0;
                            }
                            objAttendence.SaveAttendenceNew();
                        }

                        // The approved out time is saved as an "O" punch that always requests day
                        // calculation and sets DayLock 1.
                        if (obj.OutTimeApprov == "Y")
                        {
                            objAttendence.EmpCode = obj.emp_code;
                            objAttendence.AttenDate = obj.Dt;
                            objAttendence.EntryTime = obj.OutTime.Value;
                            objAttendence.InOutType = "O";
                            objAttendence.OfficeWork = "T";
                            objAttendence.UserIPAddress = Request.UserHostAddress;
                            objAttendence.UserMacName = System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName;
                            objAttendence.LoginSysUser = "";
                            objAttendence.CalcDayInst_WebAtten = "Y";
                            objAttendence.DayLock = 1;
                            objAttendence.SaveAttendenceNew();
                        }

                        
                    }
                }
                else
                {
                    // Without a stored record, rows left at "---" are skipped entirely; there is
                    // nothing to delete.
                    if (drpTypes.Text != "---")
                    {                    
                        obj.UDAType1 = drpTypes.Text;
                        if (Convert.ToString(Session["AltType"]) == "Y")
                        {
                            txtType = (TextBox)GridView1.Rows[i].FindControl("txtType");
                            drpDayType = (DropDownList)GridView1.Rows[i].FindControl("DAType2");
                            obj.UDAType2 = drpDayType.Text;
                            // Unlike the update branch, these fields use Convert.ToDecimal. A
                            // blank or non-numeric box throws, which ends the loop in the outer
                            // catch, and rows already saved stay saved. The portion is taken even
                            // when the second type is "---".
                            obj.Portion = Convert.ToDecimal(txtType.Text);
                        }
                        else
                        {
                            obj.UDAType2 = "---";
                            obj.Portion = 1;
                        }
                        if (Convert.ToString(Session["OTDetails"]) == "Y")
                        {
                            txtOt = (TextBox)GridView1.Rows[i].FindControl("txtOT");
                            txtLt = (TextBox)GridView1.Rows[i].FindControl("txtLT");
                            obj.OtHrs = Convert.ToDecimal(txtOt.Text);
                            obj.nOtHrs = Convert.ToDecimal(txtLt.Text);
                        }
                        else
                        {
                            obj.OtHrs = 0;
                            obj.nOtHrs = 0;
                        }

                        // Shift times and id are written onto obj only for new records. When the
                        // shift-id cell is blank, ShiftId is not assigned and keeps its earlier
                        // value.
                        if (Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftInTime].Text).Trim() == "")
                            obj.ShiftInTime = Convert.ToDateTime("0:00");
                        else
                            obj.ShiftInTime = Convert.ToDateTime(GridView1.Rows[i].Cells[cShiftInTime].Text);
                        if (Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftOutTime].Text).Trim() == "")
                            obj.ShiftOutTime = Convert.ToDateTime("0:00");
                        else
                            obj.ShiftOutTime = Convert.ToDateTime(GridView1.Rows[i].Cells[cShiftOutTime].Text);

                        if (Server.HtmlDecode(GridView1.Rows[i].Cells[cShiftId].Text).Trim() != "")
                            obj.ShiftId = Convert.ToInt32(GridView1.Rows[i].Cells[cShiftId].Text);

                       
                        dvType.RowFilter = "UserAttenType='" + obj.UDAType1 + "'";
                        dvType.RowStateFilter = DataViewRowState.CurrentRows;
                        if (dvType.Count > 0)
                            obj.DAType1 = dvType[0]["SpineType"].ToString();
                        else
                            obj.DAType1 = "---";

                        dvType.RowFilter = "UserAttenType='" + obj.UDAType2 + "'";
                        dvType.RowStateFilter = DataViewRowState.CurrentRows;
                        if (dvType.Count > 0)
                            obj.DAType2 = dvType[0]["SpineType"].ToString();
                        else
                            obj.DAType2 = "---";
                        
                        obj.SaveDailyAtten(true);
                        if (obj.ex != null)
                            ReturnToErrorPage(obj.ex);

                        // When either punched time is shown, asks DailyAttendance to update the
                        // day's attendance for this employee with the "O" argument.
                        if (Server.HtmlDecode(GridView1.Rows[i].Cells[cInTime].Text).Trim() != "" || Server.HtmlDecode(GridView1.Rows[i].Cells[cOutTime].Text).Trim() != "")
                            objAttendence.UpdateDailyAttendance(obj.emp_code, obj.Dt,"O");
                    }
                }

            }
            
            // The success text survives only when no later page exists. For example, with
            // PageCount 3, saving on page index 0 moves to index 1 and clears the message, while
            // saving on index 2 keeps it.
            lblmsg.Text = "Records saved successfully!!";
            // Applies day locks from the checkboxes as posted. This runs after all rows are saved,
            // so a locked row already holds its new values.
            btnDayLock_Click(sender, e);
            if (GridView1.PageCount > 0)
            {
                if (GridView1.PageIndex < GridView1.PageCount - 1)
                {
                    GridView1.PageIndex = GridView1.PageIndex + 1;
                    lblmsg.Text = "";
                }
            }
            // Repaints the rows so they show the freshly saved data, or the next page's data.
            CallFill();
        }
        catch (System.Exception ex)
        {
            ReturnToErrorPage( ex);
        }
    }
 

    #endregion Events
    #region Methods
    /// <summary>
    /// Overlays data onto the already bound rows in a fixed order: the default type, then stored
    /// daily records, then weekly offs, then holidays, then rows found by Fill_Atten. Each later
    /// step can overwrite an earlier one. For example, an employee with a blank in time on a listed
    /// holiday ends as PH even if the weekly-off step set WO. Rows are matched by the text of
    /// Cells[1] throughout.
    /// </summary>
    private void CallFill()
    {
        int i, j;
        DropDownList drpDayType;
        DropDownList DropDownList1 = new DropDownList();
        TextBox txtType = new TextBox();
        TextBox txtOt = new TextBox();
        TextBox txtLt = new TextBox();
        TextBox txtTotHrs = new TextBox();
        TextBox txtDefaultChange = new TextBox();
        CheckBox chkInTime;
        CheckBox chkOutTime;
        CheckBox chkDayLock;
        double chkValue;

        DataSet ds = new DataSet();
        DataView dv = new DataView();
        string strWklyDays = "";
        DailyAttenInfo obj = null;
        int iPunch = 0;

        DataSet dsType = new DataSet();
        DataView dvType = new DataView();

        DataSet dsShift = new DataSet();
        bool flag = false;
        
        obj = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
        objAttendence = new DailyAttendance(Convert.ToString(Session["Provider"]));
        objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
        objUserSetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        // Loads the attendance setup that supplies Swapping for the late-mark test.
        objUserSetup.AttendanceSetup();
        
        try
        {
            // Puts Session DefaultVal into every dropdown still at "---". The stored-record step
            // that follows overwrites it for employees who already have a record.
            if (Convert.ToString(Session["DefaultVal"]) != "---")
            {
                if (GridView1.Rows.Count > 0)
                {
                    for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                    {
                        drpDayType = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");
                        if (Convert.ToString(Session["DefaultVal"]) != "---")
                        {
                            if (drpDayType.Text == "---")
                                drpDayType.Text = Convert.ToString(Session["DefaultVal"]);
                        }
                    }
                }
            }
           

            obj.Dt = Convert.ToDateTime(Session["FromDate"]);
            ds = obj.Fill_DailyAtten();

            dsType = objAttendence.FillAttenType(false);
            if (dsType != null)
                dvType.Table = dsType.Tables[0];

            // Each stored record is compared with grid rows until its employee code matches
            // Cells[1], and then the loop breaks. Records for employees not on the current page
            // change nothing.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (GridView1.Rows.Count > 0)
                {
                    for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                    {
                        drpDayType = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");

                        if (Convert.ToString(Session["AltType"]) == "Y")
                        {
                            txtType = (TextBox)GridView1.Rows[i].FindControl("txtType");
                            DropDownList1 = (DropDownList)GridView1.Rows[i].FindControl("DAType2");
                        }

                        if (Convert.ToString(Session["OTDetails"]) == "Y")
                        {
                            txtOt = (TextBox)GridView1.Rows[i].FindControl("txtOT");
                            txtLt = (TextBox)GridView1.Rows[i].FindControl("txtLT");
                        }

                        chkInTime = (CheckBox)GridView1.Rows[i].FindControl("chkInTimeApr");
                        chkOutTime = (CheckBox)GridView1.Rows[i].FindControl("chkOutTimeApr");
                        txtDefaultChange = (TextBox)GridView1.Rows[i].FindControl("txtIndicator");

                        if (Convert.ToString(dr["emp_code"]) == GridView1.Rows[i].Cells[1].Text)
                        {
                            objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(dr["emp_code"]));
                            // iPunch is declared once for the whole method. An employee whose
                            // CardPunch is null therefore keeps the value from the previous
                            // matched employee.
                            if (objEmpInfo.CardPunch != null)
                                iPunch = Convert.ToInt32(objEmpInfo.CardPunch);


                            drpDayType.Text = Convert.ToString(dr["UDAType1"]);
                            if (dvType.Table != null)
                            {
                                // The indicator takes the type's colour only while it has none
                                // yet. An empty Color reports its Name as "0".
                                dvType.RowFilter = "UserAttenType='" + drpDayType.Text + "'";
                                dvType.RowStateFilter = DataViewRowState.CurrentRows;
                                if (dvType.Count > 0)
                                {
                                    if (Convert.ToString(dvType[0]["ColourValue"]) != "")
                                    {
                                        if (txtDefaultChange.BackColor.Name == "0")
                                            txtDefaultChange.BackColor = System.Drawing.Color.FromName(dvType[0]["ColourValue"].ToString());
                                    }
                                }
                            }

                            if (Convert.ToString(Session["AltType"]) == "Y")
                            {
                                // Appending "" turns a DBNull portion into "", which Val reads as
                                // 0. So a stored 0.5 shows as "0.50" and a null shows as "0.00".
                                txtType.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dr["portion"] + ""));                               
                                DropDownList1.Text = Convert.ToString(dr["UDAType2"]);
                            }

                            if (Convert.ToString(Session["OTDetails"]) == "Y")
                            {
                                txtOt.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dr["OTHrs"]));
                                txtLt.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dr["notHrs"]));
                            }

                            if (Convert.ToString(dr["InTime"]) != "")
                            {
                                // Midnight means "no time". Save stores blanks as 0:00, and here a
                                // time formatted as "12:00 AM" is cleared back to an empty cell,
                                // so the value survives a save and reload.
                                GridView1.Rows[i].Cells[cInTime].Text = GlobalFunctions.FormatTime(Convert.ToString(dr["InTime"]), 106);
                                if (GridView1.Rows[i].Cells[cInTime].Text == "12:00 AM")
                                    GridView1.Rows[i].Cells[cInTime].Text = "";
                            }
                            if (Convert.ToString(dr["OutTime"]) != "")
                            {
                                GridView1.Rows[i].Cells[cOutTime].Text = GlobalFunctions.FormatTime(Convert.ToString(dr["OutTime"]), 106);
                                if (GridView1.Rows[i].Cells[cOutTime].Text == "12:00 AM")
                                    GridView1.Rows[i].Cells[cOutTime].Text = "";
                            }

                            if (Convert.ToString(dr["ShiftInTime"]) != "")
                            {
                                GridView1.Rows[i].Cells[cShiftInTime].Text = GlobalFunctions.FormatTime(Convert.ToString(dr["ShiftInTime"]), 106);

                                if (GridView1.Rows[i].Cells[cShiftInTime].Text == "12:00 AM")
                                    GridView1.Rows[i].Cells[cShiftInTime].Text = "";
                            }

                            if (Convert.ToString(dr["ShiftOutTime"]) != "")
                            {
                                GridView1.Rows[i].Cells[cShiftOutTime].Text = GlobalFunctions.FormatTime(Convert.ToString(dr["ShiftOutTime"]), 106);
                                if (GridView1.Rows[i].Cells[cShiftOutTime].Text == "12:00 AM")
                                    GridView1.Rows[i].Cells[cShiftOutTime].Text = "";
                            }
                            

                            GridView1.Rows[i].Cells[cLateMark].Text = Convert.ToString(dr["LateMark"]);
                            GridView1.Rows[i].Cells[cTotHrs].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["TotHrs"])));

                            // Going through Val turns a null or blank ShiftId into "0", which
                            // btnSave_Click treats as unset and replaces from the shift details.
                            GridView1.Rows[i].Cells[cShiftId].Text = Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["ShiftId"])).ToString();

                            // Computes a late-mark value only when late or early hours exist. The
                            // value is forced to 0 when Swapping is "1" and CardPunch is 0 or 1. A
                            // positive result shows the indicator in #CCCCFF.
                            if (Microsoft.VisualBasic.Conversion.Val(dr["LateHrs"]) > 0 || Microsoft.VisualBasic.Conversion.Val(dr["EarlyHrs"]) > 0)
                            {
                                chkValue = objAttendence.CalculateLateMarkOld(Convert.ToInt32(dr["ShiftId"]), Microsoft.VisualBasic.Conversion.Val(dr["LateHrs"]), Microsoft.VisualBasic.Conversion.Val(dr["EarlyHrs"]));

                                if (objUserSetup.Swapping == "1" && (iPunch == 0 || iPunch == 1))
                                    chkValue = 0;
                                if (chkValue > 0)
                                {
                                    txtDefaultChange.Visible = true;
                                    txtDefaultChange.BackColor = System.Drawing.Color.FromName("#CCCCFF");
                                }
                            }

                            if (chkInTime != null)
                                chkInTime.Checked = (Convert.ToString(dr["InTimeApprov"]) == "Y" ? true : false);
                            if (chkOutTime != null)
                                chkOutTime.Checked = (Convert.ToString(dr["OutTimeApprov"]) == "Y" ? true : false);

                            // Once an approval is stored, its cell is disabled so it cannot be
                            // unticked from this page.
                            if (chkInTime.Checked)
                                GridView1.Rows[i].Cells[cChkInTimeApr].Enabled = false;

                            if (chkOutTime.Checked)
                                GridView1.Rows[i].Cells[cChkOutTimeApr].Enabled = false;


                            // If any of the four times is missing, both approval cells are
                            // disabled, even if only one side is blank.
                            if (GridView1.Rows[i].Cells[cInTime].Text == "" || GridView1.Rows[i].Cells[cShiftInTime].Text == "" || GridView1.Rows[i].Cells[cOutTime].Text == "" || GridView1.Rows[i].Cells[cShiftOutTime].Text == "")
                            {
                                GridView1.Rows[i].Cells[cChkInTimeApr].Enabled = false;
                                GridView1.Rows[i].Cells[cChkOutTimeApr].Enabled = false;
                            }
                                                   
                            chkDayLock = (CheckBox)GridView1.Rows[i].FindControl("chkDayLock");     
                            // A locked day greys and disables every cell in the row, and the lock
                            // box is checked and disabled. btnDayLock_Click skips disabled boxes,
                            // so the lock is not applied again.
                            if (Convert.ToByte(dr["daylock"]) == 1)
                            {
                                for (j = 0; j <= GridView1.Rows[i].Cells.Count - 1; j++)
                                {
                                    GridView1.Rows[i].Cells[j].Enabled = false;
                                    GridView1.Rows[i].Cells[j].BackColor = System.Drawing.Color.LightGray;
                                }
                                if (chkDayLock != null)
                                {
                                    chkDayLock.Checked = true;
                                    chkDayLock.Enabled = false;
                                }
                            }               
                            break;
                        }
                    }
                }                
            }
            ds.Tables.Clear();
            ds = obj.Fill_WeeklyOff(Convert.ToString(Session["MusterCond"]));
            if (ds != null)
            {
                dv.Table = ds.Tables[0];
                for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    // The filter is built from the raw code text, so Cells[1] must hold a plain
                    // number.
                    dv.RowFilter = " emp_code=" + GridView1.Rows[i].Cells[1].Text;
                    dv.RowStateFilter = DataViewRowState.CurrentRows;

                    dsShift = new DataSet();
                    dsShift = obj.GetShiftDetails(Convert.ToInt32(GridView1.Rows[i].Cells[1].Text), Convert.ToDateTime(obj.Dt));
                    // flag is set only when a shift row exists. For an employee without one, it
                    // keeps the value from the previous grid row.
                    if (dsShift.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(dsShift.Tables[0].Rows[0]["NIsWeeklyOff"]) == 1)
                            flag = true;
                        else
                            flag = false;
                    }

                    drpDayType = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");

                    if (Convert.ToString(Session["AltType"]) == "Y")
                    {
                        txtType = (TextBox)GridView1.Rows[i].FindControl("txtType");
                        DropDownList1 = (DropDownList)GridView1.Rows[i].FindControl("DAType2");
                    }

                    if (Convert.ToString(Session["OTDetails"]) == "Y")
                    {
                        txtOt = (TextBox)GridView1.Rows[i].FindControl("txtOT");
                        txtLt = (TextBox)GridView1.Rows[i].FindControl("txtLT");
                    }

                    if (dv.Count > 0 || flag)
                    {
                        strWklyDays = "";
                        if (dv.Count > 0)
                            strWklyDays = "," + dv[0]["WklyOff"].ToString() + ",";
                        // WklyOff is wrapped in commas and searched for the weekday number (Sunday
                        // = 1) followed by GlobalFunctions.WeekNumber of the day of month. For
                        // example, a Tuesday where WeekNumber returns 2 looks for ",32,". && binds
                        // tighter than ||, so a listed day gives WO only when the in time is
                        // blank, while the shift's NIsWeeklyOff flag gives WO regardless.
                        if (strWklyDays.Contains("," + Microsoft.VisualBasic.DateAndTime.Weekday(Convert.ToDateTime(Session["FromDate"]), Microsoft.VisualBasic.FirstDayOfWeek.Sunday).ToString() + GlobalFunctions.WeekNumber(Convert.ToDateTime(Session["FromDate"]).Day).ToString() + ",") && GridView1.Rows[i].Cells[cInTime].Text == "" || flag)
                        {
                            drpDayType.Text = "WO";
                            if (Convert.ToString(Session["AltType"]) == "Y")
                            {
                                txtType.Text = "1.00";
                                DropDownList1.Text = "---";
                            }
                            if (Convert.ToString(Session["OTDetails"]) == "Y")
                            {
                                txtOt.Text = "0.00";
                                txtLt.Text = "0.00";
                            }
                        }
                    }
                }
            }
            ds.Tables.Clear();
            ds = obj.Fill_Holidays(Convert.ToString(Session["MusterCond"]), Convert.ToDateTime(Session["FromDate"]));
            if (ds != null)
            {
                dv.Table = ds.Tables[0];
                for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    dv.RowFilter = " emp_code=" + GridView1.Rows[i].Cells[1].Text;
                    dv.RowStateFilter = DataViewRowState.CurrentRows;

                    drpDayType = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");

                    if (Convert.ToString(Session["AltType"]) == "Y")
                    {
                        txtType = (TextBox)GridView1.Rows[i].FindControl("txtType");
                        DropDownList1 = (DropDownList)GridView1.Rows[i].FindControl("DAType2");
                    }

                    if (Convert.ToString(Session["OTDetails"]) == "Y")
                    {
                        txtOt = (TextBox)GridView1.Rows[i].FindControl("txtOT");
                        txtLt = (TextBox)GridView1.Rows[i].FindControl("txtLT");
                    }


                    // An employee in the holiday list gets PH, with a full portion and zero hours,
                    // only when no in time is shown.
                    if (dv.Count > 0 && Server.HtmlDecode(GridView1.Rows[i].Cells[cInTime].Text).Trim() == "")
                    {
                        drpDayType.Text = "PH";
                        if (Convert.ToString(Session["AltType"]) == "Y")
                        {                            
                            txtType.Text = "1.00";
                            DropDownList1.Text = "---";
                        }
                        if (Convert.ToString(Session["OTDetails"]) == "Y")
                        {
                            txtOt.Text = "0.00";
                            txtLt.Text = "0.00";
                        }
                    }
                }
            }

            ds.Tables.Clear();
            // Employees present in Fill_Atten for the date get a grey indicator and have every
            // cell of their row disabled.
            ds = obj.Fill_Atten(Convert.ToDateTime(Session["FromDate"]));
            if (ds != null)
            {
                dv.Table = ds.Tables[0];
                for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    txtDefaultChange = (TextBox)GridView1.Rows[i].FindControl("txtIndicator");
                    dv.RowFilter = " emp_code=" + GridView1.Rows[i].Cells[1].Text;
                    dv.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dv.Count > 0)
                    {
                        txtDefaultChange.Visible = true;
                        txtDefaultChange.BackColor = System.Drawing.Color.FromName("#D7D7D7");
                        for (j = 0; j <= GridView1.Rows[i].Cells.Count - 1; j++)
                            GridView1.Rows[i].Cells[j].Enabled = false;
                    }
                }
            }

        }
        catch (System.Exception ex)
        {
            ReturnToErrorPage( ex);
        }
    }
    #endregion Methods
    /// <summary>
    /// Repaints after every bind of the grid, for example when paging, because binding replaces the
    /// cell text CallFill had written.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        CallFill();
    }
    /// <summary>
    /// Runs for each created row. Column visibility follows the OTDetails and AltType switches and
    /// is set again on every call. Non-data rows have RowIndex -1, and there the header text,
    /// compared in lower case, decides each column's width, label and visibility.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {            
            if (Convert.ToString(Session["OTDetails"]) == "Y")
            {
                GridView1.Columns[8].Visible = true;
                GridView1.Columns[9].Visible = true;                
            }
            else
            {
                GridView1.Columns[8].Visible = false;
                GridView1.Columns[9].Visible = false;
            }
            
            if (Convert.ToString(Session["AltType"]) == "Y")
            {
                GridView1.Columns[6].Visible = true;
                GridView1.Columns[7].Visible = true;
            }
            else
            {
                GridView1.Columns[6].Visible = false;
                GridView1.Columns[7].Visible = false;
            }

            if (e.Row.RowIndex == -1)
            {
                for (int k = 0; k <= e.Row.Cells.Count - 1; k++)
                {
                    switch (e.Row.Cells[k].Text.ToLower())
                    {
                        case "emp_code":
                            e.Row.Cells[k].Visible = false;
                            break;
                        case "emp_name":
                            e.Row.Cells[k].Text = "Emp Name";
                            e.Row.Cells[k].Width = Unit.Percentage(20);                         
                            break;
                        case "code":
                            e.Row.Cells[k].Width = Unit.Percentage(12);               
                            break;
                        case "joining dt":
                            e.Row.Cells[k].Width = Unit.Percentage(12);
                            e.Row.Cells[k].Visible = false;
                            break;
                        case "type1":
                            e.Row.Cells[k].Width = Unit.Percentage(8);
                            e.Row.Cells[k].Text = "Type";
                            break;
                        case "part":
                            e.Row.Cells[k].Width = Unit.Percentage(8);
                            e.Row.Cells[k].Text = "Day Portion";
                            break;
                        case "type2":
                            e.Row.Cells[k].Width = Unit.Percentage(8);
                            e.Row.Cells[k].Text = "Type(Alt)";
                            break;
                        case "o.t":
                            e.Row.Cells[k].Width = Unit.Percentage(8);
                            break;
                        case "l.t":
                            e.Row.Cells[k].Width = Unit.Percentage(8);
                            break;
                        case "allow in":
                            e.Row.Cells[k].Width = Unit.Percentage(5);
                            break;
                        case "allow out":
                            e.Row.Cells[k].Width = Unit.Percentage(5);
                            break;                        
                        case "in time":
                            e.Row.Cells[k].Width = Unit.Percentage(8);
                            break;
                        case "out time":
                            e.Row.Cells[k].Width = Unit.Percentage(8);
                            break;
                        case "shift intime":
                            e.Row.Cells[k].Width = Unit.Percentage(8);
                            break;
                        case "shift outtime":
                            e.Row.Cells[k].Width = Unit.Percentage(8);
                            break;
                        case "latemark":
                            e.Row.Cells[k].Width = Unit.Percentage(8);
                            break;
                        case "total hrs":
                            e.Row.Cells[k].Width = Unit.Percentage(6);
                            break;
                        case "shiftid":
                            e.Row.Cells[k].Visible = false;
                            break;
                    }
                }
            }

            // Data rows hide the code, joining-date and shift-id cells. The joining date is still
            // reformatted with style 6, so its text stays in the cell.
            if (e.Row.RowIndex > -1)
            {
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[4].Visible = false;
                e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);
                e.Row.Cells[cShiftId].Visible = false;
            }


            //Add Attributes - DropdownList And CheckBox
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                CheckBox chkDayLock;
                DropDownList drpDayType;
                DropDownList drpDayType2;
                CheckBox chkInTime;
                CheckBox chkOutTime;
                chkDayLock = (CheckBox)e.Row.FindControl("chkDayLock");
                drpDayType = (DropDownList)e.Row.FindControl("DropDownList1");
                drpDayType2 = (DropDownList)e.Row.FindControl("daType2");
                chkInTime = (CheckBox)e.Row.FindControl("chkInTimeApr");
                chkOutTime = (CheckBox)e.Row.FindControl("chkOutTimeApr");
                // Each type dropdown and approval checkbox calls the client-side setdaylock
                // function with the row's day-lock checkbox ClientID. The handlers are attached
                // only when all five controls are found.
                if (chkDayLock != null && drpDayType != null && drpDayType2 != null && chkInTime != null && chkOutTime != null)
                {
                    drpDayType.Attributes.Add("onchange", "setdaylock(" + chkDayLock.ClientID + ")");
                    drpDayType2.Attributes.Add("onchange", "setdaylock(" + chkDayLock.ClientID + ")");
                    chkInTime.Attributes.Add("onclick", "setdaylock(" + chkDayLock.ClientID + ")");
                    chkOutTime.Attributes.Add("onclick", "setdaylock(" + chkDayLock.ClientID + ")");
                }                
            }
        }
        catch (System.Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Locks each row whose lock box is ticked and still enabled and which has at least one type
    /// other than "---". The first failed lock stops the loop. The error text appears when some box
    /// was ticked but the last attempt failed, or when no ticked row had a type. For example, two
    /// ticked rows both at "---" leave blnChk true and blnDayLockSaved false, so the text is shown.
    /// </summary>
    protected void btnDayLock_Click(object sender, EventArgs e)
    {
        try
        {
            int i = 0;
            int iEmpCode = 0;
            DateTime dt;
            CheckBox chkDayLock;
            DropDownList dropType;
            DropDownList dropDayType;
            bool blnChk = false;
            bool blnDayLockSaved = false;

            obj = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            dt = Convert.ToDateTime(Session["FromDate"]);

            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chkDayLock = (CheckBox)GridView1.Rows[i].FindControl("chkDayLock");
                dropType = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");
                dropDayType = (DropDownList)GridView1.Rows[i].FindControl("DAType2");
                if (chkDayLock != null && dropType != null  && dropDayType != null)
                {
                    if (chkDayLock.Checked && chkDayLock.Enabled)
                    {
                        blnChk = true;
                        if (dropType.Text != "---" || dropDayType.Text!="---")
                        {
                            iEmpCode = Convert.ToInt32(GridView1.Rows[i].Cells[1].Text);
                            if (obj.SetDailyAttenDayLock(iEmpCode, dt, 1))
                                blnDayLockSaved = true;
                            else
                            {
                                blnDayLockSaved = false;
                                break;
                            }
                        }
                    }
                }
            }
            if (!blnChk)
            { }
            else if (!blnDayLockSaved)
                lblErrMsg.Text = "Day lock not set.";
            else
            { }
        }
        catch (System.Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// The exception is kept in the static GlobalFunctions.gException for the error page to read.
    /// Redirect is called with endResponse false, so the calling handler keeps running after this
    /// returns, and a save loop goes on to its next row.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx",false);
    }
    /// <summary>
    /// Returns to the muster page, keeping the menu value saved on first load.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Atten/AttenMuster.aspx?" + hdnBackPageMnu.Value);
    }
    /// <summary>
    /// AffectedRows here is the number of rows the select returned for the employee list.
    /// </summary>
    protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        lblCount.Text = "Total Records : " + e.AffectedRows.ToString();
    }

    /// <summary>
    /// Runs during control initialization, before Page_Load. It checks the module key and points
    /// SqlDataSource2 at the user attendance types, passing the key's AdditionalLeave value.
    /// </summary>
    protected void SqlDataSource2_Init(object sender, EventArgs e)
    {
        //Access Key
        SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
        objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

        //AttenTypes
        objAttendence = new DailyAttendance(Convert.ToString(Session["Provider"]));
        objAttendence.FillUserAttenType(ref SqlDataSource2, objEss.AdditionalLeave);
    }
}
